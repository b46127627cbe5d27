/*
 * Holds an embedded ItemLootWar, several int times and counts, an image string, a guide flag, and
 * lists of seeds, war logs, nominated enemies and loot data. The ints and the bool track presence
 * with flags, while data and image count as present when non-null. readExternal decodes tagged
 * protocol-buffer input, reads repeated data blocks into one object and creates each list on its
 * first element. writeToBuffer emits fields 1 to 7 when they are present.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    public class DseItemLootWarData : Message, IExternalizable
    {
		private ItemLootWar _data;
		public List<int> seed;
		public List<ItemLootWarReward> reward;
		public List<ItemLootWarLog> warlog;
		private int _refurbishtime;
		private bool _hasRefurbishtime;
		/// <summary>
		/// The string has no flag: hasImage is true exactly when it is non-null, so both the setter
		/// with null and removeImage clear it.
		/// </summary>
		private string _image;
		public List<ItemLootWarEnemy> nominate;
		private int _nominatecount;
		private bool _hasNominatecount;
		public List<ItemLootWarLootData> lootdata;
		private int _dailyloottime;
		private bool _hasDailyloottime;
		/// <summary>
		/// Flag and value are kept apart so that a guide of false that was set is still written,
		/// while an unset guide is not.
		/// </summary>
		private bool _hasGuide;
		private bool _guide;
		private int _lastlogouttime;
		private bool _hasLastlogouttime;
		public void removeData()
		{
			_data = null;
		}
		
		public bool hasData
		{
			get
			{
				return _data != null;
			}
		}
		
		public ItemLootWar data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
		
		public void removeRefurbishtime()
		{
			_hasRefurbishtime = false;
		}
		
		public bool hasRefurbishtime
		{
			get
			{
				return _hasRefurbishtime;
			}
		}
		
		public int refurbishtime
		{
			get
			{
				return _refurbishtime;
			}
			set
			{
				_refurbishtime = value;
				_hasRefurbishtime = true;
			}
		}
		
		public void removeImage()
		{
			_image = null;
		}
		
		public bool hasImage
		{
			get
			{
				return _image != null;
			}
		}
		
		public string image
		{
			get
			{
				return _image;
			}
			set
			{
				_image = value;
			}
		}
		
		public void removeNominatecount()
		{
			_hasNominatecount = false;
		}
		
		public bool hasNominatecount
		{
			get
			{
				return _hasNominatecount;
			}
		}
		
		public int nominatecount
		{
			get
			{
				return _nominatecount;
			}
			set
			{
				_nominatecount = value;
				_hasNominatecount = true;
			}
		}
		
		public void removeDailyloottime()
		{
			_hasDailyloottime = false;
		}
		
		public bool hasDailyloottime
		{
			get
			{
				return _hasDailyloottime;
			}
		}
		
		public int dailyloottime
		{
			get
			{
				return _dailyloottime;
			}
			set
			{
				_dailyloottime = value;
				_hasDailyloottime = true;
			}
		}
		
		public void removeGuide()
		{
			_hasGuide = false;
		}
		
		public bool hasGuide
		{
			get
			{
				return _hasGuide;
			}
		}
		
		public bool guide
		{
			get
			{
				return _guide;
			}
			set
			{
				_guide = value;
				_hasGuide = true;
			}
		}
		
		public void removeLastlogouttime()
		{
			_hasLastlogouttime = false;
		}
		
		public bool hasLastlogouttime
		{
			get
			{
				return _hasLastlogouttime;
			}
		}
		
		public int lastlogouttime
		{
			get
			{
				return _lastlogouttime;
			}
			set
			{
				_lastlogouttime = value;
				_hasLastlogouttime = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if(this.hasData)
			{
				// Tag 10 is field 1 with wire type 2. The nested ItemLootWar is turned into bytes
				// first so that its length can be written before them.
				d.writeUint32(10);
				byte[] dataBytes = this.data.toByteArray();
				d.writeUint32((uint)dataBytes.Length);
				d.writeRawBytes(dataBytes);
			}
			if(this.hasRefurbishtime)
			{
				d.writeUint32(16);
				d.writeUint32((uint)this.refurbishtime);
			}
			if(this.hasImage)
			{
				// Tag 26 is 3 << 3 | 2, which marks field 3 as a length-delimited string.
				d.writeUint32(26);
				d.writeString(this.image);
			}
			if(this.hasNominatecount)
			{
				d.writeUint32(32);
				d.writeUint32((uint)this.nominatecount);
			}
			if(this.hasDailyloottime)
			{
				d.writeUint32(40);
				d.writeUint32((uint)this.dailyloottime);
			}
			if(this.hasGuide)
			{
				// Tag 48 is field 6 as a varint; the value is written with writeBool and read back
				// with readBool.
				d.writeUint32(48);
				d.writeBool(this.guide);
			}
			if(this.hasLastlogouttime)
			{
				d.writeUint32(56);
				d.writeUint32((uint)this.lastlogouttime);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(true)
			{
				uint tag = d.readTag();
				switch (tag)
				{
				case 0u:
					return;
				case 10u:
				{
					// An existing data object is reused as the target, so a second field-1 block
					// is applied to it rather than to a new object.
					ItemLootWar builder = new ItemLootWar();
					if(this.hasData)
					{
						builder = this.data;
					}
					d.readMessage(builder);
					this.data = builder;
					break;
				}
				case 16u:
				{
					this._refurbishtime = (int)d.readUint32();
					this._hasRefurbishtime = true;
					break;
				}
				case 26u:
				{
					// This is assigned through the property because image's presence comes from
					// its non-null value rather than from a flag.
					this.image = d.readString();
					break;
				}
				case 32u:
				{
					this._nominatecount = (int)d.readUint32();
					this._hasNominatecount = true;
					break;
				}
				case 40u:
				{
					this._dailyloottime = (int)d.readUint32();
					this._hasDailyloottime = true;
					break;
				}
				case 48u:
				{
					this._guide = d.readBool();
					this._hasGuide = true;
					break;
				}
				case 56u:
				{
					this._lastlogouttime = (int)d.readUint32();
					this._hasLastlogouttime = true;
					break;
				}
				case 66u:
				{
					// Tag 66 is field 8 with wire type 2, so the ints arrive as one
					// length-delimited block that readIntArray reads into the lazily created list.
					if(this.seed == null)
					{
						this.seed = new List<int>();
					}
					d.readIntArray(this.seed);
					break;
				}
				// Tags 74, 106 and 114 are fields 9, 13 and 14. Each occurrence decodes one
				// element with readMessage and appends it, keeping wire order.
				case 74u:
				{
					if(this.warlog == null)
					{
						this.warlog = new List<ItemLootWarLog>();
					}
					ItemLootWarLog log = new ItemLootWarLog();
					d.readMessage(log);
					this.warlog.Add(log);
					break;
				}
				case 106u:
				{
					if(this.nominate == null)
					{
						this.nominate = new List<ItemLootWarEnemy>();
					}
					ItemLootWarEnemy enemy = new ItemLootWarEnemy();
					d.readMessage(enemy);
					this.nominate.Add(enemy);
					break;
				}
				case 114u:
				{
					if(this.lootdata == null)
					{
						this.lootdata = new List<ItemLootWarLootData>();
					}
					ItemLootWarLootData lootBuilder = new ItemLootWarLootData();
					d.readMessage(lootBuilder);
					this.lootdata.Add(lootBuilder);
					break;
				}
				default:
				{
					// An end-group tag or a false result from parseUnknownField ends parsing;
					// other unknown fields are skipped and the loop continues.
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
