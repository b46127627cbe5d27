namespace MimeTec.Dragon.protocol
{
	public class DceUserMapData : Message , IExternalizable
	{

		private string _userid;

		private string _gid;


		public void removeUserid() {
			_userid = null;
		}


		/// <summary>
		/// Always true, even when userid was never read.
		/// </summary>
		public bool hasUserid {
			get {
				return true;
			}
		}


		public string userid {
			get {
				return _userid;
			}
			
			set {
				_userid = value;
			}
		}

		public void removeGid() {
			_gid = null;
		}


		public bool hasGid {
			get {
				return true;
			}
		}


		public string gid {
			get {
				return _gid;
			}
			
			set {
				_gid = value;
			}
		}

		override public void writeToBuffer(WritingBuffer d) {
		}

		/// <summary>
		/// Both strings are optional, and a missing one stays null on a fresh instance.
		/// </summary>
		public void readExternal(IDataInput d) {
			if (d.readBoolean()){_userid = d.readString();}
			if (d.readBoolean()){_gid = d.readString();}
		}
	}
}
