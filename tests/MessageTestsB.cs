using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;
using MimeTec.Dragon.util;
using Xunit;

namespace Dragon.Tests
{
	public class MessageTestsB
	{
		/// <summary>
		/// Gives every settable int, string and bool property its own value (ints from 1, strings
		/// "s1"..., bools true) and each list named one element, itself filled the same way.
		/// </summary>
		private static object Fill(Type type, params string[] lists)
		{
			object message = Activator.CreateInstance(type);
			int n = 0;
			foreach (PropertyInfo p in type.GetProperties().Where(p => p.CanWrite))
			{
				n++;
				p.SetValue(message, p.PropertyType == typeof(int) ? n : p.PropertyType == typeof(string) ? "s" + n : (object)true);
			}
			foreach (string name in lists)
			{
				FieldInfo f = type.GetField(name);
				IList list = (IList)(f.GetValue(message) ?? Activator.CreateInstance(f.FieldType));
				Type element = f.FieldType.GetGenericArguments()[0];
				list.Add(element == typeof(int) ? (object)-7 : Fill(element));
				f.SetValue(message, list);
			}
			return message;
		}

		// Protobuf tags (field << 3 | wire type) numbered in declaration order, the field-id layout
		// (ids 2, 4, ...), the sint32 tags of DceGetRandRune and DceBuyEgg, varint tags ended by 0
		// and short tags ended by -1: each class filled, its first field removed, written and read
		// back gives the same values and the same has-flags.
		[Theory]
		[InlineData(typeof(AchievementItem))]
		[InlineData(typeof(BoxHelper))]
		[InlineData(typeof(DceCleanReceivedAssists))]
		[InlineData(typeof(DceGetBattleInfo))]
		[InlineData(typeof(DceItemLootWarGerReward))]
		[InlineData(typeof(DseDragonList), "dragons")]
		[InlineData(typeof(DseMarketInviteArgee))]
		[InlineData(typeof(DseShareDragonImageDate))]
		[InlineData(typeof(EmployeeInfo))]
		[InlineData(typeof(ExBossData))]
		[InlineData(typeof(GuestUnlockList), "guestInfo")]
		[InlineData(typeof(IdleBossOnMap), "awardCur")]
		[InlineData(typeof(ItemDetail))]
		[InlineData(typeof(OneShopRecallInfo))]
		[InlineData(typeof(PriceItem))]
		[InlineData(typeof(SpecialGuestInfo))]
		[InlineData(typeof(TourGroupInfo))]
		[InlineData(typeof(WheelFriendRequest))]
		[InlineData(typeof(ExPVPRecordData))]
		[InlineData(typeof(DseLevelUpRune))]
		[InlineData(typeof(DseDailyRewardData))]
		[InlineData(typeof(DseGetRandAward), "randlist")]
		[InlineData(typeof(DceAttackPlayer))]
		[InlineData(typeof(DceCleanNeighbourAssists))]
		[InlineData(typeof(DceGetRandAward))]
		[InlineData(typeof(DceWinDailyBonus))]
		[InlineData(typeof(ShelfLevelUpDetail))]
		[InlineData(typeof(DceRenameDragon))]
		[InlineData(typeof(DceItemLootWarGrow))]
		[InlineData(typeof(DceGetRandRune))]
		[InlineData(typeof(DceBuyEgg))]
		[InlineData(typeof(AssistArray))]
		[InlineData(typeof(DseAddResources))]
		[InlineData(typeof(DseCDKAward))]
		[InlineData(typeof(DseInvconNum))]
		[InlineData(typeof(DseQuDaoAward))]
		[InlineData(typeof(DceBreedDragonData))]
		[InlineData(typeof(DceFinishSi))]
		[InlineData(typeof(DseDailyAward))]
		[InlineData(typeof(ActionSet))]
		[InlineData(typeof(ExarTiles))]
		[InlineData(typeof(ExEquipRandInfo))]
		[InlineData(typeof(DseDragonStar), "olddragonlist")]
		[InlineData(typeof(ExBattleDragon), "bufflist")]
		public void FilledMessageReadsBackEqual(Type type, params string[] lists)
		{
			IExternalizable message = (IExternalizable)Fill(type, lists);
			MethodInfo remove = type.GetMethods().FirstOrDefault(m => m.Name.StartsWith("remove"));
			remove?.Invoke(message, null);
			WritingBuffer buffer = new WritingBuffer();
			message.writeToBuffer(buffer);
			IExternalizable read = (IExternalizable)Activator.CreateInstance(type);
			ByteArray input = new ByteArray(buffer.Buffer);
			read.readExternal(input);
			Assert.Equal(0u, input.bytesAvailable);
			Assert.True(remove == null || type.GetProperties().Any(p => p.Name.StartsWith("has") && !(bool)p.GetValue(read)));
			foreach (PropertyInfo p in type.GetProperties())
			{
				Assert.Equal(p.GetValue(message), p.GetValue(read));
			}
			foreach (string name in lists)
			{
				IList sent = (IList)type.GetField(name).GetValue(message);
				IList got = (IList)type.GetField(name).GetValue(read);
				Assert.Equal(sent.Count, got.Count);
				Assert.Equal(sent[0] is int ? sent[0] : sent[0].GetType(), got[0] is int ? got[0] : got[0].GetType());
			}
		}

		[Theory]
		[InlineData("", "")]
		[InlineData("f", "Zg==")]
		[InlineData("fo", "Zm8=")]
		[InlineData("龙ab", "6b6ZYWI=")]
		public void Base64EncodesAndDecodesText(string text, string encoded)
		{
			Assert.Equal(encoded, Base64.encode(text));
			Assert.Equal(text, Base64.decode(encoded));
		}

		[Fact]
		public void Base64CarriesEveryByteValue()
		{
			byte[] bytes = Enumerable.Range(0, 256).Select(i => (byte)(255 - i)).ToArray();
			string encoded = Base64.encodeByteArray(bytes);
			Assert.Equal(Convert.ToBase64String(bytes), encoded);
			ByteArray decoded = Base64.decodeToByteArray(encoded);
			Assert.Equal(0u, decoded.position);
			Assert.Equal(bytes, decoded.Buffer);
		}
	}
}
