namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Every member follows the has-flag pattern. Zero or null with its flag set still counts as
	/// present, so test the flag rather than the value.
	/// </summary>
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
			// Assigning null still sets _hasUid to true.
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

		public void readExternal(IDataInput d)
		{
		}
	}
}
