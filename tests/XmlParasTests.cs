using MimeTec;
using Xunit;

namespace Dragon.Tests
{
	public class XmlParasTests
	{
		[Fact]
		public void XmlParasFindsAnEntryByIdAndMissesWithNull()
		{
			Assert.Equal("item 1", XmlParas.GetItemName(1));
			Assert.Equal(10, XmlParas.GetGood(1).price);
			Assert.Equal(60, XmlParas.GetTravelInfo()[0].trave_time);
			// An id with no entry gives null rather than throwing.
			Assert.Null(XmlParas.GetStone(2));
			Assert.Equal(1, XmlParas.GetAchievement(1).award_exp);
			Assert.Equal("shelf 1", XmlParas.GetShelfName(1));
		}
	}
}
