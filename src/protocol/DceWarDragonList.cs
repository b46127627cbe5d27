/*
 * A protobuf message with no fields: writeToBuffer emits nothing, and readExternal skips every tag
 * until tag 0, then sets d.Value.
 */
namespace MimeTec.Dragon.protocol {
	public class DceWarDragonList : Message, IExternalizable {
		public override void writeToBuffer(WritingBuffer d) {
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				if (tag == 0u) {
					break;
				}
				if (!base.parseUnknownField(d, tag)) {
					return;
				}
			}
			d.Value = this;
		}
	}
}
