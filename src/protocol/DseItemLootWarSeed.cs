/*
 * Encodes an optional refurbishtime (field 1, tag 8) and a repeated int list seed (field 2, tag
 * 16) in protobuf wire format. Each seed element is written with its own tag byte rather than
 * packed, and reading appends one element per tag 16.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
	public class DseItemLootWarSeed : Message, IExternalizable {
		public List<int> seed;
		private int _refurbishtime;
		private bool _refurbishtimeSet;

		public DseItemLootWarSeed() {
			this.seed = new List<int>();
		}

		public void removeRefurbishtime() {
			this._refurbishtimeSet = false;
			this._refurbishtime = 0;
		}

		public bool hasRefurbishtime {
			get {
				return this._refurbishtimeSet;
			}
		}

		public int refurbishtime {
			get {
				return this._refurbishtime;
			}
			set {
				this._refurbishtimeSet = true;
				this._refurbishtime = value;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			if (this.hasRefurbishtime) {
				d.writeRawByte(8);
				d.writeInt32(this.refurbishtime);
			}
			// For seed = [3, 5] this emits tag 16, value 3, tag 16, value 5. An empty list writes
			// nothing.
			if (this.seed.Count > 0) {
				foreach (int current in this.seed) {
					d.writeRawByte(16);
					d.writeInt32(current);
				}
			}
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				switch (tag) {
				case 8u:
					this.refurbishtime = d.readInt32();
					continue;
				case 16u:
					// Elements are appended to whatever the list already holds, so reading into a
					// used instance keeps the old entries.
					this.seed.Add(d.readInt32());
					continue;
				case 0u:
					if (this.seed == null) {
						throw new ProtocolBufferException("Required field seed cannot be null");
					}
					d.Value = this;
					return;
				}
				if (base.parseUnknownField(d, tag)) {
					continue;
				}
				d.Value = this;
				break;
			}
		}
	}
}
