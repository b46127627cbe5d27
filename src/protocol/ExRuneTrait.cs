namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Each field pairs with a has-flag. Setters raise it, and remove methods only lower it, so the
	/// last value stays readable through the getter.
	/// </summary>
	public class ExRuneTrait : Message, IExternalizable
	{
		private int _id;
		private bool _hasId;
		private int _traittype;
		private bool _hasTraittype;
		private int _traitnum;
		private bool _hasTraitnum;

		public void removeId()
		{
			_hasId = false;
		}

		public bool hasId
		{
			get { return _hasId; }
		}

		public int id
		{
			get { return _id; }
			set { _id = value; _hasId = true; }
		}

		public void removeTraittype()
		{
			_hasTraittype = false;
		}

		public bool hasTraittype
		{
			get { return _hasTraittype; }
		}

		public int traittype
		{
			get { return _traittype; }
			set { _traittype = value; _hasTraittype = true; }
		}

		public void removeTraitnum()
		{
			_hasTraitnum = false;
		}

		public bool hasTraitnum
		{
			get { return _hasTraitnum; }
		}

		public int traitnum
		{
			get { return _traitnum; }
			set { _traitnum = value; _hasTraitnum = true; }
		}

		public void readExternal(IDataInput d)
		{
		}
	}
}
