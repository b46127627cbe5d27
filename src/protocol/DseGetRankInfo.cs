/*
 * Holds a ranking reply: scalar counters and times, one embedded ExUserRankData for the user's own
 * entry, and lists of rank entries and PvP records. Each int field pairs with a presence flag that
 * its setter or readExternal sets and its remove method clears, while userself counts as present
 * when it is non-null. readExternal dispatches on protocol-buffer tags, fills lists lazily and
 * reads repeated userself blocks into one object. writeToBuffer emits each present scalar as a
 * varint and userself as a length-prefixed block.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    public class DseGetRankInfo : Message, IExternalizable
    {
		private int _type;
		private bool _hasType;
		public List<ExUserRankData> userrank;
		/// <summary>
		/// There is no separate flag here: hasUserself tests for null, so assigning null through
		/// the setter clears presence just as removeUserself does.
		/// </summary>
		private ExUserRankData _userself;
		private int _ranksum;
		private bool _hasRanksum;
		private int _pvpcount;
		private bool _hasPvpcount;
		private int _pvpwincnt;
		private bool _hasPvpwincnt;
		private int _getpvpawardtime;
		private bool _hasGetpvpawardtime;
		private int _pvpcountrecoverday;
		private bool _hasPvpcountrecoverday;
		private int _todaybuypvpcount;
		private bool _hasTodaybuypvpcount;
		/// <summary>
		/// Like userrank, this list stays null until readExternal meets its first element, so
		/// callers must check for null before iterating.
		/// </summary>
		public List<ExPVPRecordData> pvprecordlist;
		private int _ranktype;
		private bool _hasRanktype;
		public void removeType()
		{
			_hasType = false;
		}
		
		public bool hasType
		{
			get
			{
				return _hasType;
			}
		}
		
		public int type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
				_hasType = true;
			}
		}
		
		public void removeUserself()
		{
			_userself = null;
		}
		
		public bool hasUserself
		{
			get
			{
				return _userself != null;
			}
		}
		
		public ExUserRankData userself
		{
			get
			{
				return _userself;
			}
			set
			{
				_userself = value;
			}
		}
		
		public void removeRanksum()
		{
			_hasRanksum = false;
		}
		
		public bool hasRanksum
		{
			get
			{
				return _hasRanksum;
			}
		}
		
		public int ranksum
		{
			get
			{
				return _ranksum;
			}
			set
			{
				_ranksum = value;
				_hasRanksum = true;
			}
		}
		
		public void removePvpcount()
		{
			_hasPvpcount = false;
		}
		
		public bool hasPvpcount
		{
			get
			{
				return _hasPvpcount;
			}
		}
		
		public int pvpcount
		{
			get
			{
				return _pvpcount;
			}
			set
			{
				_pvpcount = value;
				_hasPvpcount = true;
			}
		}
		
		public void removePvpwincnt()
		{
			_hasPvpwincnt = false;
		}
		
		public bool hasPvpwincnt
		{
			get
			{
				return _hasPvpwincnt;
			}
		}
		
		public int pvpwincnt
		{
			get
			{
				return _pvpwincnt;
			}
			set
			{
				_pvpwincnt = value;
				_hasPvpwincnt = true;
			}
		}
		
		public void removeGetpvpawardtime()
		{
			_hasGetpvpawardtime = false;
		}
		
		public bool hasGetpvpawardtime
		{
			get
			{
				return _hasGetpvpawardtime;
			}
		}
		
		public int getpvpawardtime
		{
			get
			{
				return _getpvpawardtime;
			}
			set
			{
				_getpvpawardtime = value;
				_hasGetpvpawardtime = true;
			}
		}
		
		public void removePvpcountrecoverday()
		{
			_hasPvpcountrecoverday = false;
		}
		
		public bool hasPvpcountrecoverday
		{
			get
			{
				return _hasPvpcountrecoverday;
			}
		}
		
		public int pvpcountrecoverday
		{
			get
			{
				return _pvpcountrecoverday;
			}
			set
			{
				_pvpcountrecoverday = value;
				_hasPvpcountrecoverday = true;
			}
		}
		
		public void removeTodaybuypvpcount()
		{
			_hasTodaybuypvpcount = false;
		}
		
		public bool hasTodaybuypvpcount
		{
			get
			{
				return _hasTodaybuypvpcount;
			}
		}
		
		public int todaybuypvpcount
		{
			get
			{
				return _todaybuypvpcount;
			}
			set
			{
				_todaybuypvpcount = value;
				_hasTodaybuypvpcount = true;
			}
		}
		
		public void removeRanktype()
		{
			_hasRanktype = false;
		}
		
		public bool hasRanktype
		{
			get
			{
				return _hasRanktype;
			}
		}
		
		public int ranktype
		{
			get
			{
				return _ranktype;
			}
			set
			{
				_ranktype = value;
				_hasRanktype = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if(this.hasType)
			{
				d.writeUint32(8);
				d.writeUint32((uint)this.type);
			}
			if(this.hasUserself)
			{
				// Tag 18 is field 2 with wire type 2. The nested message is serialized first so
				// that its byte length can be written before the bytes themselves.
				d.writeUint32(18);
				byte[] userselfBytes = this.userself.toByteArray();
				d.writeUint32((uint)userselfBytes.Length);
				d.writeRawBytes(userselfBytes);
			}
			if(this.hasRanksum)
			{
				// The remaining scalars follow in field order, each tag being the field number
				// shifted left by three with wire type 0: 24 is field 3, 32 is field 4, and so on
				// up to 72 for field 9.
				d.writeUint32(24);
				d.writeUint32((uint)this.ranksum);
			}
			if(this.hasPvpcount)
			{
				d.writeUint32(32);
				d.writeUint32((uint)this.pvpcount);
			}
			if(this.hasPvpwincnt)
			{
				d.writeUint32(40);
				d.writeUint32((uint)this.pvpwincnt);
			}
			if(this.hasGetpvpawardtime)
			{
				d.writeUint32(48);
				d.writeUint32((uint)this.getpvpawardtime);
			}
			if(this.hasPvpcountrecoverday)
			{
				d.writeUint32(56);
				d.writeUint32((uint)this.pvpcountrecoverday);
			}
			if(this.hasTodaybuypvpcount)
			{
				d.writeUint32(64);
				d.writeUint32((uint)this.todaybuypvpcount);
			}
			if(this.hasRanktype)
			{
				d.writeUint32(72);
				d.writeUint32((uint)this.ranktype);
			}
		}
		
		/// <summary>
		/// Parsing does not clear earlier state: on an instance that was used before, scalars
		/// missing from the input keep their values and lists are appended to.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			while(true)
			{
				uint tag = d.readTag();
				switch (tag)
				{
				case 0u:
					return;
				case 8u:
				{
					// Values come back through an int cast, so an unsigned value above 2147483647,
					// such as 4294967295, reads as -1.
					this._type = (int)d.readUint32();
					this._hasType = true;
					break;
				}
				case 18u:
				{
					// If userself already exists, the new bytes are read into that same object
					// instead of a fresh one, so a later occurrence of field 2 is applied to the
					// earlier object rather than discarding it.
					ExUserRankData builder = new ExUserRankData();
					if(this.hasUserself)
					{
						builder = this.userself;
					}
					d.readMessage(builder);
					this.userself = builder;
					break;
				}
				case 24u:
				{
					this._ranksum = (int)d.readUint32();
					this._hasRanksum = true;
					break;
				}
				case 32u:
				{
					this._pvpcount = (int)d.readUint32();
					this._hasPvpcount = true;
					break;
				}
				case 40u:
				{
					this._pvpwincnt = (int)d.readUint32();
					this._hasPvpwincnt = true;
					break;
				}
				case 48u:
				{
					this._getpvpawardtime = (int)d.readUint32();
					this._hasGetpvpawardtime = true;
					break;
				}
				case 56u:
				{
					this._pvpcountrecoverday = (int)d.readUint32();
					this._hasPvpcountrecoverday = true;
					break;
				}
				case 64u:
				{
					this._todaybuypvpcount = (int)d.readUint32();
					this._hasTodaybuypvpcount = true;
					break;
				}
				case 72u:
				{
					this._ranktype = (int)d.readUint32();
					this._hasRanktype = true;
					break;
				}
				// Tags 82 and 90 are fields 10 and 11, both length-delimited. Each occurrence
				// decodes one record and appends it, so each list keeps wire order.
				case 82u:
				{
					if(this.pvprecordlist == null)
					{
						this.pvprecordlist = new List<ExPVPRecordData>();
					}
					ExPVPRecordData record = new ExPVPRecordData();
					d.readMessage(record);
					this.pvprecordlist.Add(record);
					break;
				}
				case 90u:
				{
					if(this.userrank == null)
					{
						this.userrank = new List<ExUserRankData>();
					}
					ExUserRankData rankBuilder = new ExUserRankData();
					d.readMessage(rankBuilder);
					this.userrank.Add(rankBuilder);
					break;
				}
				default:
				{
					// An end-group tag closes this message when it is embedded as a group. Any
					// other unknown tag goes to parseUnknownField, and a false result from it ends
					// parsing.
					if(WireType.isEndGroupTag(tag))
					{
						return;
					}
					if(!this.parseUnknownField(d, tag))
					{
						return;
					}
					break;
				}
				}
			}
		}
    }
}
