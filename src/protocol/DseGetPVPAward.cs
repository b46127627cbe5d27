/*
 * Holds a PVP award reply: type and result go out as plain ints, then medal type, medal count and
 * gold count each go out as a presence boolean plus an int. Setters for the three optional values
 * raise their flags, and readExternal fills them through those setters, so values read from the
 * stream report as present. Writer and reader must keep the same field order for the stream to
 * line up.
 */
namespace MimeTec.Dragon.protocol
{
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


		/// <summary>
		/// Only zeroes the value; type is still written every time.
		/// </summary>
		public void removeType() {
			_type = 0;
		}


		/// <summary>
		/// Always true, as is hasResult: both are always sent. The medal and gold fields keep
		/// their own flags.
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

		/// <summary>
		/// Dropping the flag makes writeToBuffer send false and skip the int.
		/// </summary>
		public void removeMedaltype() {
			_medaltype = 0;
			_hasMedaltype = false;
		}


		public bool hasMedaltype {
			get {
				return _hasMedaltype;
			}
		}


		public int medaltype {
			get {
				return _medaltype;
			}
			
			set {
				_medaltype = value;
				_hasMedaltype = true;
			}
		}

		public void removeMedalnum() {
			_medalnum = 0;
			_hasMedalnum = false;
		}


		public bool hasMedalnum {
			get {
				return _hasMedalnum;
			}
		}


		public int medalnum {
			get {
				return _medalnum;
			}
			
			set {
				_medalnum = value;
				_hasMedalnum = true;
			}
		}

		public void removeGoldnum() {
			_goldnum = 0;
			_hasGoldnum = false;
		}


		public bool hasGoldnum {
			get {
				return _hasGoldnum;
			}
		}


		public int goldnum {
			get {
				return _goldnum;
			}
			
			set {
				_goldnum = value;
				_hasGoldnum = true;
			}
		}

		/// <summary>
		/// Example: with only goldnum set to 50, after type and result it writes false, false,
		/// true, 50.
		/// </summary>
		override public void writeToBuffer(WritingBuffer d) {
			d.writeInt(_type);
			d.writeInt(_result);
			d.writeBoolean(hasMedaltype);
			if (hasMedaltype){d.writeInt(_medaltype);}
			d.writeBoolean(hasMedalnum);
			if (hasMedalnum){d.writeInt(_medalnum);}
			d.writeBoolean(hasGoldnum);
			if (hasGoldnum){d.writeInt(_goldnum);}
		}

		public void readExternal(IDataInput d) {
			_type = d.readInt();
			_result = d.readInt();
			if (d.readBoolean()){medaltype = d.readInt();}
			if (d.readBoolean()){medalnum = d.readInt();}
			if (d.readBoolean()){goldnum = d.readInt();}
		}
	}
}
