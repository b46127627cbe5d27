/*
 * Pairs an optional int randid (field 1) with an optional string username (field 2). Each has a
 * presence flag that its setter raises and its remove method clears. writeToBuffer sends only
 * present fields, under tags 8 and 18, and readExternal sets both value and flag for each field it
 * decodes.
 */
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class ExRandInfo : Message, IExternalizable
	{
		private int _randid;
		private bool _hasRandid;
		private string _username;
		private bool _hasUsername;
		
		public System.Int32 randid
		{ 
			get
			{
				return this._randid;
			}			
			set
			{
				this._hasRandid = true;
				this._randid = value;
			}			
		}
		
		public void removeRandid()
		{
			this._hasRandid = false;	
			this._randid = 0;
		}
		
		public bool hasRandid
		{ 
			get
			{
				return this._hasRandid;
			}			
		}
		
		public string username
		{ 
			get
			{
				return this._username;
			}			
			set
			{
				this._hasUsername = true;
				this._username = value;
			}			
		}
		
		/// <summary>
		/// Resets to an empty string, while an instance never assigned a username returns null, so
		/// test hasUsername rather than the value.
		/// </summary>
		public void removeUsername()
		{
			this._hasUsername = false;	
			this._username = "";
		}
		
		public bool hasUsername
		{ 
			get
			{
				return this._hasUsername;
			}			
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this._hasRandid)
			{
				d.writeUInt32 (8);
				d.writeInt32(this._randid);

			}
			if (this._hasUsername)
			{
				d.writeUInt32 (18);
				d.writeUTF(this._username);

			}			
		}
		
		/// <summary>
		/// Flags of fields missing from the input keep whatever state they had before this call.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			uint i = 0U;
			
			while ( d.bytesAvailable > 0 )
			{
				i = d.readUnsignedInt();
				
				switch ( i >> 3 )
				{
					case 1U:
						this._hasRandid = true;
						this._randid = d.readInt();
						break;
					
					case 2U:
						this._hasUsername = true;
						this._username = d.readUTF();
						break;
				}
			}
		}
	}
}
