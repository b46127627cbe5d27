/*
 * Represents one action record as a set of optional fields, each held as a value plus a presence
 * flag, and moves it to and from a tagged binary stream. Setting a property marks its field
 * present, and the matching remove method clears it. The two string fields instead count as
 * present whenever they are non-null. writeToBuffer emits only present fields and then lets the
 * base Message append its part, while readExternal fills fields from tags until a negative one and
 * skips tags it does not handle.
 */
using System;
using MimeTec.Dragon.protocol;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    public class ActionSet : Message, IExternalizable
	{
        /// <summary>
        /// Every int field has a matching _has flag, because the value alone can't tell an unset
        /// field from one set to 0.
        /// </summary>
        private int _time;
        private bool _hastime;
        private int _id;
        private bool _hasid;
        /// <summary>
        /// posX, posY and stayTime travel as 32-bit ints; the other int fields travel as 16 bits.
        /// </summary>
        private int _posX;
        private bool _hasposX;
        private int _posY;
        private bool _hasposY;
        private int _actionType;
        private bool _hasactionType;
        /// <summary>
        /// objectId and goodsFrom have no flag: null means absent, so assigning null is the same as
        /// calling the remove method.
        /// </summary>
        private string _objectId;
        private int _goodsType;
        private bool _hasgoodsType;
        private int _goodsNum;
        private bool _hasgoodsNum;
        private int _money;
        private bool _hasmoney;
        private int _stayTime;
        private bool _hasstayTime;
        private int _mood;
        private bool _hasmood;
        private int _actionDirection;
        private bool _hasactionDirection;
        private string _goodsFrom;
        private int _actionIndex;
        private bool _hasactionIndex;

        // time : int
        public void removeTime() {
            // Clearing the flag keeps time out of the next writeToBuffer; the value is also reset
            // so the getter returns 0 afterwards.
            _hastime = false;
            _time = default(int);
        }

        public bool hasTime {
            get {
                return _hastime;
            }
        }

        public int time {
            get {
                return _time;
            }
            set {
                // Any assignment, even 0, marks time present so writeToBuffer sends it.
                _time = value;
                _hastime = true;
            }
        }

        // id : int
        public void removeId() {
            // Each remove method follows the same pattern: flag false, value back to 0.
            _hasid = false;
            _id = default(int);
        }

        public bool hasId {
            get {
                return _hasid;
            }
        }

        public int id {
            get {
                return _id;
            }
            set {
                _id = value;
                _hasid = true;
            }
        }

        // posX : int
        public void removePosX() {
            _hasposX = false;
            _posX = default(int);
        }

        public bool hasPosX {
            get {
                return _hasposX;
            }
        }

        public int posX {
            get {
                return _posX;
            }
            set {
                // Setting posX to 0 still writes tag 2 with a 32-bit zero.
                _posX = value;
                _hasposX = true;
            }
        }

        // posY : int
        public void removePosY() {
            _hasposY = false;
            _posY = default(int);
        }

        public bool hasPosY {
            get {
                return _hasposY;
            }
        }

        public int posY {
            get {
                return _posY;
            }
            set {
                _posY = value;
                _hasposY = true;
            }
        }

        // actionType : int
        public void removeActionType() {
            _hasactionType = false;
            _actionType = default(int);
        }

        public bool hasActionType {
            get {
                return _hasactionType;
            }
        }

        public int actionType {
            get {
                return _actionType;
            }
            set {
                _actionType = value;
                _hasactionType = true;
            }
        }

        // objectId : String
        public void removeObjectId() {
            // Resetting to null is all that removal needs, since hasObjectId only tests for null.
            _objectId = default(string);
        }

        public bool hasObjectId {
            get {
                // Any non-null string counts as present, including one with no characters, and is
                // written under tag 5.
                return _objectId != default(string);
            }
        }

        public string objectId {
            get {
                return _objectId;
            }
            set {
                // No flag to set: presence follows from the value, so a null assignment clears the
                // field.
                _objectId = value;
            }
        }

        // goodsType : int
        public void removeGoodsType() {
            _hasgoodsType = false;
            _goodsType = default(int);
        }

        public bool hasGoodsType {
            get {
                return _hasgoodsType;
            }
        }

        public int goodsType {
            get {
                return _goodsType;
            }
            set {
                _goodsType = value;
                _hasgoodsType = true;
            }
        }

        // goodsNum : int
        public void removeGoodsNum() {
            _hasgoodsNum = false;
            _goodsNum = default(int);
        }

        public bool hasGoodsNum {
            get {
                return _hasgoodsNum;
            }
        }

        public int goodsNum {
            get {
                return _goodsNum;
            }
            set {
                _goodsNum = value;
                _hasgoodsNum = true;
            }
        }

        // money : int
        public void removeMoney() {
            _hasmoney = false;
            _money = default(int);
        }

        public bool hasMoney {
            get {
                return _hasmoney;
            }
        }

        public int money {
            get {
                return _money;
            }
            set {
                _money = value;
                _hasmoney = true;
            }
        }

        // stayTime : int
        public void removeStayTime() {
            _hasstayTime = false;
            _stayTime = default(int);
        }

        public bool hasStayTime {
            get {
                return _hasstayTime;
            }
        }

        public int stayTime {
            get {
                return _stayTime;
            }
            set {
                _stayTime = value;
                _hasstayTime = true;
            }
        }

        // mood : int
        public void removeMood() {
            _hasmood = false;
            _mood = default(int);
        }

        public bool hasMood {
            get {
                return _hasmood;
            }
        }

        public int mood {
            get {
                return _mood;
            }
            set {
                _mood = value;
                _hasmood = true;
            }
        }

        // actionDirection : int
        public void removeActionDirection() {
            _hasactionDirection = false;
            _actionDirection = default(int);
        }

        public bool hasActionDirection {
            get {
                return _hasactionDirection;
            }
        }

        public int actionDirection {
            get {
                return _actionDirection;
            }
            set {
                _actionDirection = value;
                _hasactionDirection = true;
            }
        }

        // goodsFrom : String
        public void removeGoodsFrom() {
            // Same null-based removal as objectId.
            _goodsFrom = default(string);
        }

        public bool hasGoodsFrom {
            get {
                // As with objectId, non-null means present, and goodsFrom is then written under
                // tag 12.
                return _goodsFrom != default(string);
            }
        }

        public string goodsFrom {
            get {
                return _goodsFrom;
            }
            set {
                _goodsFrom = value;
            }
        }

        // actionIndex : int
        public void removeActionIndex() {
            _hasactionIndex = false;
            _actionIndex = default(int);
        }

        public bool hasActionIndex {
            get {
                return _hasactionIndex;
            }
        }

        public int actionIndex {
            get {
                return _actionIndex;
            }
            set {
                _actionIndex = value;
                _hasactionIndex = true;
            }
        }

        /// <summary>
        /// Fields go out in tag order, each as a short tag followed by its value, and a tag -1 ends
        /// them. posX, posY and stayTime are written as 32-bit values and every other int field as
        /// 16-bit. The matching case in readExternal must read the same width, or every later field
        /// is misaligned.
        /// </summary>
        override public void writeToBuffer(WritingBuffer d) {
                // Each field is guarded by its presence flag, so unset fields put nothing on the
                // wire and are left untouched on the reading side.
                if (hasTime) {
                    d.writeShort(0);
                    // Read back with readShort in case 0, so only values within the 16-bit range,
                    // -32768 to 32767, come back unchanged.
                    d.writeInt16(_time);
                }

                if (hasId) {
                    d.writeShort(1);
                    d.writeInt16(_id);
                }

                if (hasPosX) {
                    d.writeShort(2);
                    // This 32-bit write is paired with readInt in case 2; changing one side alone
                    // misaligns every later tag.
                    d.writeInt(_posX);
                }

                if (hasPosY) {
                    d.writeShort(3);
                    d.writeInt(_posY);
                }

                if (hasActionType) {
                    d.writeShort(4);
                    d.writeInt16(_actionType);
                }

                if (hasObjectId) {
                    d.writeShort(5);
                    // hasObjectId has already ruled out null, so writeString always gets a string
                    // here.
                    d.writeString(_objectId);
                }

                if (hasGoodsType) {
                    d.writeShort(6);
                    d.writeInt16(_goodsType);
                }

                if (hasGoodsNum) {
                    d.writeShort(7);
                    d.writeInt16(_goodsNum);
                }

                if (hasMoney) {
                    d.writeShort(8);
                    d.writeInt16(_money);
                }

                if (hasStayTime) {
                    d.writeShort(9);
                    // stayTime is the third 32-bit field, read with readInt in case 9.
                    d.writeInt(_stayTime);
                }

                if (hasMood) {
                    d.writeShort(10);
                    d.writeInt16(_mood);
                }

                if (hasActionDirection) {
                    d.writeShort(11);
                    d.writeInt16(_actionDirection);
                }

                if (hasGoodsFrom) {
                    d.writeShort(12);
                    // Guarded by hasGoodsFrom, so null never reaches writeString.
                    d.writeString(_goodsFrom);
                }

                if (hasActionIndex) {
                    d.writeShort(13);
                    d.writeInt16(_actionIndex);
                }
                // Terminator: readExternal stops on any negative tag, so none of this class's
                // fields may follow it.
                d.writeShort(-1);


                // The base Message content is written after the terminator, outside this class's
                // tagged fields.
                base.writeToBuffer(d);
        }

        /// <summary>
        /// Reads tags until a negative one. Fields absent from the input keep their previous value
        /// and flag, so reading into a reused instance mixes old and new data. If a tag repeats,
        /// the last value wins.
        /// </summary>
        public void readExternal(IDataInput d) {
            // The first tag is read before the loop and each later one at the end of an iteration;
            // a stream that starts with -1 changes no field.
            int tag = d.readShort();

            // Example: tags and values 2, 10, 3, 20, -1 set posX to 10 and posY to 20, flag both,
            // and end the loop at -1; all other fields keep what they had.
            for (;tag >= 0; tag = d.readShort()) {
                switch (tag)
                {
                    case 0 :
                                // Each case sets the value and its flag together, mirroring the
                                // property setter.
                                _time = d.readShort();
                                _hastime = true;
                                break;
                    case 1 :
                                _id = d.readShort();
                                _hasid = true;
                                break;
                    case 2 :
                                // readInt here matches writeInt for posX; reading 16 bits instead
                                // would shift the stream so the following data is taken as the
                                // next tag.
                                _posX = d.readInt();
                                _hasposX = true;
                                break;
                    case 3 :
                                _posY = d.readInt();
                                _hasposY = true;
                                break;
                    case 4 :
                                _actionType = d.readShort();
                                _hasactionType = true;
                                break;
                    case 5 :
                                // String cases set no flag; a non-null result makes hasObjectId
                                // true.
                                _objectId = d.readString();
                                break;
                    case 6 :
                                _goodsType = d.readShort();
                                _hasgoodsType = true;
                                break;
                    case 7 :
                                _goodsNum = d.readShort();
                                _hasgoodsNum = true;
                                break;
                    case 8 :
                                _money = d.readShort();
                                _hasmoney = true;
                                break;
                    case 9 :
                                _stayTime = d.readInt();
                                _hasstayTime = true;
                                break;
                    case 10 :
                                _mood = d.readShort();
                                _hasmood = true;
                                break;
                    case 11 :
                                _actionDirection = d.readShort();
                                _hasactionDirection = true;
                                break;
                    case 12 :
                                // Same as case 5: presence comes from the string being non-null.
                                _goodsFrom = d.readString();
                                break;
                    case 13 :
                                _actionIndex = d.readShort();
                                _hasactionIndex = true;
                                break;
                    default :
                            // Tags this class does not handle are consumed with readObject, so
                            // parsing can move on to the next tag.
                            d.readObject();
                            break;

                }
            }

        }
	}
}
