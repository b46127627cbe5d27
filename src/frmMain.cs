using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MimeTec.Dragon.core;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon
{
	/// <summary>
	/// Main window. On load it reads the game data from the game server, asks the server for the
	/// signed-in player and shows what comes back, and starts the command timer that sends the
	/// queued commands. Its buttons open the bag, the friends chooser and the web window, and claim
	/// the newcomer bonus.
	/// </summary>
	public class frmMain : Form
	{
		private Label lblName;
		private Label lblLevel;
		private Label lblGold;
		private Label lblCash;
		private Label lblFood;
		private Button btnBag;
		private Button btnFriends;
		private Button btnWeb;
		private Button btnBonus;
		private Timer tmrCommands;
		private UserData player;
		private List<Props> items = new List<Props>();
		private Dictionary<string, string> chosenFriends = new Dictionary<string, string>();

		public frmMain()
		{
			InitializeComponent();
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			GameMain.Load();
			RequestData request = RequestData.getInstance();
			// Both handlers are set before the request, so a reply that comes during it is
			// handled.
			request.playerInfoArrived += new Action<DseUserData, Store>(ShowPlayer);
			request.pkgMap.SetPkgHandler((uint)new DseAddResources().pid(), new Action<DseAddResources>(AddResources));
			request.requestPlayerInfo(User.QQ);
			// The WinForms timer ticks on the UI thread, so queued commands are sent between UI
			// events.
			tmrCommands.Interval = Config.TIMER_COMMANDS;
			tmrCommands.Start();
		}

		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			tmrCommands.Stop();
			// A new delegate to the same method and target equals the one added, so this removes
			// it.
			RequestData.getInstance().playerInfoArrived -= new Action<DseUserData, Store>(ShowPlayer);
			RequestData.getInstance().pkgMap.SetPkgHandler((uint)new DseAddResources().pid(), null);
		}

		private void ShowPlayer(DseUserData data, Store store)
		{
			player = data.userdata;
			// A missing item list becomes empty, so the bag always gets a list.
			items = store.proplist ?? new List<Props>();
			lblName.Text = player.name;
			ShowResources();
		}

		private void ShowResources()
		{
			lblLevel.Text = "Level " + player.level;
			lblGold.Text = "Gold " + player.gold;
			lblCash.Text = "Cash " + player.cash;
			lblFood.Text = "Food " + player.food;
		}

		/// <summary>
		/// The server's answer to a command: what it added to the player.
		/// </summary>
		private void AddResources(DseAddResources added)
		{
			// Resources that arrive before the player data are dropped, not added later.
			if (player == null)
			{
				return;
			}
			player.gold += added.gold;
			player.cash += added.cash;
			player.food += added.food;
			ShowResources();
		}

		private void tmrCommands_Tick(object sender, EventArgs e)
		{
			RequestData.getInstance().onTimerHandler();
		}

		private void btnBonus_Click(object sender, EventArgs e)
		{
			RequestData.getInstance().queueCommand(new DceWinTencentVipNewerBonus());
		}

		private void btnBag_Click(object sender, EventArgs e)
		{
			using (frmBagInfo bag = new frmBagInfo())
			{
				bag.ShowItems(items);
				bag.ShowDialog(this);
			}
		}

		/// <summary>
		/// Offers the player's friends and keeps the ones chosen.
		/// </summary>
		private void btnFriends_Click(object sender, EventArgs e)
		{
			DseFriendList list = RequestData.getInstance().requestFriendList();
			using (frmFriends friends = new frmFriends())
			{
				friends.selectedFriends = new Dictionary<string, string>();
				if (list != null && list.friendList != null)
				{
					foreach (FriendInfoLite friend in list.friendList)
					{
						// Keyed by uid: a uid listed twice keeps the last name.
						friends.selectedFriends[friend.uid] = friend.name;
					}
				}
				if (friends.ShowDialog(this) == DialogResult.OK)
				{
					// Only on OK does the dialog's dictionary replace the kept one. On cancel the
					// old choice stays.
					chosenFriends = friends.selectedFriends;
				}
			}
		}

		/// <summary>
		/// Asks for an address, makes it the start page and opens it in the web window.
		/// </summary>
		private void btnWeb_Click(object sender, EventArgs e)
		{
			using (frmInputBox input = new frmInputBox())
			{
				input.Text = "Address";
				input.InputText = Config.URL_SERVER;
				// On cancel the start page is left as it was and no web window opens.
				if (input.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				Program.SetHome(input.InputText);
			}
			new frmWeb().Show(this);
		}

		private void InitializeComponent()
		{
			lblName = new Label();
			lblLevel = new Label();
			lblGold = new Label();
			lblCash = new Label();
			lblFood = new Label();
			btnBag = new Button();
			btnFriends = new Button();
			btnWeb = new Button();
			btnBonus = new Button();
			tmrCommands = new Timer();
			SuspendLayout();
			Label[] labels = new Label[] { lblName, lblLevel, lblGold, lblCash, lblFood };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Location = new Point(12, 12 + i * 24);
				labels[i].Size = new Size(200, 20);
			}
			Button[] buttons = new Button[] { btnBag, btnFriends, btnWeb, btnBonus };
			string[] texts = new string[] { "Bag", "Friends", "Web", "Bonus" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Location = new Point(12 + i * 81, 136);
				buttons[i].Size = new Size(75, 23);
				buttons[i].Text = texts[i];
			}
			btnBag.Click += new EventHandler(btnBag_Click);
			btnFriends.Click += new EventHandler(btnFriends_Click);
			btnWeb.Click += new EventHandler(btnWeb_Click);
			btnBonus.Click += new EventHandler(btnBonus_Click);
			tmrCommands.Tick += new EventHandler(tmrCommands_Tick);
			ClientSize = new Size(348, 172);
			Controls.AddRange(labels);
			Controls.AddRange(buttons);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Dragon";
			Load += new EventHandler(frmMain_Load);
			FormClosed += new FormClosedEventHandler(frmMain_FormClosed);
			ResumeLayout(false);
		}
	}
}
