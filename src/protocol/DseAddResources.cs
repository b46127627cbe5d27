using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2041538, false, false, 2041538)]
	public class DseAddResources : Message, IExternalizable
	{
		/// <summary>
		/// Each int pairs with a bool presence flag that only its setter turns on. The int alone
		/// cannot tell zero from absent.
		/// </summary>
		private int dqz = 0;
		private bool dra;
		private int drb = 0;
		private bool drc;
		private int drd = 0;
		private bool dre;
		private int drf = 0;
		private bool drg;
		private int drh = 0;
		private bool dri;
		private int drj = 0;
		private bool drk;
		private int drl = 0;
		private bool drm;
		private int drn = 0;
		private bool dro;
		public void removeExp()
		{
			this.dra = false;
			this.dqz = 0;
		}
		public bool hasExp
		{
			get
			{
				return this.dra;
			}
		}
		public int exp
		{
			get
			{
				return this.dqz;
			}
			set
			{
				this.dqz = value;
				this.dra = true;
			}
		}
		public void removeGold()
		{
			this.drc = false;
			this.drb = 0;
		}
		public bool hasGold
		{
			get
			{
				return this.drc;
			}
		}
		public int gold
		{
			get
			{
				return this.drb;
			}
			set
			{
				this.drb = value;
				this.drc = true;
			}
		}
		public void removeCash()
		{
			this.dre = false;
			this.drd = 0;
		}
		public bool hasCash
		{
			get
			{
				return this.dre;
			}
		}
		public int cash
		{
			get
			{
				return this.drd;
			}
			set
			{
				this.drd = value;
				this.dre = true;
			}
		}
		public void removeFood()
		{
			this.drg = false;
			this.drf = 0;
		}
		public bool hasFood
		{
			get
			{
				return this.drg;
			}
		}
		public int food
		{
			get
			{
				return this.drf;
			}
			set
			{
				this.drf = value;
				this.drg = true;
			}
		}
		public void removeLonghun()
		{
			this.dri = false;
			this.drh = 0;
		}
		public bool hasLonghun
		{
			get
			{
				return this.dri;
			}
		}
		public int longhun
		{
			get
			{
				return this.drh;
			}
			set
			{
				this.drh = value;
				this.dri = true;
			}
		}
		public void removeCouragenum()
		{
			this.drk = false;
			this.drj = 0;
		}
		public bool hasCouragenum
		{
			get
			{
				return this.drk;
			}
		}
		public int couragenum
		{
			get
			{
				return this.drj;
			}
			set
			{
				this.drj = value;
				this.drk = true;
			}
		}
		public void removeConquestnum()
		{
			this.drm = false;
			this.drl = 0;
		}
		public bool hasConquestnum
		{
			get
			{
				return this.drm;
			}
		}
		public int conquestnum
		{
			get
			{
				return this.drl;
			}
			set
			{
				this.drl = value;
				this.drm = true;
			}
		}
		public void removeHeronum()
		{
			this.dro = false;
			this.drn = 0;
		}
		public bool hasHeronum
		{
			get
			{
				return this.dro;
			}
		}
		public int heronum
		{
			get
			{
				return this.drn;
			}
			set
			{
				this.drn = value;
				this.dro = true;
			}
		}
		/// <summary>
		/// Tags step by 8 in field order: exp 8, gold 16, cash 24, food 32, longhun 40, couragenum
		/// 48, conquestnum 56, heronum 64. Every value is an Int32, and unset fields are left out
		/// entirely.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			bool hasExp = this.hasExp;
			if (hasExp)
			{
				d.writeUInt32(8u);
				d.writeInt32(this.exp);
			}
			bool hasGold = this.hasGold;
			if (hasGold)
			{
				d.writeUInt32(16u);
				d.writeInt32(this.gold);
			}
			bool hasCash = this.hasCash;
			if (hasCash)
			{
				d.writeUInt32(24u);
				d.writeInt32(this.cash);
			}
			bool hasFood = this.hasFood;
			if (hasFood)
			{
				d.writeUInt32(32u);
				d.writeInt32(this.food);
			}
			bool hasLonghun = this.hasLonghun;
			if (hasLonghun)
			{
				d.writeUInt32(40u);
				d.writeInt32(this.longhun);
			}
			bool hasCouragenum = this.hasCouragenum;
			if (hasCouragenum)
			{
				d.writeUInt32(48u);
				d.writeInt32(this.couragenum);
			}
			bool hasConquestnum = this.hasConquestnum;
			if (hasConquestnum)
			{
				d.writeUInt32(56u);
				d.writeInt32(this.conquestnum);
			}
			bool hasHeronum = this.hasHeronum;
			if (hasHeronum)
			{
				d.writeUInt32(64u);
				d.writeInt32(this.heronum);
			}
		}
		/// <summary>
		/// Reading never clears fields first, so values set before the call survive when the input
		/// omits them. Duplicate keys overwrite.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			bool flag = false;
			while (!d.eof)
			{
				uint num = d.readUInt32();
				// A zero key at the start is consumed and skipped. Any later zero returns and
				// leaves the rest of the input unread.
				if (num == 0u)
				{
					if (flag)
					{
						return;
					}
				}
				else if (num == 8u)
				{
					this.exp = d.readInt32();
				}
				else if (num == 16u)
				{
					this.gold = d.readInt32();
				}
				else if (num == 24u)
				{
					this.cash = d.readInt32();
				}
				else if (num == 32u)
				{
					this.food = d.readInt32();
				}
				else if (num == 40u)
				{
					this.longhun = d.readInt32();
				}
				else if (num == 48u)
				{
					this.couragenum = d.readInt32();
				}
				else if (num == 56u)
				{
					this.conquestnum = d.readInt32();
				}
				else if (num == 64u)
				{
					this.heronum = d.readInt32();
				}
				else
				{
					// Keys that are not a multiple of 8 from 8 to 64 abort the whole read.
					throw new Exception("error read key");
				}
				flag = true;
			}
		}
	}
}
