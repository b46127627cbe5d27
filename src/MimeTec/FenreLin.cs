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
	/// <summary>
	/// A Label that draws its own progress; the Description texts on its properties show in the
	/// designer's property grid.
	/// </summary>
	public class ProgressLabel : Label
	{
		private IContainer components;
		private long maxValue;
		private long value;
		private long startValue;
		private Color bgColor;
		private Color valueColor;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressLabel()
		{
			InitializeComponent();
		}
		[Description("进度最大值")]
		public long MaxValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return maxValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				maxValue = value;
				Invalidate();
			}
		}
		[Description("当前进度值")]
		public long Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.value = value;
				Invalidate();
			}
		}
		[Description("阶段开始值")]
		public long StartValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return startValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				startValue = value;
				Invalidate();
			}
		}
		[Description("进度背景色")]
		public Color BgColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return bgColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				bgColor = value;
				Invalidate();
			}
		}
		[Description("进度前景色")]
		public Color ValueColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return valueColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				valueColor = value;
				Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
			// The bar fills the share of the range from StartValue to MaxValue that Value has reached.
			e.Graphics.Clear(bgColor);
			long range = maxValue - startValue;
			if (range > 0)
			{
				long done = Math.Max(0, Math.Min(range, value - startValue));
				e.Graphics.FillRectangle(new SolidBrush(valueColor), 0, 0, (int)(Width * done / range), Height);
			}
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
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
				return default(CookieContainer);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetHome(string Url)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime ConvertTimestamp(double timestamp)
		{
			return default(DateTime);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimer(DateTime dt)
		{
			return default(double);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimer()
		{
			return default(double);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimerUTC(DateTime dt)
		{
			return default(double);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTimerUTC()
		{
			return default(double);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int getTimer2()
		{
			return default(int);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string HexToUnicode(string hexCode)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UnicodeToHex(string str)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UTF8ToWord(string StrUTF8)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string WordToUTF8(string StrWord)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetWeekIndex()
		{
			return default(int);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetSecendString(int sec)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getElement(int index, int divider, int left = 0)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getElement(int h)
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int getElement(string h)
		{
			return default(int);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFarmTime()
		{
			return default(string);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime ReVTime(long vt)
		{
			return default(DateTime);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetHash()
		{
			return default(string);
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
