using System;

namespace MimeTec.Dragon.protocol {	public class AssistArray : Message, IExternalizable
	{
		private int dqm = 0;
		private bool dqn;
		private int dqo = 0;
		private bool dqp;
		private int dqq = 0;
		private bool dqr;
		public void removeX()
		{
			this.dqn = false;
			this.dqm = 0;
		}
		public bool hasX
		{
			get
			{
				return this.dqn;
			}
		}
		public int x
		{
			get
			{
				return this.dqm;
			}
			set
			{
				this.dqm = value;
				this.dqn = true;
			}
		}
		public void removeY()
		{
			this.dqp = false;
			this.dqo = 0;
		}
		public bool hasY
		{
			get
			{
				return this.dqp;
			}
		}
		public int y
		{
			get
			{
				return this.dqo;
			}
			set
			{
				this.dqo = value;
				this.dqp = true;
			}
		}
		public void removeId()
		{
			this.dqr = false;
			this.dqq = 0;
		}
		public bool hasId
		{
			get
			{
				return this.dqr;
			}
		}
		public int id
		{
			get
			{
				return this.dqq;
			}
			set
			{
				this.dqq = value;
				this.dqr = true;
			}
		}
		/// <summary>
		/// Each value is written only when set, so zero stays distinct from absent. x uses tag 8, y
		/// uses 16 and id uses 24, each followed by an Int32.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			bool hasX = this.hasX;
			if (hasX)
			{
				d.writeUInt32(8u);
				d.writeInt32(this.x);
			}
			bool hasY = this.hasY;
			if (hasY)
			{
				d.writeUInt32(16u);
				d.writeInt32(this.y);
			}
			bool hasId = this.hasId;
			if (hasId)
			{
				d.writeUInt32(24u);
				d.writeInt32(this.id);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool flag = false;
			while (!d.eof)
			{
				uint num = d.readUInt32();
				// A first key of zero is skipped. A zero after any field stops the read before
				// eof.
				if (num == 0u)
				{
					if (flag)
					{
						return;
					}
				}
				else if (num == 8u)
				{
					this.x = d.readInt32();
				}
				else if (num == 16u)
				{
					this.y = d.readInt32();
				}
				else if (num == 24u)
				{
					this.id = d.readInt32();
				}
				else
				{
					// A key outside 8, 16 and 24 throws.
					throw new Exception("error read key");
				}
				flag = true;
			}
		}
	}
}
