/*
 * Static string helpers with no shared state: one turns decimal character references into
 * characters, two give hex MD5 digests of a string's UTF-8 bytes in different formats, and one
 * strips markup characters from text.
 */
#region Using directives
using System;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Text.RegularExpressions;

using MimeTec;
using MimeTec.Dragon;
#endregion

namespace MimeTec
{
	public class OldUtils
	{
		/// <summary>
		/// Each match is replaced throughout the whole string, so a reference that repeats is
		/// handled at its first match and later matches find nothing left to replace.
		/// </summary>
		public static string ConvertUnicodeStringToChinese(string unicodeString)
		{
			// Only decimal references such as "&#65;" match; hexadecimal forms like "&#x41;" are
			// left unchanged.
			const string pattern = @"&#\d+;"; 

	        // 做匹配查找
			foreach(Match match in Regex.Matches(unicodeString,pattern))
				unicodeString = unicodeString.Replace(match.Value, ConverUnicodeStringToChar(match.Value).ToString());

			return unicodeString;
		}

		private static char ConverUnicodeStringToChar(string unicodeString)
		{
			// The shortest reference that can pass is four characters, such as "&#1;"; anything
			// shorter or not starting with "&#" becomes a space.
			if (unicodeString.Length < 4 || unicodeString.Substring(0, 2) != "&#")
				return ' ';
			
			try
			{
				// Drops "&#" and ";": "&#65;" parses "65" to 'A'; a failed parse yields a space.
				return (char)uint.Parse(unicodeString.Substring(2,unicodeString.Length -3));
			}
			catch
			{
				return ' ';
			}
		}

		//注意编码的统一 
		public static string getMd5Hash2(string param)
		{ 
		    MD5 md5Hasher = MD5.Create();

		    byte[] md5Byte = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(param));
       
		    StringBuilder sb = new StringBuilder();
		    for (int i = 0; i < md5Byte.Length; i++)
		    {
      	  	    // The "X" format does not pad, so byte 0x0A gives "A" rather than "0A"; the result
      	  	    // is uppercase and can be shorter than 32 characters.
      	  	    sb.Append(md5Byte[i].ToString("X"));
		    }
		    return sb.ToString();
		}

		#region MyRegion

		public static string getMd5Hash(string param)
		{
			MD5 md5Hasher = MD5.Create();

			byte[] md5Byte = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(param));

    		StringBuilder sb = new StringBuilder();
    		for (int i = 0; i < md5Byte.Length; i++)
    		{
      	  		// The "x2" format gives two lowercase digits per byte, so the 16-byte digest
      	  		// always yields 32 characters.
      	  		sb.Append(md5Byte[i].ToString("x2"));
    		}
				return sb.ToString();
		}
		#endregion


		/// <summary>
		/// Steps run in order: numeric references go, then "--&gt;", then "&lt;!--" with the rest
		/// of its line, then every angle bracket and CRLF pair. Text between tags stays, so
		/// "&lt;b&gt;hi&lt;/b&gt;" becomes "bhi/b", and a lone "\n" is kept.
		/// </summary>
		public static string NoHTML( string Htmlstring )
		{
			Htmlstring = Regex.Replace(Htmlstring,@"&#\d+;","",RegexOptions.IgnoreCase); 
			Htmlstring = Regex.Replace(Htmlstring,@"-->","",RegexOptions.IgnoreCase); 
			Htmlstring = Regex.Replace(Htmlstring,@"<!--.*","",RegexOptions.IgnoreCase);
			Htmlstring = Htmlstring.Replace("<","");
			Htmlstring = Htmlstring.Replace(">","");
			Htmlstring = Htmlstring.Replace("\r\n","");
			return Htmlstring;
		}
	}
}
