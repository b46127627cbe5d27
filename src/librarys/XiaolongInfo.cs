
/*
 * Plain holder of six public string fields, each null until a caller assigns it.
 */
namespace MimeTec.Dragon.librarys
{
	public class XiaolongInfo
	{
		public string lineID;
		public string awardID;
		public string awardType;
		public string awardNum;
		public string probabilityForFree;
		public string probabilityForPay;

		public XiaolongInfo()
		{
		}
	}
}
