/*
 * Carries a repeated list of DataItem entries as field 1 and an optional int as field 2, whose
 * presence flag is raised by the setter and cleared by removePraiseRecord. writeToBuffer sends
 * each list entry and then the int if present. readExternal reads tags until no bytes remain and
 * picks the field with tag >> 3.
 */
using System.Collections.Generic;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class DataDayItem : Message, IExternalizable
	{
		public List<DataItem> moneyRecord;
		private int _praiseRecord;
		private bool _hasPraiseRecord;
		
		public System.Int32 praiseRecord
		{ 
			get
			{
				return this._praiseRecord;
			}			
			set
			{
				this._hasPraiseRecord = true;
				this._praiseRecord = value;
			}			
		}
		
		public void removePraiseRecord()
		{
			this._hasPraiseRecord = false;	
			this._praiseRecord = 0;
		}
		
		public bool hasPraiseRecord
		{ 
			get
			{
				return this._hasPraiseRecord;
			}			
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			// A null moneyRecord writes no entries. Each entry goes out under its own tag, 10 = 1<<3
			// | 2.
			if (this.moneyRecord != null)
			{
				foreach (DataItem x in this.moneyRecord)
				{
					d.writeUInt32 (10);
					d.writeObject(x);

				}
			}
			if (this._hasPraiseRecord)
			{
				// 16 = 2<<3 | 0, the tag for field 2.
				d.writeUInt32 (16);
				d.writeInt32(this._praiseRecord);

			}			
		}
		
		public void readExternal(IDataInput d)
		{
			uint i = 0U;
			
			while ( d.bytesAvailable > 0 )
			{
				i = d.readUInt32();
				
				switch ( i >> 3 )
				{
					case 1U:
						// Decoded entries are appended to any list already present, so reading
						// twice into one instance keeps both sets.
						if ( this.moneyRecord == null )
						{
							this.moneyRecord = new List<DataItem>();
						}
						
						this.moneyRecord.Add(d.readObject() as DataItem);
						break;
					
					case 2U:
						this._hasPraiseRecord = true;
						this._praiseRecord = d.readInt32();
						break;

					default:
						// A field number other than 1 or 2 is passed, with its full tag, to
						// skipField.
						d.skipField((int)i);
						break;
				}
			}
		}
	}
}
