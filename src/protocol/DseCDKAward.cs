using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(3342850, false, false, 3342850)]
	public class DseCDKAward : Message, IExternalizable
	{
		private bool dqh = false;
		private bool dqi;
		public void removeBegot()
		{
			this.dqi = false;
			this.dqh = false;
		}
		public bool hasBegot
		{
			get
			{
				return this.dqi;
			}
		}
		public bool begot
		{
			get
			{
				return this.dqh;
			}
			set
			{
				this.dqh = value;
				this.dqi = true;
			}
		}
		/// <summary>
		/// Only an assigned begot is written, so an explicitly set false still reaches the buffer
		/// under tag 8.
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
					// Keys other than 0 and 8 throw, so unknown fields are rejected rather than
					// skipped.
					throw new Exception("error read key");
				}
				flag = true;
			}
		}
	}
}
