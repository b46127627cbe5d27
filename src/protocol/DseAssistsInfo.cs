/*
 * Collects repeated AssistsInfo entries from tagged input into a list that stays null until the
 * first entry arrives.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    public class DseAssistsInfo : Message, IExternalizable
    {
		public List<AssistsInfo> assistsinfo;
		public override void writeToBuffer(WritingBuffer d)
		{
		}
		
		public void readExternal(IDataInput d)
		{
			while(true)
			{
				uint tag = d.readTag();
				// Tag 10 is field 1 with wire type 2 (length-delimited); each occurrence appends
				// one new AssistsInfo that readMessage decodes.
				if (tag == 10u)
				{
					if(this.assistsinfo == null)
					{
						this.assistsinfo = new List<AssistsInfo>();
					}
					AssistsInfo builder = new AssistsInfo();
					d.readMessage(builder);
					this.assistsinfo.Add(builder);
				}
				else
				{
					if(tag == 0u || WireType.isEndGroupTag(tag))
					{
						break;
					}
					if(!this.parseUnknownField(d, tag))
					{
						return;
					}
				}
			}
		}
    }
}
