/*
 * Carries a single optional boolean, begot, under key 8, tracked by a presence flag kept separate
 * from its value.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2730803, false, false, 2730803)]
	public class DseQuDaoAward : Message, IExternalizable
	{
		private bool _begot = false;
		private bool _hasBegot;
		public void removeBegot()
		{
			this._hasBegot = false;
			this._begot = false;
		}
		public bool hasBegot
		{
			get
			{
				return this._hasBegot;
			}
		}
		/// <summary>
		/// The setter raises hasBegot even when given false, which is how a false value still
		/// reaches writeToBuffer.
		/// </summary>
		public bool begot
		{
			get
			{
				return this._begot;
			}
			set
			{
				this._begot = value;
				this._hasBegot = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasBegot)
			{
				d.writeUInt32(8u);
				d.writeBool(this.begot);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				// A zero key returns only after another key has been read; before that, it is
				// skipped.
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else if (key == 8u)
				{
					this.begot = d.readBool();
				}
				else
				{
					throw new Exception("error read key");
				}
				keyRead = true;
			}
		}
	}
}
