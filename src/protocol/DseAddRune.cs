/*
 * Wraps one optional nested ExRuneData whose presence is simply whether the reference is non-null,
 * so assigning null through the setter also removes it.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(2867314, false, false, 2867314)]
	public class DseAddRune : Message, IExternalizable
	{
		private ExRuneData _runedata = null;
		public void removeRunedata()
		{
			this._runedata = null;
		}
		public bool hasRunedata
		{
			get
			{
				return this._runedata != null;
			}
		}
		public ExRuneData runedata
		{
			get
			{
				return this._runedata;
			}
			set
			{
				this._runedata = value;
			}
		}
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasRunedata)
			{
				d.writeUInt32(10u);
				// The size is written ahead of the rune body under tag 10 so the reader can bound
				// it with readMessage.
				d.writeUInt32(this.runedata.getSerializedSize());
				this.runedata.writeToBuffer(d);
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
				else if (key == 10u)
				{
					// An ExRuneData already held is reused rather than replaced, so readMessage
					// reads into that same object, and a repeated key 10 goes into the same
					// instance.
					if (this.runedata == null)
					{
						this.runedata = new ExRuneData();
					}
					d.readMessage(this.runedata);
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
