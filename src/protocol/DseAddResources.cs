/*
 * Carries eight optional integer amounts, each stored with a presence flag that its setter raises
 * and its remove method clears while resetting the value to 0. writeToBuffer sends only the
 * present amounts, and readExternal restores them through the same setters. As a result, a decoded
 * message reports as present exactly the fields that arrived.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2041538, false, false, 2041538)]
	public class DseAddResources : Message, IExternalizable
	{
		/// <summary>
		/// Each value field has a matching _has flag, because the value alone cannot tell an unset
		/// field from one set to 0.
		/// </summary>
		private int _exp = 0;
		private bool _hasExp;
		private int _gold = 0;
		private bool _hasGold;
		private int _cash = 0;
		private bool _hasCash;
		private int _food = 0;
		private bool _hasFood;
		private int _longhun = 0;
		private bool _hasLonghun;
		private int _couragenum = 0;
		private bool _hasCouragenum;
		private int _conquestnum = 0;
		private bool _hasConquestnum;
		private int _heronum = 0;
		private bool _hasHeronum;
		/// <summary>
		/// Clears presence as well as the value, so the field is left out of the next writeToBuffer
		/// call.
		/// </summary>
		public void removeExp()
		{
			this._hasExp = false;
			this._exp = 0;
		}
		public bool hasExp
		{
			get
			{
				return this._hasExp;
			}
		}
		public int exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				this._exp = value;
				this._hasExp = true;
			}
		}
		public void removeGold()
		{
			this._hasGold = false;
			this._gold = 0;
		}
		public bool hasGold
		{
			get
			{
				return this._hasGold;
			}
		}
		public int gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this._gold = value;
				this._hasGold = true;
			}
		}
		public void removeCash()
		{
			this._hasCash = false;
			this._cash = 0;
		}
		public bool hasCash
		{
			get
			{
				return this._hasCash;
			}
		}
		public int cash
		{
			get
			{
				return this._cash;
			}
			set
			{
				this._cash = value;
				this._hasCash = true;
			}
		}
		public void removeFood()
		{
			this._hasFood = false;
			this._food = 0;
		}
		public bool hasFood
		{
			get
			{
				return this._hasFood;
			}
		}
		public int food
		{
			get
			{
				return this._food;
			}
			set
			{
				this._food = value;
				this._hasFood = true;
			}
		}
		public void removeLonghun()
		{
			this._hasLonghun = false;
			this._longhun = 0;
		}
		public bool hasLonghun
		{
			get
			{
				return this._hasLonghun;
			}
		}
		public int longhun
		{
			get
			{
				return this._longhun;
			}
			set
			{
				this._longhun = value;
				this._hasLonghun = true;
			}
		}
		public void removeCouragenum()
		{
			this._hasCouragenum = false;
			this._couragenum = 0;
		}
		public bool hasCouragenum
		{
			get
			{
				return this._hasCouragenum;
			}
		}
		public int couragenum
		{
			get
			{
				return this._couragenum;
			}
			set
			{
				this._couragenum = value;
				this._hasCouragenum = true;
			}
		}
		public void removeConquestnum()
		{
			this._hasConquestnum = false;
			this._conquestnum = 0;
		}
		public bool hasConquestnum
		{
			get
			{
				return this._hasConquestnum;
			}
		}
		public int conquestnum
		{
			get
			{
				return this._conquestnum;
			}
			set
			{
				this._conquestnum = value;
				this._hasConquestnum = true;
			}
		}
		public void removeHeronum()
		{
			this._hasHeronum = false;
			this._heronum = 0;
		}
		public bool hasHeronum
		{
			get
			{
				return this._hasHeronum;
			}
		}
		public int heronum
		{
			get
			{
				return this._heronum;
			}
			set
			{
				this._heronum = value;
				this._hasHeronum = true;
			}
		}
		/// <summary>
		/// Writes present fields in key order from 8 to 64, stepping by 8, each key followed by a
		/// 32-bit value. For example, with only gold = 500 and food = 0 set, the output is key 16,
		/// then 500, then key 32, then 0.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasExp)
			{
				d.writeUInt32(8u);
				d.writeInt32(this.exp);
			}
			if (hasGold)
			{
				d.writeUInt32(16u);
				d.writeInt32(this.gold);
			}
			if (hasCash)
			{
				d.writeUInt32(24u);
				d.writeInt32(this.cash);
			}
			if (hasFood)
			{
				d.writeUInt32(32u);
				d.writeInt32(this.food);
			}
			if (hasLonghun)
			{
				d.writeUInt32(40u);
				d.writeInt32(this.longhun);
			}
			if (hasCouragenum)
			{
				d.writeUInt32(48u);
				d.writeInt32(this.couragenum);
			}
			if (hasConquestnum)
			{
				d.writeUInt32(56u);
				d.writeInt32(this.conquestnum);
			}
			if (hasHeronum)
			{
				d.writeUInt32(64u);
				d.writeInt32(this.heronum);
			}
		}
		/// <summary>
		/// Reads key and value pairs until end of input or until a zero key that follows some other
		/// key; a leading zero key is skipped. If a key repeats, the later value replaces the
		/// earlier one, since each assignment simply overwrites.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else if (key == 8u)
				{
					this.exp = d.readInt32();
				}
				else if (key == 16u)
				{
					this.gold = d.readInt32();
				}
				else if (key == 24u)
				{
					this.cash = d.readInt32();
				}
				else if (key == 32u)
				{
					this.food = d.readInt32();
				}
				else if (key == 40u)
				{
					this.longhun = d.readInt32();
				}
				else if (key == 48u)
				{
					this.couragenum = d.readInt32();
				}
				else if (key == 56u)
				{
					this.conquestnum = d.readInt32();
				}
				else if (key == 64u)
				{
					this.heronum = d.readInt32();
				}
				else
				{
					// An unknown key stops decoding with an exception; fields assigned before it
					// keep their values and presence flags.
					throw new Exception("error read key");
				}
				keyRead = true;
			}
		}
	}
}
