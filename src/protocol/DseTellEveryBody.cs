/*
 * Holds two integer types, a uid, a text and a further string, each with a presence flag that its
 * setter raises and its remove method clears. writeToBuffer writes every field as a boolean flag
 * followed by the value only when the flag is true. readExternal reads back in that exact order,
 * so the two methods must change together.
 */
namespace MimeTec.Dragon.protocol
{
	public class DseTellEveryBody : Message, IExternalizable
	{
		private int _bigtype;
		private bool _hasBigtype;
		private int _smalltype;
		private bool _hasSmalltype;
		private string _uid;
		private bool _hasUid;
		private string _strtext;
		private bool _hasStrtext;
		private string _gmcontent;
		private bool _hasGmcontent;

		/// <summary>
		/// Clears only the flag; the old value stays readable through bigtype but is no longer
		/// written. The other remove methods here work the same way.
		/// </summary>
		public void removeBigtype()
		{
			_hasBigtype = false;
		}

		public bool hasBigtype
		{
			get { return _hasBigtype; }
		}

		public int bigtype
		{
			get { return _bigtype; }
			set { _bigtype = value; _hasBigtype = true; }
		}

		public void removeSmalltype()
		{
			_hasSmalltype = false;
		}

		public bool hasSmalltype
		{
			get { return _hasSmalltype; }
		}

		public int smalltype
		{
			get { return _smalltype; }
			set { _smalltype = value; _hasSmalltype = true; }
		}

		public void removeUid()
		{
			_hasUid = false;
		}

		public bool hasUid
		{
			get { return _hasUid; }
		}

		public string uid
		{
			get { return _uid; }
			set { _uid = value; _hasUid = true; }
		}

		public void removeStrtext()
		{
			_hasStrtext = false;
		}

		public bool hasStrtext
		{
			get { return _hasStrtext; }
		}

		public string strtext
		{
			get { return _strtext; }
			set { _strtext = value; _hasStrtext = true; }
		}

		public void removeGmcontent()
		{
			_hasGmcontent = false;
		}

		public bool hasGmcontent
		{
			get { return _hasGmcontent; }
		}

		public string gmcontent
		{
			get { return _gmcontent; }
			set { _gmcontent = value; _hasGmcontent = true; }
		}

		/// <summary>
		/// The layout of DseItemLootWarGrow: each field in declaration order behind a presence
		/// boolean, the value only when it is true.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			d.writeBoolean(hasBigtype);
			if (hasBigtype) { d.writeInt(bigtype); }
			d.writeBoolean(hasSmalltype);
			if (hasSmalltype) { d.writeInt(smalltype); }
			d.writeBoolean(hasUid);
			if (hasUid) { d.writeString(uid); }
			d.writeBoolean(hasStrtext);
			if (hasStrtext) { d.writeString(strtext); }
			d.writeBoolean(hasGmcontent);
			if (hasGmcontent) { d.writeString(gmcontent); }
		}

		/// <summary>
		/// When a field's flag reads false, that field is left as it was, so reading into a reused
		/// instance can keep earlier values and flags.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			if (d.readBoolean()) { bigtype = d.readInt(); }
			if (d.readBoolean()) { smalltype = d.readInt(); }
			// Going through the property sets hasUid, whatever string comes back.
			if (d.readBoolean()) { uid = d.readString(); }
			if (d.readBoolean()) { strtext = d.readString(); }
			if (d.readBoolean()) { gmcontent = d.readString(); }
		}
	}
}
