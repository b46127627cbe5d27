namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// PvP reward reply. type and result are always present, while the medal and gold fields are
	/// optional.
	/// </summary>
	public class DseGetPVPAward : Message , IExternalizable
	{
		private int _type;

		private bool _hasType;

		private bool _hasResult;

		private int _result;

		private bool _hasMedaltype;

		private int _medaltype;

		private bool _hasMedalnum;

		private int _medalnum;

		private bool _hasGoldnum;

		private int _goldnum;


		public void removeType() {
			_type = 0;
		}


		/// <summary>
		/// Always true, as is every has property here, whether or not the optional value was sent.
		/// </summary>
		public bool hasType {
			get {
				return true;
			}
		}


		public int type {
			get {
				return _type;
			}
			
			set {
				_type = value;
			}
		}

		public void removeResult() {
			_result = 0;
		}


		public bool hasResult {
			get {
				return true;
			}
		}


		public int result {
			get {
				return _result;
			}
			
			set {
				_result = value;
			}
		}

		public void removeMedaltype() {
			_medaltype = 0;
		}


		public bool hasMedaltype {
			get {
				return true;
			}
		}


		public int medaltype {
			get {
				return _medaltype;
			}
			
			set {
				_medaltype = value;
			}
		}

		public void removeMedalnum() {
			_medalnum = 0;
		}


		public bool hasMedalnum {
			get {
				return true;
			}
		}


		public int medalnum {
			get {
				return _medalnum;
			}
			
			set {
				_medalnum = value;
			}
		}

		public void removeGoldnum() {
			_goldnum = 0;
		}


		public bool hasGoldnum {
			get {
				return true;
			}
		}


		public int goldnum {
			get {
				return _goldnum;
			}
			
			set {
				_goldnum = value;
			}
		}

		override public void writeToBuffer(WritingBuffer d) {
		}

		public void readExternal(IDataInput d) {
			_type = d.readInt();
			_result = d.readInt();
			// A false flag skips the read and keeps the old value, which is 0 on a new instance.
			if (d.readBoolean()){_medaltype = d.readInt();}
			if (d.readBoolean()){_medalnum = d.readInt();}
			if (d.readBoolean()){_goldnum = d.readInt();}
		}
	}
}
