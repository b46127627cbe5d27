/*
 * Carries one optional boolean, begot, encoded under key 8, with a presence flag raised by its
 * setter and cleared by removeBegot.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(3342850, false, false, 3342850)]
	public class DseCDKAward : Message, IExternalizable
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
			// begot is written whenever it was set, even to false, because presence rather than
			// the value decides; after removeBegot nothing is written.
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
