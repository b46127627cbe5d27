/*
 * Holds string key constants naming the columns of a PvP opening table, such as rank level, level
 * limit and open date.
 */
namespace MimeTec.Dragon.librarys
{
	public class PvpOpenLibrary : BInfoLib
	{
		public const string ID = "id";
		public const string RANK_LEVEL = "rankLevel";
		public const string PLAYER_LEVEL_LIMITE = "playerLevelLimite";
		public const string PVP_MIN = "pvpMin";
		public const string PVP_MAX = "pvpMax";
		public const string OPEN_DATE = "openDate";
		public const string PAYFOR = "payFor";
		public const string PVP_NAME = "pvp_name";
	}
}
