using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MimeTec;
using MimeTec.Dragon;
using MimeTec.Dragon.core;
using MimeTec.Dragon.protocol;
using Xunit;

namespace Dragon.Tests
{
	// These run against the game-server stand-in (stubs/GameServer) that .ci/run starts on
	// 127.0.0.1:8180; its data file holds the player 10001 "Ember".
	[Collection("UI")]
	public class MainWindowTests
	{
		private static string[] Texts(Form form)
		{
			return form.Controls.Cast<Control>().Select(c => c.Text).ToArray();
		}

		[Fact]
		public void MainWindowShowsThePlayerAndItsBonusArrivesOnTheCommandTimer()
		{
			User.QQ = "10001";
			using (frmMain main = new frmMain())
			{
				main.Show();
				Assert.Contains("Ember", Texts(main));
				Assert.Contains("Level 12", Texts(main));
				Assert.Contains("Food 300", Texts(main));
				main.Controls.OfType<Button>().First(b => b.Text == "Bonus").PerformClick();
				RequestData.getInstance().onTimerHandler();
				// The bonus is added once, whichever claim came first: 5000 + 1000.
				Assert.Contains("Gold 6000", Texts(main));
				main.Close();
			}
		}

		[Fact]
		public void BagListsThePlayersItemsByNameFromTheGameData()
		{
			Store store = null;
			System.Action<DseUserData, Store> keep = (data, items) => store = items;
			RequestData.getInstance().playerInfoArrived += keep;
			RequestData.getInstance().requestPlayerInfo("10001");
			RequestData.getInstance().playerInfoArrived -= keep;
			using (frmBagInfo bag = new frmBagInfo())
			{
				bag.ShowItems(store.proplist);
				ListView list = bag.Controls.OfType<ListView>().Single();
				string[][] rows = list.Items.Cast<ListViewItem>().Select(r => new[] { r.Text, r.SubItems[1].Text }).ToArray();
				Assert.Equal(new[] { new[] { "Dragon egg", "2" }, new[] { "Fire stone", "5" }, new[] { "Meat", "40" } }, rows);
			}
		}

		[Fact]
		public void GameMainLooksItemsUpInTheServersItemTable()
		{
			GameMain.Load();
			Assert.Equal("Fire stone", GameMain.GetItem(2003).getString("name"));
			Assert.Null(GameMain.GetItem(9999));
		}
	}
}
