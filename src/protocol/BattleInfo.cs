using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// roundlist stays null until a round is read or the list is assigned.
	/// </summary>
	public class BattleInfo : Message, IExternalizable {

		//战斗详细信息
		public List<ExRoundData> roundlist;
		public BattleInfo() {
		}
		/// <summary>
		/// Rounds are written back to back in list order, with no count in front. A null list
		/// writes only the unknown fields.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(roundlist != null) {
				for(int i = 0; i < roundlist.Count; i++) {
					roundlist[i].writeToBuffer(d);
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
					// Each tag 10 adds one round, so the list order matches the stream order.
					case 10: {
						if(roundlist == null) {
							roundlist = new List<ExRoundData>();
						}
						ExRoundData round = new ExRoundData();
						d.readMessageStart();
						round.readExternal(d);
						d.readMessageEnd();
						roundlist.Add(round);
						break;
					}
				}
			}
		}
	}
}
