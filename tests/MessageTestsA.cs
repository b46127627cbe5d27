using System;
using System.Collections.Generic;
using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;
using Xunit;

namespace Dragon.Tests
{
	public class MessageTestsA
	{
		private static byte[] Write(IExternalizable message)
		{
			WritingBuffer buffer = new WritingBuffer();
			message.writeToBuffer(buffer);
			return buffer.Buffer;
		}

		public static IEnumerable<object[]> Families()
		{
			UserData user = new UserData { name = "龙", level = 7, url = "u", isVip = true, marketinvertcount = 3 };
			// Numbers as text under tags, nested messages after their length.
			yield return new object[] { new IExternalizable[] {
				new DseUserData { region = 2, userdata = user, mapdata = new MapData(), statedata = new StateData(), timestamp = "99" },
				new DseOnlyUserData { region = 0, userdata = new UserData { exp = "e" } },
				new DseUserMapData { region = 4, mapdata = new MapData(), timestamp = "1" },
				new DseGetBattleInfo { bosscount = 3, bosslist = new List<ExBossData> { new ExBossData() }, passboss = true },
				new DseWarDragonList { wardragonlist = new List<ExWarDragonData> { new ExWarDragonData { id = 5, warpos = 1 } } } } };
			// A presence boolean, then the value only when it is true.
			yield return new object[] { new IExternalizable[] {
				new DceUserUserData { gid = "g" },
				new DceHatchEgg { eggId = 0, name = "n" },
				new DceSetResourceAllies { resourceAlliesMarket = "m" },
				new DceUserMapData { userid = "u" },
				new DseCollect { gold = 5, result = -1 },
				new DseGetPVPAward { type = 1, result = 2, medalnum = 3 },
				new DseGetRandRune { level = 2, type = 0, runerandlist = new List<int> { 9 }, runerandinfolist = new List<ExRuneRandInfo> { new ExRuneRandInfo { randid = 3 } }, thirdrunerandtime = 6 },
				new DseItemLootWarGrow { growlist = new List<ItemLootWarGrow> { new ItemLootWarGrow() }, name = "x", level = 0 },
				new DceCollect { rate = 1.5f },
				new DseTellEveryBody { smalltype = 2, strtext = "t" } } };
			// Protobuf tags through the Message helpers (field numbers from the comments).
			yield return new object[] { new IExternalizable[] {
				new GuestInfo { id = 1, starlevel = 3, speed = -2, pathId = 0, successExp = 11 },
				new DataMapItem { mapId = 1, recordBeginTime = 300 },
				new path { name = "a", value = "b" } } };
			// Tag bytes with varint values.
			yield return new object[] { new IExternalizable[] {
				new DceSetGoals { id = 1, value = 0 },
				new DceBuy { buildingId = 2, buildingY = -3, activate = 0 } } };
			// Byte tags with four-byte values.
			yield return new object[] { new IExternalizable[] { new ExRuneTrait { id = 1, traitnum = -4 } } };
			// Fields set through their setters are written; lists may be left null.
			yield return new object[] { new IExternalizable[] {
				new PlayerInfo { userid = "u", gid = "g" },
				new StateData { bonusNextId = 0, attacksLost = 3 },
				new DataDayItem { praiseRecord = 5 },
				new DceActivate { buildingId = 1, buildingCp = -5 } } };
			// Short tags ended by -1; events as nested messages.
			yield return new object[] { new IExternalizable[] {
				new ExActionData { action = 3, eventlist = new List<ExEventData> { new ExEventData { step = 1 }, new ExEventData { type = 2 } } } } };
			// A flag word and a body-length word, then the flagged fields.
			yield return new object[] { new IExternalizable[] {
				new ExRoundData { round = -1, actionlist = new List<ExActionData> { new ExActionData { action = 2 } } },
				new ActionRecord { name = "n", goldAdd = 0, dealed = true, fromtype = 2, valueB = 9, itemNum = new List<int> { 4 } } } };
		}

		[Theory]
		[MemberData(nameof(Families))]
		public void FilledMessageReadsBackEqual(IExternalizable[] messages)
		{
			foreach (IExternalizable message in messages)
			{
				byte[] bytes = Write(message);
				IExternalizable read = (IExternalizable)Activator.CreateInstance(message.GetType());
				ByteArray input = new ByteArray(bytes);
				read.readExternal(input);
				Assert.Equal(0u, input.bytesAvailable);
				Assert.NotEmpty(bytes);
				Assert.Equal(bytes, Write(read));
			}
		}

		[Fact]
		public void FieldSetToZeroIsWrittenAndRemovedFieldIsNot()
		{
			AwardItem award = new AwardItem { itemId = 0, itemNum = 1, intervalTime = 0, nextTime = 5 };
			award.removeNextTime();
			AwardItem read = new AwardItem();
			read.readExternal(new ByteArray(Write(award)));
			Assert.True(read.hasItemId && read.hasIntervalTime);
			Assert.False(read.hasNextTime);
			award.removeItemId();
			Assert.Throws<Exception>(() => Write(award));
		}
	}
}
