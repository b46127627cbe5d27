/*
 * Plain data holder: a name plus four public integer fields, with no behaviour.
 */
namespace MimeTec.Dragon
{
	public class SpecialGuest
	{
		public string name;
		public int pup;
		public int exp;
		public int money;
		public int slv;
	}
}
