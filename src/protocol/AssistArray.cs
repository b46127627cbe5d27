/*
 * Holds three optional integers, x, y and id, each with a presence flag that its setter raises and
 * its remove method clears, and converts them to and from a keyed stream.
 */
using System;

namespace MimeTec.Dragon.protocol {	public class AssistArray : Message, IExternalizable
	{
		private int _x = 0;
		private bool _hasX;
		private int _y = 0;
		private bool _hasY;
		private int _id = 0;
		private bool _hasId;
		public void removeX()
		{
			this._hasX = false;
			this._x = 0;
		}
		public bool hasX
		{
			get
			{
				return this._hasX;
			}
		}
		public int x
		{
			get
			{
				return this._x;
			}
			set
			{
				this._x = value;
				this._hasX = true;
			}
		}
		public void removeY()
		{
			this._hasY = false;
			this._y = 0;
		}
		public bool hasY
		{
			get
			{
				return this._hasY;
			}
		}
		public int y
		{
			get
			{
				return this._y;
			}
			set
			{
				this._y = value;
				this._hasY = true;
			}
		}
		public void removeId()
		{
			this._hasId = false;
			this._id = 0;
		}
		public bool hasId
		{
			get
			{
				return this._hasId;
			}
		}
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
				this._hasId = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d)
		{
			// Only present fields are written, each as its key followed by a 32-bit value; a field
			// set to 0 is still written, and an empty message writes nothing.
			if (hasX)
			{
				d.writeUInt32(8u);
				d.writeInt32(this.x);
			}
			if (hasY)
			{
				d.writeUInt32(16u);
				d.writeInt32(this.y);
			}
			if (hasId)
			{
				d.writeUInt32(24u);
				d.writeInt32(this.id);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				// A zero key seen first is skipped; a zero key seen after any other key ends the
				// read. Otherwise reading stops at end of input.
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else if (key == 8u)
				{
					this.x = d.readInt32();
				}
				else if (key == 16u)
				{
					this.y = d.readInt32();
				}
				else if (key == 24u)
				{
					this.id = d.readInt32();
				}
				else
				{
					// Any key other than 0, 8, 16 or 24 aborts the read, and fields already read
					// keep their values.
					throw new Exception("error read key");
				}
				keyRead = true;
			}
		}
	}
}
