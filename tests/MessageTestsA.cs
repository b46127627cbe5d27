using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;
using Xunit;

namespace Dragon.Tests
{
	public class MessageTestsA
	{
		private static T RoundTrip<T>(T message) where T : IExternalizable, new()
		{
			WritingBuffer buffer = new WritingBuffer();
			message.writeToBuffer(buffer);
			T read = new T();
			ByteArray input = new ByteArray(buffer.Buffer);
			read.readExternal(input);
			Assert.Equal(0u, input.bytesAvailable);
			return read;
		}

		[Fact]
		public void UserDataMessagesRoundTrip()
		{
			// Numbers as text under tags, nested messages after their length; UserData inside
			// through its own flag-and-value helpers.
			UserData user = new UserData { name = "龙", level = 7, url = "u", isVip = true, marketinvertcount = 3 };
			DseUserData data = RoundTrip(new DseUserData { region = 2, userdata = user, statedata = new StateData(), timestamp = "99" });
			Assert.Equal(2, data.region);
			Assert.Equal(new object[] { "龙", 7, null, "u", true, 3 }, new object[] { data.userdata.name, data.userdata.level, data.userdata.exp, data.userdata.url, data.userdata.isVip, data.userdata.marketinvertcount });
			Assert.NotNull(data.statedata);
			Assert.False(data.hasMapdata);
			Assert.Equal("99", data.timestamp);

			DseOnlyUserData only = RoundTrip(new DseOnlyUserData { region = 0, userdata = new UserData { exp = "e" } });
			Assert.True(only.hasRegion);
			Assert.Equal("e", only.userdata.exp);

			// Presence boolean, then UTF only when present.
			DceUserUserData request = RoundTrip(new DceUserUserData { gid = "g" });
			Assert.False(request.hasUserid);
			Assert.Equal("g", request.gid);
		}
	}
}
