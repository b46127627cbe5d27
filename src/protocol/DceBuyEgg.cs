namespace MimeTec.Dragon.protocol {
    /// <summary>
    /// Egg purchase request. dragonId is field 1 (tag 0x08) and dragonType is field 2 (tag 0x10),
    /// and each is written only once it has been set.
    /// </summary>
    public class DceBuyEgg: Message, IExternalizable {
        private int _dragonId;
        private bool _hasDragonId;
        private int _dragonType;
        private bool _hasDragonType;
        public bool hasDragonId {
            get {
                return this._hasDragonId;
            }
        }
        public int dragonId {
            get {
                return this._dragonId;
            }
            // The flag goes up for any value, so an id of 0 is still written.
            set {
                this._hasDragonId = true;
                this._dragonId = value;
            }
        }

        /// <summary>
        /// The value is zeroed as well, so dragonId reads 0 after removal.
        /// </summary>
        public void removeDragonId() {
            this._hasDragonId = false;
            this._dragonId = 0;
        }
        public bool hasDragonType {
            get {
                return this._hasDragonType;
            }
        }
        public int dragonType {
            get {
                return this._dragonType;
            }
            set {
                this._hasDragonType = true;
                this._dragonType = value;
            }
        }

        public void removeDragonType() {
            this._hasDragonType = false;
            this._dragonType = 0;
        }
        public override void writeToBuffer(WritingBuffer d) {
            if (this.hasDragonId) {
                // 0x08 is field 1 and 0x10 is field 2, each shifted left by 3 with wire type 0.
                d.writeUint32(0x08);
                d.writeSint32(this._dragonId);
            }
            if (this.hasDragonType) {
                d.writeUint32(0x10);
                d.writeSint32(this._dragonType);
            }
        }

        public void readExternal(IDataInput d) {
            uint tag;
            // A zero tag ends the read.
            while ((tag = d.readTag()) != 0u) {
                // Matching the whole tag means field 1 or 2 under another wire type goes to
                // skipField.
                switch (tag) {
                    case 0x08:
                        this.dragonId = d.readSint32();
                        break;
                    case 0x10:
                        this.dragonType = d.readSint32();
                        break;
                    default:
                        // Unknown tags are skipped, so the read goes on past them, unlike
                        // BossFriendInfo, which stops.
                        d.skipField((int)tag);
                        break;
                }
            }
        }

        public DceBuyEgg() {
        }
    }
}
