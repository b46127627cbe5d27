using System;
using System.Collections;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.core { 
	public class RequestData {
		
		public RequestData()
		{
		}
		
		public static RequestData getInstance()
		{
			if (instance == null)
			{
				instance = new RequestData();
			}
			return instance;
		}
		
		/// <summary>
		/// Runs on the command timer (Config.TIMER_COMMANDS): sends what the queue holds.
		/// </summary>
		public void onTimerHandler(params object[] _args)
		{
			if (commandQueue.Count > 0)
			{
				sendCommands();
			}
		}
		
		public void queueCommand(IExternalizable pkg)
		{
			commandQueue.Add(pkg);
		}
		
		/// <summary>
		/// Posts the queued commands, each framed by a PacketHeader, to Config.SERVICE_COMMAND and
		/// hands the reply's packets to their handlers.
		/// </summary>
		public void sendCommands()
		{
			WritingBuffer buffer = new WritingBuffer();
			foreach (IExternalizable pkg in commandQueue)
			{
				writePacket(buffer, pkg);
			}
			commandQueue.Clear();
			byte[] reply = Program.Http.PostBytes(Config.SERVICE_COMMAND, buffer.Buffer);
			if (reply != null)
			{
				readPackets(new ByteArray(reply));
			}
		}
		
		/// <summary>
		/// pkg after its header (id = its pid); the header's length, left 0 by Write, is filled in
		/// once the body is written.
		/// </summary>
		internal static void writePacket(WritingBuffer d, IExternalizable pkg)
		{
			PacketHeader header = new PacketHeader();
			header.SetId((uint)pkg.pid());
			uint start = d.position;
			header.Write(d);
			uint body = d.position;
			pkg.writeToBuffer(d);
			d.writeUnsignedInt_At(d.position - body, (int)start);
		}
		
		/// <summary>
		/// Reads packets to the end of d: each one whose id has a class in pkgMap is read and
		/// handed to its handler; any other is skipped by its length.
		/// </summary>
		internal void readPackets(IDataInput d)
		{
			while (d.bytesAvailable > 0u)
			{
				PacketHeader header = new PacketHeader();
				header.Read(d);
				IExternalizable pkg = pkgMap.GetPkg(header.GetId());
				if (pkg == null)
				{
					d.skip(header.GetLength());
					continue;
				}
				pkg.readExternal(d.readSubDataInput(header.GetLength()));
				d.popLimit(header.GetLength());
				Delegate handler = pkgMap.GetPkgHandler(header.GetId());
				if (handler != null)
				{
					handler.DynamicInvoke(pkg);
				}
			}
		}
		
		/// <summary>
		/// Asks Config.SERVICE_GET_PLAYER_INFO for the player; the reply holds the player's
		/// DseUserData and Store (written with writeObject), handed on through playerInfoArrived.
		/// </summary>
		public void requestPlayerInfo(string playerUID)
		{
			DceUserData request = new DceUserData();
			request.userid = playerUID;
			byte[] reply = Program.Http.PostBytes(Config.SERVICE_GET_PLAYER_INFO, request.toByteArray());
			if (reply == null || reply.Length == 0)
			{
				return;
			}
			ByteArray input = new ByteArray(reply);
			DseUserData user = input.readObject() as DseUserData;
			Store store = input.readObject() as Store;
			if (playerInfoArrived != null)
			{
				playerInfoArrived(user, store);
			}
		}
		
		/// <summary>
		/// The friend list from Config.SERVICE_GET_FRIEND_LIST, or null when the request fails.
		/// </summary>
		public DseFriendList requestFriendList()
		{
			byte[] reply = Program.Http.PostBytes(Config.SERVICE_GET_FRIEND_LIST, new DceFriendList().toByteArray());
			if (reply == null)
			{
				return null;
			}
			DseFriendList list = new DseFriendList();
			list.readExternal(new ByteArray(reply));
			return list;
		}
		
		/// <summary>
		/// Packet id -> message class and handler, filled by ProtocolMgr; handlers are registered
		/// here with SetPkgHandler.
		/// </summary>
		public PkgMap pkgMap = new ProtocolMgr().GetPkgMap();
		
		public event Action<DseUserData, Store> playerInfoArrived;
		
		/// <summary>
		/// Reached through getInstance, but the constructor stays public, so other instances can
		/// still be made.
		/// </summary>
		private static RequestData instance;
		private System.Collections.ArrayList commandQueue = new System.Collections.ArrayList ();
	}
}
