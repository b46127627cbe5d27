using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// dragonlist stays null until a dragon is read or the list is assigned.
	/// </summary>
	public class GiftData : Message, IExternalizable {

		//龙
		public List<ExDragonData> dragonlist;

		/// <summary>
		/// Dragons are written back to back, with no count or presence flag in front. A null or
		/// empty list writes nothing but the unknown fields.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(dragonlist != null) {
				for(int i = 0; i < dragonlist.Count; i++) {
					dragonlist[i].writeToBuffer(d);
				}
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Tag 10 (field 1, low value 2) may repeat. Each occurrence adds one dragon,
					// in stream order.
					case 10: {
						if(dragonlist == null) {
							dragonlist = new List<ExDragonData>();
						}
						ExDragonData dragon = new ExDragonData();
						// The nested read sits between readMessageStart and readMessageEnd, so
						// keep the pair together around it.
						d.readMessageStart();
						dragon.readExternal(d);
						d.readMessageEnd();
						dragonlist.Add(dragon);
						break;
					}
				}
			}
		}
	}
}
