using MimeTec.Dragon.module.nestsystem.dragon;
using MimeTec.Dragon.data.library;
using MimeTec.Dragon.misc;
using MimeTec.Dragon.configs;
using MimeTec.Dragon.module.nestsystem.award;
using MimeTec.Dragon.module;

namespace MimeTec.Dragon.librarys
{
	/// <summary>
	/// Award row kept as raw strings; callers parse numbers and probabilities where they use them.
	/// </summary>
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
