using System;
using System.Collections.Generic;
using System.Linq;
using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.core;
using MimeTec.Dragon.protocol;
using Xunit;

namespace Dragon.Tests
{
	// The tests that talk to the game server need the stand-in (stubs/GameServer) on 127.0.0.1:8180,
	// which .ci/run starts; its data file holds player 10001 "Ember" and the values below.
	public class ChannelTests
	{
		private const int AddResourcesId = 2041538;

		[Fact]
		public void PacketHeaderFramesABodyWithItsLengthIdAndType()
		{
			WritingBuffer buffer = new WritingBuffer();
			DseAddResources sent = new DseAddResources();
			sent.gold = 300;
			RequestData.writePacket(buffer, sent);
			PacketHeader typed = new PacketHeader();
			typed.SetId(5u);
			typed.type = 7u;
			typed.Write(buffer);
			ByteArray input = new ByteArray(buffer.Buffer);
			PacketHeader header = new PacketHeader();
			header.Read(input);
			Assert.Equal((uint)AddResourcesId, header.GetId());
			Assert.Equal((int)sent.getSerializedSize(), header.GetLength());
			input.skip(header.GetLength());
			header.Read(input);
			Assert.Equal(new object[] { 0, 5u, 7u }, new object[] { header.GetLength(), header.GetId(), header.type });
			Assert.Equal(0u, input.bytesAvailable);
		}

		[Fact]
		public void PkgMapHoldsTheHandlerAttributeIdsWithTheirClassesAndHandlers()
		{
			PkgMap map = new ProtocolMgr().GetPkgMap();
			IExternalizable pkg = map.GetPkg(AddResourcesId);
			Assert.IsType<DseAddResources>(pkg);
			Assert.NotSame(pkg, map.GetPkg((uint)AddResourcesId));
			Assert.IsType<DceWinTencentVipNewerBonus>(map.GetPkg(2165762));
			Assert.Null(map.GetPkg(0));
			Assert.False(map.AddPkg((uint)AddResourcesId, typeof(DseAddRune)));
			Action<DseAddResources> handler = r => { };
			Assert.True(map.SetPkgHandler(AddResourcesId, handler));
			Assert.Same(handler, map.GetPkgHandler((uint)AddResourcesId));
			Assert.False(map.SetPkgHandler(1, handler));
			Assert.Null(map.GetPkgHandler(1u));
		}

		[Fact]
		public void ReplyPacketsWithAnUnknownIdAreSkipped()
		{
			WritingBuffer reply = new WritingBuffer();
			Props unknown = new Props();
			unknown.id = 7;
			unknown.count = 3;
			RequestData.writePacket(reply, unknown);
			DseAddResources added = new DseAddResources();
			added.gold = 300;
			RequestData.writePacket(reply, added);
			RequestData channel = new RequestData();
			List<DseAddResources> got = new List<DseAddResources>();
			channel.pkgMap.SetPkgHandler(AddResourcesId, new Action<DseAddResources>(got.Add));
			channel.readPackets(new ByteArray(reply.Buffer));
			Assert.Equal(300, Assert.Single(got).gold);
		}

		[Fact]
		public void QueuedCommandsReachTheStandInAndItsRepliesReachTheirHandler()
		{
			RequestData channel = new RequestData();
			List<DseAddResources> replies = new List<DseAddResources>();
			channel.pkgMap.SetPkgHandler(AddResourcesId, new Action<DseAddResources>(replies.Add));
			channel.queueCommand(new DceWinTencentVipNewerBonus());
			channel.queueCommand(new DceWinTencentVipNewerBonus());
			channel.onTimerHandler();
			// Whichever claim came first, the bonus is added once: the second adds nothing.
			Assert.Equal(2, replies.Count);
			Assert.False(replies[1].hasGold);
			UserData player = null;
			channel.playerInfoArrived += (user, store) => player = user.userdata;
			channel.requestPlayerInfo("10001");
			Assert.Equal(new[] { 5000 + 1000, 20 + 10 }, new[] { player.gold, player.cash });
		}

		[Fact]
		public void PlayerRequestGivesThePlayerAndItsItems()
		{
			RequestData channel = new RequestData();
			List<object> arrived = new List<object>();
			channel.playerInfoArrived += (user, store) => arrived.Add(Tuple.Create(user, store));
			channel.requestPlayerInfo("nobody");
			Assert.Empty(arrived);
			channel.requestPlayerInfo("10001");
			Tuple<DseUserData, Store> info = (Tuple<DseUserData, Store>)Assert.Single(arrived);
			Assert.Equal(new object[] { "Ember", 12, 300 }, new object[] { info.Item1.userdata.name, info.Item1.userdata.level, info.Item1.userdata.food });
			Assert.Equal(new[] { "1001:2", "2003:5", "3010:40" }, info.Item2.proplist.Select(p => p.id + ":" + p.count));
		}

		[Fact]
		public void FriendListGivesTheStandInFriends()
		{
			DseFriendList list = new RequestData().requestFriendList();
			Assert.Equal(new[] { "10002 Ash", "10003 Cinder" }, list.friendList.Select(f => f.uid + " " + f.name));
		}
	}
}
