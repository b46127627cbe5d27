/*
 * Holds two times, a boss count, a boss addition, a list of boss records and a pass flag; each
 * scalar has a presence flag that its setter raises. writeToBuffer writes each present field
 * behind a tag carrying its field number, and readExternal reads tags until the input ends,
 * dispatching on that number. Integers travel as decimal text, and each boss is a nested message
 * under its own field-5 tag.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	public class DseGetBattleInfo : Message, IExternalizable
	{
		private int _lastbossrefreshtime;
		private bool _hasLastbossrefreshtime;
		private int _lastbosscounttime;
		private bool _hasLastbosscounttime;
		private int _bosscount;
		private bool _hasBosscount;
		private int _bossadd;
		private bool _hasBossadd;
		/// <summary>
		/// Null until it is assigned or the first field-5 entry is read; a null or empty list
		/// writes nothing, and it has no presence flag.
		/// </summary>
		public List<ExBossData> bosslist;
		private bool _passboss;
		private bool _hasPassboss;

		public void removeLastbossrefreshtime()
		{
			_hasLastbossrefreshtime = false;
		}

		public bool hasLastbossrefreshtime
		{
			get { return _hasLastbossrefreshtime; }
		}

		public int lastbossrefreshtime
		{
			get { return _lastbossrefreshtime; }
			set { _lastbossrefreshtime = value; _hasLastbossrefreshtime = true; }
		}

		public void removeLastbosscounttime()
		{
			_hasLastbosscounttime = false;
		}

		public bool hasLastbosscounttime
		{
			get { return _hasLastbosscounttime; }
		}

		public int lastbosscounttime
		{
			get { return _lastbosscounttime; }
			set { _lastbosscounttime = value; _hasLastbosscounttime = true; }
		}

		public void removeBosscount()
		{
			_hasBosscount = false;
		}

		public bool hasBosscount
		{
			get { return _hasBosscount; }
		}

		public int bosscount
		{
			get { return _bosscount; }
			set { _bosscount = value; _hasBosscount = true; }
		}

		public void removeBossadd()
		{
			_hasBossadd = false;
		}

		public bool hasBossadd
		{
			get { return _hasBossadd; }
		}

		public int bossadd
		{
			get { return _bossadd; }
			set { _bossadd = value; _hasBossadd = true; }
		}

		public void removePassboss()
		{
			_hasPassboss = false;
		}

		public bool hasPassboss
		{
			get { return _hasPassboss; }
		}

		public bool passboss
		{
			get { return _passboss; }
			set { _passboss = value; _hasPassboss = true; }
		}

		/// <summary>
		/// The layout of DseUserUserData and DseRuneList: fields 1 to 6 in declaration order,
		/// numbers as text, each boss after its length, passboss as a boolean.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasLastbossrefreshtime)
			{
				writeTag(d, WireType.VARINT, 1u);
				// The int goes out as its decimal string, so 300 becomes "300", which readExternal
				// turns back with int.Parse.
				d.writeString(lastbossrefreshtime.ToString());
			}
			if (hasLastbosscounttime)
			{
				writeTag(d, WireType.VARINT, 2u);
				d.writeString(lastbosscounttime.ToString());
			}
			if (hasBosscount)
			{
				writeTag(d, WireType.VARINT, 3u);
				d.writeString(bosscount.ToString());
			}
			if (hasBossadd)
			{
				writeTag(d, WireType.VARINT, 4u);
				d.writeString(bossadd.ToString());
			}
			if (bosslist != null)
			{
				foreach (ExBossData val in bosslist)
				{
					// One tag per element, so a three-boss list gives three field-5 entries, which
					// the reader appends in the same order.
					writeTag(d, WireType.LENGTH_DELIMITED, 5u);
					d.writeMessage(val);
				}
			}
			if (hasPassboss)
			{
				writeTag(d, WireType.VARINT, 6u);
				d.writeBoolean(passboss);
			}
		}

		public void readExternal(IDataInput d)
		{
			while (d.position < d.length)
			{
				// Shifting the tag right by 3 drops the wire-type bits and leaves the field
				// number.
				switch (d.readTag() >> 3)
				{
					case 1u:
						// int.Parse throws a FormatException when the text is not an integer, and
						// that exception leaves readExternal.
						lastbossrefreshtime = int.Parse(d.readString());
						break;
					case 2u:
						lastbosscounttime = int.Parse(d.readString());
						break;
					case 3u:
						bosscount = int.Parse(d.readString());
						break;
					case 4u:
						bossadd = int.Parse(d.readString());
						break;
					case 5u:
						ExBossData val = new ExBossData();
						d.readMessage(val);
						if (bosslist == null)
						{
							bosslist = new List<ExBossData>();
						}
						bosslist.Add(val);
						break;
					case 6u:
						passboss = d.readBoolean();
						break;
					// An unknown field number stops reading; the remaining bytes stay unread, and
					// fields already read stay set.
					default:
						return;
				}
			}
		}
	}
}
