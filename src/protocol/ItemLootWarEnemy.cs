/*
 * Describes one enemy entry: uid, name and image strings (fields 1 to 3), an optional level int
 * (field 4), and a repeated growlist of ItemLootWarGrow sub-messages (field 5). String fields use
 * null for absence, and level uses a Set flag so that level 0 is still sent. writeToBuffer emits
 * the fields in that order. readExternal rebuilds them by tag until tag 0 or a rejected unknown
 * tag, then sets d.Value.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
	public class ItemLootWarEnemy : Message, IExternalizable {
		private string _uid;
		private string _name;
		private string _image;
		private int _level;
		private bool _levelSet;
		public List<ItemLootWarGrow> growlist;

		public ItemLootWarEnemy() {
			this.growlist = new List<ItemLootWarGrow>();
		}

		public void removeUid() {
			this._uid = null;
		}

		public bool hasUid {
			get {
				return this._uid != null;
			}
		}

		public string uid {
			get {
				return this._uid;
			}
			set {
				this._uid = value;
			}
		}

		public void removeName() {
			this._name = null;
		}

		public bool hasName {
			get {
				return this._name != null;
			}
		}

		public string name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}

		public void removeImage() {
			this._image = null;
		}

		public bool hasImage {
			get {
				return this._image != null;
			}
		}

		public string image {
			get {
				return this._image;
			}
			set {
				this._image = value;
			}
		}

		public void removeLevel() {
			this._levelSet = false;
			this._level = 0;
		}

		public bool hasLevel {
			get {
				return this._levelSet;
			}
		}

		public int level {
			get {
				return this._level;
			}
			set {
				this._levelSet = true;
				this._level = value;
			}
		}

		/// <summary>
		/// String tags are field&lt;&lt;3|2, giving uid 10, name 18 and image 26, while level is
		/// 4&lt;&lt;3|0 = 32.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if (this.hasUid) {
				d.writeRawByte(10);
				d.writeString(this.uid);
			}
			if (this.hasName) {
				d.writeRawByte(18);
				d.writeString(this.name);
			}
			if (this.hasImage) {
				d.writeRawByte(26);
				d.writeString(this.image);
			}
			if (this.hasLevel) {
				d.writeRawByte(32);
				d.writeInt32(this.level);
			}
			if (this.growlist.Count > 0) {
				List<ItemLootWarGrow> list = this.growlist;
				// Each grow entry gets its own tag 42 (5<<3|2) and its own byte-length prefix, so
				// two entries produce two separate length-delimited records.
				foreach (ItemLootWarGrow current in list) {
					d.writeRawByte(42);
					d.writeRawVarint32(current.getSerializedSize());
					current.writeToBuffer(d);
				}
			}
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				switch (tag) {
				case 10u:
					this.uid = d.readString();
					continue;
				case 18u:
					this.name = d.readString();
					continue;
				case 26u:
					this.image = d.readString();
					continue;
				case 32u:
					this.level = d.readInt32();
					continue;
				// Each tag 42 parses into a new ItemLootWarGrow that is appended to growlist, and
				// entries from earlier reads are kept.
				case 42u: {
						ItemLootWarGrow grow = new ItemLootWarGrow();
						d.readMessage(grow);
						this.growlist.Add(grow);
						continue;
					}
				case 0u:
					if (this.growlist == null) {
						throw new ProtocolBufferException("Required field growlist cannot be null");
					}
					d.Value = this;
					return;
				}
				// When parseUnknownField returns false, the loop stops, but d.Value is still set.
				if (base.parseUnknownField(d, tag)) {
					continue;
				}
				d.Value = this;
				break;
			}
		}
	}
}
