/*
 * Carries an optional user id and gid, each present when not null; writeToBuffer sends each as a
 * presence boolean followed by the string, and readExternal reads them back in that order.
 */
namespace MimeTec.Dragon.protocol
{
	public class DceUserMapData : Message , IExternalizable
	{

		private string _userid;

		private string _gid;


		/// <summary>
		/// Nulling the field makes hasUserid false, so the next write sends only a false flag for
		/// it.
		/// </summary>
		public void removeUserid() {
			_userid = null;
		}


		/// <summary>
		/// True when userid is not null, as after a read that carried it.
		/// </summary>
		public bool hasUserid {
			get {
				return _userid != null;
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
				return _gid != null;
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
			d.writeBoolean(hasUserid);
			if (hasUserid){d.writeString(_userid);}
			d.writeBoolean(hasGid);
			if (hasGid){d.writeString(_gid);}
		}

		public void readExternal(IDataInput d) {
			if (d.readBoolean()){_userid = d.readString();}
			if (d.readBoolean()){_gid = d.readString();}
		}
	}
}
