#pragma warning disable 1591

namespace MimeTec.Dragon.util {
	using System.Runtime.CompilerServices;
	internal class Base64 {
		
		
		private const string BASE64_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
		public const string VERSION = "1.0.0";
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encode(string text) {
			return encodeByteArray(System.Text.Encoding.UTF8.GetBytes(text));
		}
		
		
		
		/// <summary>
		/// Each three bytes become four characters of BASE64_CHARS; a last group of one or two
		/// bytes is padded with its 65th character, '='.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encodeByteArray(byte[] data) {
			System.Text.StringBuilder output = new System.Text.StringBuilder((data.Length + 2) / 3 * 4);
			for (int i = 0; i < data.Length; i += 3) {
				int count = System.Math.Min(3, data.Length - i);
				int group = data[i] << 16 | (count > 1 ? data[i + 1] << 8 : 0) | (count > 2 ? data[i + 2] : 0);
				for (int j = 0; j < 4; j++) {
					output.Append(j <= count ? BASE64_CHARS[group >> (18 - 6 * j) & 63] : BASE64_CHARS[64]);
				}
			}
			return output.ToString();
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string decode(string text) {
			return System.Text.Encoding.UTF8.GetString(decodeToByteArray(text).Buffer);
		}
		
		
		
		/// <summary>
		/// Characters outside the alphabet are passed over; padding ends the data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MimeTec.Dragon.ByteArray decodeToByteArray(string text) {
			MimeTec.Dragon.ByteArray output = new MimeTec.Dragon.ByteArray();
			int group = 0;
			int count = 0;
			foreach (char c in text) {
				int index = BASE64_CHARS.IndexOf(c);
				if (index == 64) {
					break;
				}
				if (index < 0) {
					continue;
				}
				group = group << 6 | index;
				if (++count == 4) {
					output.writeByte(group >> 16);
					output.writeByte(group >> 8);
					output.writeByte(group);
					group = count = 0;
				}
			}
			if (count > 1) {
				group <<= 6 * (4 - count);
				output.writeByte(group >> 16);
				if (count > 2) {
					output.writeByte(group >> 8);
				}
			}
			output.position = 0u;
			return output;
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Base64() {
		}
	}
}
