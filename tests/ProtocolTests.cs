using System;
using System.IO;
using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;
using Xunit;

namespace Dragon.Tests
{
	public class ProtocolTests
	{
		/// <summary>
		/// Reads the written bytes into a fresh instance and requires every byte to be consumed, so
		/// a reader that stops short of what the writer produced fails here.
		/// </summary>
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

		[Theory]
		[InlineData(Endian.BIG_ENDIAN, new byte[] { 1, 2, 3, 4 })]
		[InlineData(Endian.LITTLE_ENDIAN, new byte[] { 4, 3, 2, 1 })]
		public void ByteArrayReadsBackTypedValuesInItsByteOrder(Endian endian, byte[] intBytes)
		{
			ByteArray bytes = new ByteArray();
			bytes.endian = endian;
			bytes.writeInt(0x01020304);
			bytes.writeShort(-2);
			bytes.writeUnsignedInt(4000000000u);
			bytes.writeDouble(2.5);
			bytes.writeBoolean(true);
			bytes.writeUTF("龙a");
			bytes.writeUTFBytes("xy");
			Assert.Equal(intBytes, new byte[] { bytes[0], bytes[1], bytes[2], bytes[3] });
			// 4 (int) + 2 (short) + 4 (uint) + 8 (double) + 1 (bool) + 6 (writeUTF: 2-byte length,
			// 3 bytes for 龙, 1 for a) + 2 (xy) = 27.
			Assert.Equal(27u, bytes.length);
			Assert.Equal(0u, bytes.bytesAvailable);
			bytes.position = 0u;
			Assert.Equal(0x01020304, bytes.readInt());
			Assert.Equal(-2, bytes.readShort());
			Assert.Equal(4000000000u, bytes.readUnsignedInt());
			Assert.Equal(2.5, bytes.readDouble());
			Assert.True(bytes.readBoolean());
			Assert.Equal("龙a", bytes.readUTF());
			// writeUTFBytes writes no length prefix, so the reader has to pass the count itself.
			Assert.Equal(2u, bytes.bytesAvailable);
			Assert.Equal("xy", bytes.readUTFBytes(2u));
		}

		[Fact]
		public void VarintsStringsAndTagsUseTheProtobufEncoding()
		{
			WritingBuffer buffer = new WritingBuffer();
			buffer.writeRawVarint32(300u);
			buffer.writeInt32(-1);
			buffer.writeSint32(-1);
			buffer.writeTag(2u, WireType.LENGTH_DELIMITED);
			buffer.writeString("ab");
			byte[] bytes = buffer.Buffer;
			// 300 is 0b10_0101100: the low seven bits 0x2C with the continuation bit give 0xAC,
			// then 0x02.
			Assert.Equal(new byte[] { 0xAC, 0x02 }, new[] { bytes[0], bytes[1] });
			// writeInt32(-1) sign-extends to 64 bits and takes 10 bytes, while zigzag turns the
			// sint32 -1 into 1, one byte. The string takes a length byte plus 2 bytes.
			Assert.Equal(2 + 10 + 1 + 1 + 3, bytes.Length);
			ByteArray input = new ByteArray(bytes);
			Assert.Equal(300u, input.readRawVarint32());
			Assert.Equal(-1, input.readInt32());
			Assert.Equal(-1, input.readSint32());
			// Tag 18 is (field 2 << 3) | wire type 2.
			Assert.Equal(18u, input.readTag());
			Assert.Equal("ab", input.readString());
			// At the end of the input readTag gives 0 rather than throwing.
			Assert.Equal(0u, input.readTag());
		}

		[Fact]
		public void WritingBufferBlockCarriesItsLength()
		{
			WritingBuffer buffer = new WritingBuffer();
			buffer.writeByte(9);
			uint start = buffer.beginBlock();
			buffer.writeInt(5);
			buffer.writeShort(6);
			buffer.endBlock(start);
			buffer.position = start;
			// The block length counts only what follows the 4-byte length slot: int 4 + short 2 =
			// 6. The leading byte 9 is not counted.
			Assert.Equal(6u, buffer.readUnsignedInt());
		}

		[Fact]
		public void CompressThenUncompressGivesTheBytesBack()
		{
			byte[] data = new byte[300];
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = (byte)(i % 7);
			}
			ByteArray bytes = new ByteArray(data);
			bytes.Compress();
			// While ByteArray_Default_Compress is off, Compress leaves the bytes unchanged.
			Assert.Equal(data, bytes.Buffer);
			// This setting is process-wide, so the finally below always turns it back off.
			Loveroid.prog.setting.ByteArray_Default_Compress = true;
			try
			{
				bytes.Compress();
				Assert.Equal((byte)'D', bytes[0]);
				Assert.True(bytes.length < data.Length);
				byte[] corrupt = bytes.Buffer;
				bytes.Uncompress();
				Assert.Equal(0u, bytes.position);
				Assert.Equal(data, bytes.Buffer);
				// Flipping one bit of the compressed form must make Uncompress throw rather than
				// return wrong bytes.
				corrupt[4] ^= 1;
				Assert.Throws<InvalidDataException>(() => new ByteArray(corrupt).Uncompress());
			}
			finally
			{
				Loveroid.prog.setting.ByteArray_Default_Compress = false;
			}
		}

