/*
 * Modal dialog: the caller fills selectedFriends with id-to-name pairs and shows the form. After
 * OK, the same property holds only the friends that were checked, while Quit leaves the dictionary
 * as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MimeTec.Dragon
{
	public class frmFriends : Form
	{
		public frmFriends()
		{
			InitializeComponent();
		}

		public Dictionary<string, string> selectedFriends
		{
			get { return _selFriends; }
			set { _selFriends = value; }
		}

		/// <summary>
		/// Lists the friends that selectedFriends holds when the window opens (id -> name), one row
		/// each with the name in the first column and the id in the second.
		/// </summary>
		private void frmFriends_Load(object sender, EventArgs e)
		{
			lvFriends.Items.Clear();
			if (_selFriends == null)
			{
				return;
			}
			foreach (KeyValuePair<string, string> friend in _selFriends)
			{
				lvFriends.Items.Add(new ListViewItem(new string[] { friend.Value, friend.Key }));
			}
		}

		/// <summary>
		/// Hands back only the checked friends through selectedFriends.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			Dictionary<string, string> chosen = new Dictionary<string, string>();
			foreach (ListViewItem item in lvFriends.CheckedItems)
			{
				// The id in the second column becomes the key, so two rows with the same id
				// produce a single entry.
				chosen[item.SubItems[1].Text] = item.Text;
			}
			_selFriends = chosen;
			// Setting DialogResult on a form shown modally closes it.
			DialogResult = DialogResult.OK;
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			lvFriends = new ListView();
			btnOK = new Button();
			btnQuit = new Button();
			SuspendLayout();
			lvFriends.CheckBoxes = true;
			lvFriends.Columns.Add("Name", 160);
			lvFriends.Columns.Add("Id", 100);
			lvFriends.FullRowSelect = true;
			lvFriends.Location = new System.Drawing.Point(12, 12);
			lvFriends.Name = "lvFriends";
			lvFriends.Size = new System.Drawing.Size(280, 260);
			lvFriends.View = View.Details;
			btnOK.Location = new System.Drawing.Point(136, 282);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.Text = "OK";
			btnOK.Click += new EventHandler(btnOK_Click);
			btnQuit.Location = new System.Drawing.Point(217, 282);
			btnQuit.Name = "btnQuit";
			btnQuit.Size = new System.Drawing.Size(75, 23);
			btnQuit.Text = "Quit";
			btnQuit.Click += new EventHandler(btnQuit_Click);
			AcceptButton = btnOK;
			CancelButton = btnQuit;
			ClientSize = new System.Drawing.Size(304, 317);
			Controls.Add(lvFriends);
			Controls.Add(btnOK);
			Controls.Add(btnQuit);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "frmFriends";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Friends";
			Load += new EventHandler(frmFriends_Load);
			ResumeLayout(false);
		}

		private IContainer components;

		private ListView lvFriends;

		private Button btnOK;

		private Button btnQuit;

		/// <summary>
		/// This field holds the input before the dialog is shown and the checked result after OK.
		/// </summary>
		private Dictionary<string, string> _selFriends;
	}
}
