using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MimeTec;
using MimeTec.Dragon;
using Xunit;

namespace Dragon.Tests
{
	[Collection("UI")]
	public class WindowTests
	{
		private static T Find<T>(Control parent, string text = null) where T : Control
		{
			// First throws when no control matches, which fails the test.
			return parent.Controls.OfType<T>().First(c => text == null || c.Text == text);
		}

		private static TextBox[] Boxes(Form form)
		{
			// Tests index these in the order of the Controls collection: account, password,
			// cookie.
			return form.Controls.OfType<TextBox>().ToArray();
		}

		[Theory]
		[InlineData("10001", "secret", "", DialogResult.OK)]
		[InlineData("", "", "", DialogResult.None)]
		[InlineData("", "", "PHPSESSID=abc123", DialogResult.OK)]
		public void LoginTakesAnAccountOrACookie(string account, string password, string cookie, DialogResult expected)
		{
			// User fields are static, so a value left by an earlier test is cleared first.
			User.QQ = "";
			using (frmLogin login = new frmLogin())
			{
				login.Show();
				TextBox[] boxes = Boxes(login);
				boxes[0].Text = account;
				boxes[1].Text = password;
				boxes[2].Text = cookie;
				Find<Button>(login, "OK").PerformClick();
				Assert.Equal(expected, login.DialogResult);
			}
			if (expected == DialogResult.OK)
			{
				Assert.Equal(account, User.QQ);
				Assert.Equal(password, User.Password);
				// isQuickLogin is set only when a cookie was given.
				Assert.Equal(cookie.Length != 0, User.isQuickLogin);
			}
			if (cookie.Length != 0)
			{
				// The pasted cookie text is split at '=' into name and value.
				Assert.Equal("abc123", Program.Http.CookieValues["PHPSESSID"]);
			}
		}

		[Fact]
		public void QuickLoginStoresAPastedKvCookieUnderItsOwnName()
		{
			// Cookies are process-wide, and the comparison below expects exactly one.
			Program.Http.ClearCookie();
			using (frmLogin login = new frmLogin())
			{
				login.Show();
				Boxes(login)[2].Text = "KV_CodeCookiePTSet=pt1";
				Find<Button>(login, "OK").PerformClick();
				Assert.Equal(DialogResult.OK, login.DialogResult);
			}
			// The longer PTSet name is not taken for its prefix KV_CodeCookiePT.
			Assert.Equal(new Dictionary<string, string> { { "KV_CodeCookiePTSet", "pt1" } }, Program.Http.CookieValues);
		}

		[Fact]
		public void LoginCancelClosesWithCancel()
		{
			using (frmLogin login = new frmLogin())
			{
				login.Show();
				Find<Button>(login, "Cancel").PerformClick();
				Assert.Equal(DialogResult.Cancel, login.DialogResult);
			}
		}

		[Fact]
		public void FriendsChooserHandsBackTheCheckedFriends()
		{
			using (frmFriends friends = new frmFriends())
			{
				friends.selectedFriends = new Dictionary<string, string> { { "20001", "Ann" }, { "20002", "Bob" } };
				friends.Show();
				ListView list = Find<ListView>(friends);
				Assert.Equal(2, list.Items.Count);
				list.Items[1].Checked = true;
				Find<Button>(friends, "OK").PerformClick();
				Assert.Equal(DialogResult.OK, friends.DialogResult);
				Assert.Equal(new Dictionary<string, string> { { "20002", "Bob" } }, friends.selectedFriends);
			}
		}

		[Fact]
		public void InputBoxHandsBackItsText()
		{
			using (frmInputBox input = new frmInputBox())
			{
				input.Show();
				Boxes(input)[0].Text = "http://127.0.0.1:8180/web/";
				Find<Button>(input, "OK").PerformClick();
				Assert.Equal(DialogResult.OK, input.DialogResult);
				Assert.Equal("http://127.0.0.1:8180/web/", input.InputText);
			}
		}

		[Fact]
		public void ProgressLabelFillsItsShareOfTheRange()
		{
			// Value 150 lies halfway between 100 and 200, so the left 50 of the 100 pixels are
			// filled.
			using (ProgressLabel label = new ProgressLabel { Size = new Size(100, 10), StartValue = 100, MaxValue = 200, Value = 150, BgColor = Color.White, ValueColor = Color.Red })
			using (Bitmap bitmap = new Bitmap(100, 10))
			{
				label.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 10));
				Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(45, 1).ToArgb());
				Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(55, 1).ToArgb());
			}
		}
	}
}
