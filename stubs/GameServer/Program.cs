// Stand-in for the game's server, which is not rebuilt here: a small HTTP server on 127.0.0.1
// that answers the Config.SERVICE_* addresses the program uses (game config, player info, friend
// list, commands). It loads its player, items and friends from server-data.json and answers from
// that state; a command changes the state in memory (the file is not written back).
// Start: mono GameServer.exe [port]   (port 8180 by default, addresses under /web/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using LitJson;
using MimeTec.Dragon;
using MimeTec.Dragon.core;
using MimeTec.Dragon.protocol;

namespace GameServer
{
	public class Player
	{
		public string uid;
		public string name;
		public int level;
		public int gold;
		public int cash;
		public int food;
		public bool newcomerBonusClaimed;
	}

	public class Bonus
	{
		public int gold;
		public int cash;
	}

	public class Item
	{
		public int id;
		public string name;
		public int count;
	}

	public class Friend
	{
		public string uid;
		public string name;
	}

	public class ServerData
	{
		public Player player;
		public Bonus newcomerBonus;
		public List<Item> items;
		public List<Friend> friends;
	}

	public static class Program
	{
		private static ServerData data;

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8180;
			data = JsonMapper.ToObject<ServerData>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server-data.json")));
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/web/");
			listener.Start();
			Console.WriteLine("game-server stand-in on http://127.0.0.1:" + port + "/web/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context);
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					context.Response.StatusCode = 500;
				}
				context.Response.Close();
			}
		}

		private static void Answer(HttpListenerContext context)
		{
			MemoryStream body = new MemoryStream();
			context.Request.InputStream.CopyTo(body);
			ByteArray input = new ByteArray(body.ToArray());
			byte[] reply;
			switch (Path.GetFileName(context.Request.Url.AbsolutePath))
			{
			case "service_game.php":
				reply = Encoding.UTF8.GetBytes(GameConfig());
				break;
			case "service_info.php":
				reply = PlayerInfo(input);
				break;
			case "service_list.php":
				reply = FriendList();
				break;
			case "service_command.php":
				reply = Commands(input);
				break;
			default:
				reply = null;
				break;
			}
			if (reply == null)
			{
				context.Response.StatusCode = 404;
				return;
			}
			context.Response.OutputStream.Write(reply, 0, reply.Length);
		}

		/// <summary>
		/// {"items":[{"^0010 需求": id, "name": name}, ...]}, the table GameMain.Load reads.
		/// </summary>
		private static string GameConfig()
		{
			JsonWriter w = new JsonWriter();
			w.WriteObjectStart();
			w.WritePropertyName("items");
			w.WriteArrayStart();
			foreach (Item item in data.items)
			{
				w.WriteObjectStart();
				w.WritePropertyName("^0010 需求");
				w.Write(item.id);
				w.WritePropertyName("name");
				w.Write(item.name);
				w.WriteObjectEnd();
			}
			w.WriteArrayEnd();
			w.WriteObjectEnd();
			return w.ToString();
		}

		/// <summary>
		/// The player a DceUserData asks for, as writeObject(DseUserData) then writeObject(Store);
		/// null (404) for another uid.
		/// </summary>
		private static byte[] PlayerInfo(ByteArray input)
		{
			// Read as DceUserData.writeToBuffer writes it: varint tags 8 (userid) and 18 (gid), each
			// with a string; the request carries no gid.
			string userid = null;
			for (uint tag = input.readTag(); tag != 0u; tag = input.readTag())
			{
				string value = input.readString();
				if (tag == 8u)
				{
					userid = value;
				}
			}
			Player p = data.player;
			if (userid != p.uid)
			{
				return null;
			}
			UserData user = new UserData();
			user.name = p.name;
			user.level = p.level;
			user.gold = p.gold;
			user.cash = p.cash;
			user.food = p.food;
			DseUserData info = new DseUserData();
			info.userdata = user;
			Store store = new Store();
			store.proplist = new List<Props>();
			foreach (Item item in data.items)
			{
				Props props = new Props();
				props.id = item.id;
				props.count = item.count;
				store.proplist.Add(props);
			}
			WritingBuffer output = new WritingBuffer();
			output.writeObject(info);
			output.writeObject(store);
			return output.Buffer;
		}

		/// <summary>
		/// What DseFriendList.readExternal reads: four-byte tags, type as a four-byte int, each
		/// friend as writeObject.
		/// </summary>
		private static byte[] FriendList()
		{
			WritingBuffer output = new WritingBuffer();
			output.writeUnsignedInt(8u);
			output.writeInt(0);
			foreach (Friend f in data.friends)
			{
				FriendInfoLite friend = new FriendInfoLite();
				friend.uid = f.uid;
				friend.name = f.name;
				output.writeUnsignedInt(18u);
				output.writeObject(friend);
			}
			return output.Buffer;
		}

		/// <summary>
		/// Reads the framed commands; each one it knows is answered with a framed reply, any other
		/// id is skipped by its length.
		/// </summary>
		private static byte[] Commands(ByteArray input)
		{
			WritingBuffer output = new WritingBuffer();
			uint bonusId = (uint)new DceWinTencentVipNewerBonus().pid();
			while (input.bytesAvailable > 0u)
			{
				PacketHeader header = new PacketHeader();
				header.Read(input);
				if (header.GetId() != bonusId)
				{
					input.skip(header.GetLength());
					continue;
				}
				new DceWinTencentVipNewerBonus().readExternal(input.readSubDataInput(header.GetLength()));
				input.popLimit(header.GetLength());
				RequestData.writePacket(output, ClaimNewcomerBonus());
			}
			return output.Buffer;
		}

		/// <summary>
		/// The first claim adds the bonus to the player; a later one adds nothing.
		/// </summary>
		private static DseAddResources ClaimNewcomerBonus()
		{
			DseAddResources added = new DseAddResources();
			Player p = data.player;
			if (!p.newcomerBonusClaimed)
			{
				p.newcomerBonusClaimed = true;
				p.gold += data.newcomerBonus.gold;
				p.cash += data.newcomerBonus.cash;
				added.gold = data.newcomerBonus.gold;
				added.cash = data.newcomerBonus.cash;
			}
			return added;
		}
	}
}
