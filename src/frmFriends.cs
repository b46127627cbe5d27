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

		private void frmFriends_Load(object sender, EventArgs e)
		{
			
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		private IContainer components;

		private ListView lvFriends;

		private Button btnOK;

		private Button btnQuit;

		private Dictionary<string, string> _selFriends;
	}
}
