
/*
 * Plain holder of fourteen public integer fields, each zero until a caller assigns it.
 */
namespace MimeTec.Dragon.librarys
{
	public class FosterInfo
	{
		public int ID;
		public int NEXT_ID;
		public int PER_SUCCESS;
		public int PELLET;
		public int FOOD;
		public int UP_1;
		public int UP_2;
		public int UP_3;
		public int ATT_MAX;
		public int DEF_MAX;
		public int LIFE_MAX;
		public int ATT;
		public int DEF;
		public int LIFE;
		public FosterInfo() {}

	}
}
