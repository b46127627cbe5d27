/*
 * A message with three optional fields, level, type and buseitem, each paired with a presence
 * flag. Setters raise the flag, remove methods clear it, and writeToBuffer writes a tag and value
 * only for fields whose flag is set, so an unset field is absent from the output rather than sent
 * as zero. readExternal reads tag-value pairs until a zero tag, routing known tags through the
 * setters and skipping unknown ones.
 */
namespace MimeTec.Dragon.protocol {
    public class DceGetRandRune: Message, IExternalizable {
        private int _level;
        private bool _hasLevel;
        private int _type;
        private bool _hasType;
        private bool _buseitem;
        private bool _hasBuseitem;
        public bool hasLevel {
            get {
                return this._hasLevel;
            }
        }
        public int level {
            get {
                return this._level;
            }
            set {
                // Setting any value, even 0, marks the field present, so it will be written.
                this._hasLevel = true;
                this._level = value;
            }
        }

        public void removeLevel() {
            this._hasLevel = false;
            this._level = 0;
        }
        public bool hasType {
            get {
                return this._hasType;
            }
        }
        public int type {
            get {
                return this._type;
            }
            set {
                this._hasType = true;
                this._type = value;
            }
        }

        public void removeType() {
            this._hasType = false;
            this._type = 0;
        }
        public bool hasBuseitem {
            get {
                return this._hasBuseitem;
            }
        }
        public bool buseitem {
            get {
                return this._buseitem;
            }
            set {
                this._hasBuseitem = true;
                this._buseitem = value;
            }
        }

        public void removeBuseitem() {
            this._hasBuseitem = false;
            this._buseitem = true;
        }
        public override void writeToBuffer(WritingBuffer d) {
            if (this.hasLevel) {
                // Each field uses its own tag; readExternal must match these same values to read
                // them back.
                d.writeUint32(0x08);
                d.writeSint32(this._level);
            }
            if (this.hasType) {
                d.writeUint32(0x10);
                d.writeSint32(this._type);
            }
            if (this.hasBuseitem) {
                d.writeUint32(0x18);
                d.writeBool(this._buseitem);
            }
        }

        /// <summary>
        /// Reads the tags writeToBuffer writes, through the setters so each field read is present.
        /// </summary>
        public void readExternal(IDataInput d) {
            uint tag;
            // A tag of 0 ends the loop; a field repeated in the input keeps its last value.
            while ((tag = d.readTag()) != 0u) {
                switch (tag) {
                    case 0x08:
                        this.level = d.readSint32();
                        break;
                    case 0x10:
                        this.type = d.readSint32();
                        break;
                    case 0x18:
                        this.buseitem = d.readBool();
                        break;
                    default:
                        // Unknown tags are skipped rather than rejected, so the reader tolerates
                        // fields it does not know.
                        d.skipField((int)tag);
                        break;
                }
            }
        }

        public DceGetRandRune() {
        }
    }
}
