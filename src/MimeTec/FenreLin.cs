using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
namespace MimeTec
{
	internal static class Program
	{
		public static string Info;
		public static HttpHelper Http;
		public static bool Flag;
		public static Random Rnd;
		private static CookieContainer cookie;
		public static CookieContainer Cookie
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cookie;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				cookie = value;
			}
		}
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for dialogs, the
		/// clipboard and drag and drop.
		/// </summary>
		[STAThread]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Main(string[] args)
		{
			// Both calls must come before any window is created; SetCompatibleTextRenderingDefault
			// throws once one exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Rnd = new Random();
			// A true result ends start-up here, before the expiry check, the login or any window.
			if (checkUpdate())
			{
				return;
			}
			try
			{
				// The date comes from the time server's response headers, not the local clock, so
				// the cutoff is judged by the server's time.
				WebClient client = new WebClient();
				client.DownloadString("http://time.example/");
				WebHeaderCollection headers = client.ResponseHeaders;
				// Only a server time strictly later than the fixed cutoff stops start-up; a time
				// exactly at the cutoff's midnight still runs.
				if (Convert.ToDateTime(headers[""]) > new DateTime(2013, 10, 31))
				{
					Alert("");
					return;
				}
			}
			catch (Exception)
			{
				// A failure to fetch or parse the server date also stops start-up, so without a
				// reachable time server the tool does not run.
				Alert("");
				return;
			}
			GetAgent();
			// Any command-line argument ends start-up after GetAgent, with no login and no main
			// window.
			if (args.Length != 0)
			{
				return;
			}
			frmLogin login = new frmLogin();
			// Only an OK result from the login dialog opens the main window; cancelling or closing
			// it exits.
			if (login.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Application.Run(new Dragon.frmMain());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void GetAgent()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Alert(string Str)
		{
			MessageBox.Show(Str, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Err(string Str)
		{
			MessageBox.Show(Str, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Question(string Str)
		{
			return MessageBox.Show(Str, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool OKCancel(string Str)
		{
			return MessageBox.Show(Str, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetTimeSpan(TimeSpan ts)
		{
			// Whole hours, then minutes and seconds: 26 hours 3 minutes 4 seconds reads "26:03:04".
			return string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetHome(string Url)
		{
			// The browser start page of the current user.
			using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main"))
			{
				key.SetValue("Start Page", Url);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime ConvertTimestamp(double timestamp)
		{
			// Unix seconds, as the protocol sends them, to local time.
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timestamp).ToLocalTime();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimer(DateTime dt)
		{
			// dt is local time (an unspecified kind counts as local); the result is Unix seconds.
			return (dt.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimer()
		{
			return getTimer(DateTime.Now);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimerUTC(DateTime dt)
		{
			// dt is read as UTC whatever its kind; the result is Unix seconds.
			return (DateTime.SpecifyKind(dt, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimerUTC()
		{
			return getTimerUTC(DateTime.UtcNow);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int getTimer2()
		{
			return (int)getTimer();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string HexToUnicode(string hexCode)
		{
			// Four hex digits per character, as UnicodeToHex writes them.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i + 4 <= hexCode.Length; i += 4)
			{
				sb.Append((char)Convert.ToInt32(hexCode.Substring(i, 4), 16));
			}
			return sb.ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UnicodeToHex(string str)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char c in str)
			{
				sb.Append(((int)c).ToString("x4"));
			}
			return sb.ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UTF8ToWord(string StrUTF8)
		{
			// "%E4%B8%AD" style URL escapes of UTF-8 bytes back to text.
			return System.Web.HttpUtility.UrlDecode(StrUTF8, System.Text.Encoding.UTF8);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string WordToUTF8(string StrWord)
		{
			return System.Web.HttpUtility.UrlEncode(StrWord, System.Text.Encoding.UTF8);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetWeekIndex()
		{
			// 0 for Sunday to 6 for Saturday, as Constants.WEEKDAY_* number the days.
			return (int)DateTime.Now.DayOfWeek;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetSecendString(int sec)
		{
			return GetTimeSpan(TimeSpan.FromSeconds(sec));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getElement(int index, int divider, int left = 0)
		{
			// The element of entry index in a list that, after left leading entries, holds divider
			// entries per element in code order.
			return getElement((index - left) / divider + Dragon.Define.ELEMENT_TYPE_EARTH);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getElement(int code)
		{
			// The names Define gives the element codes; any other code has none.
			switch (code)
			{
				case Dragon.Define.ELEMENT_TYPE_EARTH: return "土";
				case Dragon.Define.ELEMENT_TYPE_FIRE: return "火";
				case Dragon.Define.ELEMENT_TYPE_WATER: return "水";
				case Dragon.Define.ELEMENT_TYPE_PLANT: return "生木";
				case Dragon.Define.ELEMENT_TYPE_METAL: return "金";
				case Dragon.Define.ELEMENT_TYPE_ICE: return "冰";
				case Dragon.Define.ELEMENT_TYPE_ELECTRICITY: return "电";
				case Dragon.Define.ELEMENT_TYPE_DARK: return "暗";
				case Dragon.Define.ELEMENT_TYPE_PHY: return "物理";
				default: return "";
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int getElement(string name)
		{
			// The code whose name this is; 0, which no element has, for any other text.
			for (int code = Dragon.Define.ELEMENT_TYPE_EARTH; code <= Dragon.Define.ELEMENT_TYPE_PHY; code++)
			{
				if (getElement(code) == name)
				{
					return code;
				}
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFarmTime()
		{
			// The current time in Unix seconds, as text for a request.
			return getTimer2().ToString();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime ReVTime(long vt)
		{
			return ConvertTimestamp(vt);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetHash()
		{
			// A fresh hash for each call: the MD5 of the current tick count.
			return OldUtils.getMd5Hash(DateTime.Now.Ticks.ToString());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetXml()
		{
			// The update description sits beside the program; without one there is nothing to update.
			string path = Path.Combine(Application.StartupPath, "update.xml");
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetUpPath()
		{
			return Path.Combine(Application.StartupPath, "update.exe");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool checkUpdate()
		{
			string xml = GetXml();
			if (string.IsNullOrEmpty(xml))
			{
				return false;
			}
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			XmlAttribute version = doc.DocumentElement.Attributes["version"];
			if (version == null || new Version(version.Value) <= new Version(Application.ProductVersion) || !File.Exists(GetUpPath()))
			{
				return false;
			}
			Process.Start(GetUpPath());
			return true;
		}
		/// <summary>
		/// Runs before Main, so Info, Http and Flag are set before start-up uses them; Rnd is set
		/// in Main instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Program()
		{
			Info = "";
			Http = new HttpHelper();
			Flag = false;
		}
	}
}
