namespace MimeTec.Dragon {
	/// <summary>
	/// Plain holder with public fields and no read or write methods. The ints start at 0 and name
	/// starts null.
	/// </summary>
	public class Achievement {
		public int award_public_praise;
		public int award_special_guest;
		public int award_guest;
		public int award_exp;
		public int award_money;
		public string name;
	}
}