		[Fact]
		public void EachSymmetricWireLayoutRoundTrips()
		{
			// Protobuf tags with a nested message read through readSubDataInput/popLimit, holding a
			// message of the byte-tag layout (writeUInt / readUByte).
			BuildData build = new BuildData { id = 7, x = -3, info = new BuildInfoData { tb = 11, finishsi = true } };
			BuildData buildRead = RoundTrip(build);
			Assert.Equal(new[] { 7, -3, 11 }, new[] { buildRead.id, buildRead.x, buildRead.info.tb });
			Assert.True(buildRead.info.finishsi);

			// Numbers as text under tags, nested messages after their length.
			BossFriendInfo boss = new BossFriendInfo { guestId = 42, levelUp = true };
			boss.award.Add(new BossRank());
			BossFriendInfo bossRead = RoundTrip(boss);
			Assert.Equal(42, bossRead.guestId);
			Assert.True(bossRead.levelUp);
			Assert.Single(bossRead.award);

			// putVarint32 / getVarint32.
			AwardItem award = RoundTrip(new AwardItem { itemId = 5, itemNum = 300 });
			Assert.Equal(new[] { 5, 300 }, new[] { award.itemId, award.itemNum });

			// Byte tags with fixed-width values and self-describing objects.
			CupOnMap cup = RoundTrip(new CupOnMap { itemId = "cup", typeId = 3, itemIdS = new BigInt(5u, -1) });
			Assert.Equal("cup", cup.itemId);
			Assert.Equal(3, cup.typeId);
			Assert.Equal(-1, cup.itemIdS.high);
			Assert.Equal(5u, cup.itemIdS.low);

			// Field ids from writeFieldId / readFieldId.
			ShelfLevelUpDetail shelf = RoundTrip(new ShelfLevelUpDetail { id = "s1", typeId = 4 });
			Assert.Equal("s1", shelf.id);
			Assert.Equal(4, shelf.typeId);

			// Four-byte tags and values (readInt).
			DceMoveDragon move = RoundTrip(new DceMoveDragon { dragonId = 8, habitatId = 9 });
			Assert.Equal(new[] { 8, 9 }, new[] { move.dragonId, move.habitatId });
		}

		/// <summary>
		/// Field 15 under each wire type: varint (0x96 0x01), fixed 64-bit (8 bytes),
		/// length-delimited (length 2) and fixed 32-bit (4 bytes).
		/// </summary>
		[Theory]
		[InlineData(new byte[] { 0x78, 0x96, 0x01 })]
		[InlineData(new byte[] { 0x79, 1, 2, 3, 4, 5, 6, 7, 8 })]
		[InlineData(new byte[] { 0x7A, 2, 0x0A, 0x0A })]
		[InlineData(new byte[] { 0x7D, 1, 2, 3, 4 })]
		public void UnknownFieldIsSkippedByItsWireType(byte[] unknown)
		{
			ByteArray input = new ByteArray();
			input.writeBytes(unknown);
			input.writeBytes(new byte[] { 0x0A, 1, (byte)'u', 0x12, 1, (byte)'g' });
			input.position = 0u;
			PlayerInfo player = new PlayerInfo();
			player.readExternal(input);
			Assert.Equal("u", player.userid);
			Assert.Equal("g", player.gid);

			// Fields read are written back, under the tags they came with.
			WritingBuffer output = new WritingBuffer();
			player.writeToBuffer(output);
			// The unknown field is dropped, and only the two known fields are written back.
			Assert.Equal(new byte[] { 0x0A, 1, (byte)'u', 0x12, 1, (byte)'g' }, output.Buffer);

			// The same unknown field before a known one, in the other tag-reading classes.
			IExternalizable[] others = { new GoalData(), new ExEventData(), new DseFinishBreeding(), new BuildData(), new DceActivate(), new DataDayItem() };
			foreach (IExternalizable other in others)
			{
				// DataDayItem's first varint field is field 2 (0x10). The others use field 1
				// (0x08).
				byte[] known = other is DataDayItem ? new byte[] { 0x10, 5 } : new byte[] { 0x08, 5 };
				ByteArray more = new ByteArray();
				more.writeBytes(unknown);
				more.writeBytes(known);
				more.position = 0u;
				other.readExternal(more);
				WritingBuffer written = new WritingBuffer();
				other.writeToBuffer(written);
				Assert.Equal(known, written.Buffer);
			}
		}

		/// <summary>
		/// The first input declares 5 bytes of string but holds 2. The second ends on a varint byte
		/// whose continuation bit is set.
		/// </summary>
		[Theory]
		[InlineData(new byte[] { 0x0A, 5, (byte)'a', (byte)'b' })]
		[InlineData(new byte[] { 0x10, 0x96 })]
		public void TruncatedInputEndsTheReadWithEndOfStream(byte[] truncated)
		{
			Assert.Throws<EndOfStreamException>(() => new PlayerInfo().readExternal(new ByteArray(truncated)));
		}
	}
}
