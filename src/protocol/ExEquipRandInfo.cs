using MimeTec.Dragon.protocol;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    public class ExEquipRandInfo : Message, IExternalizable
	{
        private int _traitid;
        private bool _hastraitid;

        // traitid : int
        public void removeTraitid() {
            _hastraitid = false;
            _traitid = default(int);
        }

        public bool hasTraitid {
            get {
                return _hastraitid;
            }
        }

        public int traitid {
            get {
                return _traitid;
            }
            set {
                _traitid = value;
                _hastraitid = true;
            }
        }

        /// <summary>
        /// traitid goes out under the short tag 0 as a 32-bit value only when it has been set, and a
        /// tag -1 ends the message. Assigning 0 still sends it.
        /// </summary>
        override public void writeToBuffer(WritingBuffer d) {
                if (hasTraitid) {
                    d.writeShort(0);
                    d.writeInt(_traitid);
                }
                d.writeShort(-1);


                base.writeToBuffer(d);
        }

        /// <summary>
        /// Reading stops at the first negative tag. Unknown tags are consumed with
        /// readObject so the stream stays aligned.
        /// </summary>
        public void readExternal(IDataInput d) {
            int tag = d.readShort();

            for (;tag >= 0; tag = d.readShort()) {
                switch (tag)
                {
                    case 0 :
                                _traitid = d.readInt();
                                _hastraitid = true;
                                break;
                    default :
                            d.readObject();
                            break;

                }
            }

        }
	}
}
