/*
 * Carries three optional int fields, tx, ty and bid, each with a presence flag that its setter
 * raises and its remove method clears, and writes or reads only the fields that are present as
 * tagged entries.
 */
using MimeTec.Dragon.protocol;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    public class ExarTiles : Message, IExternalizable
	{
        private int _tx;
        private bool _hastx;
        private int _ty;
        private bool _hasty;
        private int _bid;
        private bool _hasbid;

        // tx : int
        public void removeTx() {
            _hastx = false;
            // Dropping the flag leaves tx out of the next write; the value returns to 0.
            _tx = default(int);
        }

        public bool hasTx {
            get {
                return _hastx;
            }
        }

        public int tx {
            get {
                return _tx;
            }
            set {
                // Setting 0 still marks tx present, so it is sent.
                _tx = value;
                _hastx = true;
            }
        }

        // ty : int
        public void removeTy() {
            _hasty = false;
            _ty = default(int);
        }

        public bool hasTy {
            get {
                return _hasty;
            }
        }

        public int ty {
            get {
                return _ty;
            }
            set {
                _ty = value;
                _hasty = true;
            }
        }

        // bid : int
        public void removeBid() {
            _hasbid = false;
            _bid = default(int);
        }

        public bool hasBid {
            get {
                return _hasbid;
            }
        }

        public int bid {
            get {
                return _bid;
            }
            set {
                _bid = value;
                _hasbid = true;
            }
        }

        /// <summary>
        /// Short tags 0, 1 and 2 follow the field order, and a tag -1 ends them. The widths here
        /// (32, 32 and 16 bits) must match the reads in readExternal.
        /// </summary>
        override public void writeToBuffer(WritingBuffer d) {
                // Example: with tx 5 and bid 7 set, the output is tag 0, int 5, tag 2, short 7,
                // then -1; ty is skipped because its flag is false.
                if (hasTx) {
                    d.writeShort(0);
                    d.writeInt(_tx);
                }

                if (hasTy) {
                    d.writeShort(1);
                    d.writeInt(_ty);
                }

                if (hasBid) {
                    d.writeShort(2);
                    d.writeInt16(_bid);
                }
                // Any negative tag ends readExternal's loop, so this must come after the last
                // field.
                d.writeShort(-1);


                base.writeToBuffer(d);
        }

        public void readExternal(IDataInput d) {
            // An input that starts with -1 leaves all three fields and flags as they were.
            int tag = d.readShort();

            for (;tag >= 0; tag = d.readShort()) {
                switch (tag)
                {
                    case 0 :
                                _tx = d.readInt();
                                _hastx = true;
                                break;
                    case 1 :
                                _ty = d.readInt();
                                _hasty = true;
                                break;
                    case 2 :
                                // Read as 16 bits to match writeInt16 for bid.
                                _bid = d.readShort();
                                _hasbid = true;
                                break;
                    default :
                            // Unknown tags are consumed with readObject so the next tag read lines
                            // up.
                            d.readObject();
                            break;

                }
            }

        }
	}
}
