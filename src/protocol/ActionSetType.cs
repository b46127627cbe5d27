/*
 * Named integer codes 0 through 8 for action types; as const values they are copied into each
 * compiled caller.
 */
namespace MimeTec.Dragon.protocol
{
	public static class ActionSetType
	{
		public const int ACTION_TYPE_STAY = 0;
		public const int ACTION_TYPE_BUY = 1;
		public const int ACTION_TYPE_DONATE = 2;
		public const int ACTION_TYPE_SELL = 3;
		public const int ACTION_TYPE_MOOD = 4;
		public const int ACTION_TYPE_IN = 5;
		public const int ACTION_TYPE_OUT = 6;
		public const int ACTION_TYPE_PASS = 7;
		public const int ACTION_TYPE_BEHOLD = 8;
	}
}
