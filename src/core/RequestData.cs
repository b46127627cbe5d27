using System.Collections;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.core { 
	public class RequestData {
		
		public RequestData()
		{
		}
		
		public static RequestData getInstance()
		{
			return instance;
		}
		
		void onTimerHandler(params object[] _args)
		{
		}
		
		void queueCommand(IExternalizable pkg)
		{
		}
		
		public void sendCommands()
		{
		}
		
		public void requestPlayerInfo(string playerUID)
		{
			
		}
		
		/// <summary>
		/// Reached through getInstance, but the constructor stays public, so other instances can
		/// still be made.
		/// </summary>
		private static RequestData instance;
		private System.Collections.ArrayList commandQueue = new System.Collections.ArrayList ();
	}
}
