using System;
using System.Drawing;
using System.Windows.Forms;

namespace MimeTec
{
	/// <summary>
	/// Login dialog: an account and its password, or a pasted login cookie for quick login. OK
	/// closes with DialogResult.OK once an account or a cookie is given; Cancel closes with Cancel.
	/// </summary>
	public class frmLogin : Form
	{
		private Label lblQQ;
		private Label lblPassword;
		private Label lblCookie;
		private TextBox txtQQ;
		private TextBox txtPassword;
		private TextBox txtCookie;
		private Button btnOK;
		private Button btnCancel;

		public frmLogin()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string cookie = txtCookie.Text.Trim();
			// With neither given, the dialog stays open because DialogResult is not set.
			if (txtQQ.Text.Trim().Length == 0 && cookie.Length == 0)
			{
				txtQQ.Focus();
				return;
			}
			// The account is trimmed but the password is kept as typed. With a cookie, the account
			// may be empty.
			User.QQ = txtQQ.Text.Trim();
			User.Password = txtPassword.Text;
			User.isQuickLogin = cookie.Length != 0;
			if (User.isQuickLogin)
			{
				Program.Http.AddRawCookie(cookie);
			}
			// Setting DialogResult closes the modal dialog.
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			lblQQ = new Label();
			lblPassword = new Label();
			lblCookie = new Label();
			txtQQ = new TextBox();
			txtPassword = new TextBox();
			txtCookie = new TextBox();
			btnOK = new Button();
			btnCancel = new Button();
			SuspendLayout();
			lblQQ.Location = new Point(12, 15);
			lblQQ.Size = new Size(70, 20);
			lblQQ.Text = "QQ";
			txtQQ.Location = new Point(90, 12);
			txtQQ.Size = new Size(200, 20);
			lblPassword.Location = new Point(12, 43);
			lblPassword.Size = new Size(70, 20);
			lblPassword.Text = "Password";
			txtPassword.Location = new Point(90, 40);
			txtPassword.Size = new Size(200, 20);
			txtPassword.UseSystemPasswordChar = true;
			lblCookie.Location = new Point(12, 71);
			lblCookie.Size = new Size(70, 20);
			lblCookie.Text = "Cookie";
			txtCookie.Location = new Point(90, 68);
			txtCookie.Size = new Size(200, 60);
			txtCookie.Multiline = true;
			btnOK.Location = new Point(134, 138);
			btnOK.Size = new Size(75, 23);
			btnOK.Text = "OK";
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(215, 138);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Text = "Cancel";
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(304, 173);
			Controls.AddRange(new Control[] { lblQQ, txtQQ, lblPassword, txtPassword, lblCookie, txtCookie, btnOK, btnCancel });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Login";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
