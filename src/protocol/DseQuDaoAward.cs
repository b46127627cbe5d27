using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2730803, false, false, 2730803)]
	public class DseQuDaoAward : Message, IExternalizable
	{
		private bool dpr = false;
		private bool dps;
		public void removeBegot()
		{
			this.dps = false;
			this.dpr = false;
		}
		public bool hasBegot
		{
			get
			{
				return this.dps;
			}
		}
		public bool begot
		{
			get
			{
				return this.dpr;
			}
			set
			{
				this.dpr = value;
				this.dps = true;
			}
		}
		/// <summary>
		/// Assigning begot, even to false, marks it present, so it is written under tag 8 followed
		/// by the bool.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			bool hasBegot = this.hasBegot;
			if (hasBegot)
			{
				d.writeUInt32(8u);
				d.writeBool(this.begot);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool flag = false;
			while (!d.eof)
			{
				uint num = d.readUInt32();
				if (num == 0u)
				{
					// A leading zero key is skipped, and a zero after any key ends the read.
					if (flag)
					{
						return;
					}
				}
				else if (num == 8u)
				{
					this.begot = d.readBool();
				}
				else
				{
					throw new Exception("error read key");
				}
				flag = true;
			}
		}
	}
}
