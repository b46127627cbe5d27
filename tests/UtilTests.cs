using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using MimeTec;
using MimeTec.Dragon;
using Xunit;

namespace Dragon.Tests
{
	public class UtilTests
	{
		[Fact]
		public void TimeHelpersTurnUnixSecondsIntoTimeAndBack()
		{
			// 1380000000 Unix seconds is 2013-09-24 05:20:00 UTC.
			DateTime utc = new DateTime(2013, 9, 24, 5, 20, 0, DateTimeKind.Utc);
			Assert.Equal(utc.ToLocalTime(), Program.ConvertTimestamp(1380000000));
			Assert.Equal(utc.ToLocalTime(), Program.ReVTime(1380000000L));
			Assert.Equal(1380000000, Program.getTimer(utc.ToLocalTime()));
			// A DateTime of unspecified kind is taken as UTC here.
			Assert.Equal(1380000000, Program.getTimerUTC(new DateTime(2013, 9, 24, 5, 20, 0)));
			// 93784 s = 26 h + 3 min + 4 s, and the hours do not wrap at 24.
			Assert.Equal("26:03:04", Program.GetSecendString(93784));
		}

		[Fact]
		public void HexAndUrlTextConvertBothWays()
		{
			// Each UTF-16 code unit becomes 4 hex digits (龙 is U+9F99). The output is lower case,
			// and upper case is accepted on the way back.
			Assert.Equal("9f990041", Program.UnicodeToHex("龙A"));
			Assert.Equal("龙A", Program.HexToUnicode("9F990041"));
			// Each UTF-8 byte is percent-encoded.
			Assert.Equal("%e9%be%99", Program.WordToUTF8("龙"));
			Assert.Equal("龙", Program.UTF8ToWord("%E9%BE%99"));
		}

		[Fact]
		public void GetElementNamesTheCodesDefineGives()
		{
			Assert.Equal("火", Program.getElement(Define.ELEMENT_TYPE_FIRE));
			Assert.Equal(Define.ELEMENT_TYPE_PHY, Program.getElement("物理"));
			// An unknown name gives 0.
			Assert.Equal(0, Program.getElement("?"));
			Assert.Equal("水", Program.getElement(5, 2, 1));
		}

		[Fact]
		public void UnZipFileExtractsEntriesAndRefusesOnesLeavingTheFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			string zip = Path.Combine(dir, "pack.zip");
			Directory.CreateDirectory(dir);
			using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
			{
				foreach (string name in new[] { "data/a.txt", "../evil.txt" })
				{
					output.PutNextEntry(new ZipEntry(name));
					byte[] text = System.Text.Encoding.UTF8.GetBytes("text of " + name);
					output.Write(text, 0, text.Length);
				}
			}
			try
			{
				// "../evil.txt" would land in dir, outside out. It is neither written nor counted,
				// so the result is "1".
				Assert.Equal("1", UnZipFloClass.unZipFile(zip, Path.Combine(dir, "out")));
				Assert.Equal("text of data/a.txt", File.ReadAllText(Path.Combine(dir, "out", "data", "a.txt")));
				Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
				// A large entry, and one whose size the header leaves out, come out whole.
				byte[] big = new byte[300000];
				new Random(1).NextBytes(big);
				// On a stream that cannot seek, ZipOutputStream cannot go back to fill sizes into
				// the local headers, so the sizes follow each entry's data.
				NonSeekable packed = new NonSeekable();
				using (ZipOutputStream output = new ZipOutputStream(packed))
				{
					foreach (string name in new[] { "big.bin", "small.txt" })
					{
						output.PutNextEntry(new ZipEntry(name));
						// small.txt holds the first 10 bytes of big.
						output.Write(big, 0, name == "big.bin" ? big.Length : 10);
					}
				}
				File.WriteAllBytes(zip, packed.ToArray());
				Assert.Equal("2", UnZipFloClass.unZipFile(zip, Path.Combine(dir, "out")));
				Assert.Equal(big, File.ReadAllBytes(Path.Combine(dir, "out", "big.bin")));
				Assert.Equal(10, new FileInfo(Path.Combine(dir, "out", "small.txt")).Length);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		private class NonSeekable : MemoryStream
		{
			public override bool CanSeek { get { return false; } }
		}

		[Fact]
		public void HotKeyNamesItsModifiersAndKey()
		{
			int modifiers = (int)(HotKeyHelper.KeyModifiers.Ctrl | HotKeyHelper.KeyModifiers.Shift);
			Assert.Equal("Ctrl+Shift+F1", new HotKeyHelper.HotKey(modifiers, (int)Keys.F1).ToString());
		}

		[Fact]
		public void LicenceIsRefused()
		{
			Assert.False(Utils.VipCheck());
			Assert.Equal("refused", Utils.RegUser("user", "password", "code"));
		}
	}
}
