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

		/// <summary>
		/// The layout of ExRuneRandInfo: a tag byte (field number shifted left 3) and a four-byte
		/// value, fields 1 to 3 in declaration order.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasId)
			{
				d.writeUInt(8, (uint)id);
			}
			if (hasTraittype)
			{
				d.writeUInt(16, (uint)traittype);
			}
			if (hasTraitnum)
			{
				d.writeUInt(24, (uint)traitnum);
			}
		}

		/// <summary>
		/// Ends at field 0 or the end of the input; other fields are skipped.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			while (d.bytesAvailable > 0u)
			{
				uint tag = d.readUByte();
				switch (tag >> 3)
				{
					case 0u:
						return;
					case 1u:
						id = d.readInt();
						continue;
					case 2u:
						traittype = d.readInt();
						continue;
					case 3u:
						traitnum = d.readInt();
						continue;
				}
				d.handleUnknown(tag);
			}
		}
	}
}
