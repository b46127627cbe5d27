/*
 * Carries an optional integer count under key 8 and an optional boolean under key 16, each with
 * its own presence flag, so either can be sent without the other.
 */
using System;

namespace MimeTec.Dragon.protocol {	[CMessageHandler(53786194, false, false, 53786194)]
	public class DseInvconNum : Message, IExternalizable
	{
		private int _invconcount = 0;
		private bool _hasInvconcount;
		private bool _binvconaward = false;
		private bool _hasBinvconaward;
		public void removeInvconcount()
		{
			this._hasInvconcount = false;
			this._invconcount = 0;
		}
		public bool hasInvconcount
		{
			get
			{
				return this._hasInvconcount;
			}
		}
		public int invconcount
		{
			get
			{
				return this._invconcount;
			}
			set
			{
				this._invconcount = value;
				this._hasInvconcount = true;
			}
		}
		public void removeBinvconaward()
		{
			this._hasBinvconaward = false;
			this._binvconaward = false;
		}
		public bool hasBinvconaward
		{
			get
			{
				return this._hasBinvconaward;
			}
		}
		public bool binvconaward
		{
			get
			{
				return this._binvconaward;
			}
			set
			{
				this._binvconaward = value;
				this._hasBinvconaward = true;
			}
		}
		/// <summary>
		/// Fields go out in key order, count first; readExternal does not depend on this order,
		/// since it dispatches on each key as it arrives.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasInvconcount)
			{
				d.writeUInt32(8u);
				d.writeInt32(this.invconcount);
			}
			if (hasBinvconaward)
			{
				d.writeUInt32(16u);
				d.writeBool(this.binvconaward);
			}
		}
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				// The keyRead flag makes only a zero key that follows some other key end the read;
				// a zero as the first key is passed over.
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else if (key == 8u)
				{
					this.invconcount = d.readInt32();
				}
				else if (key == 16u)
				{
					this.binvconaward = d.readBool();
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
