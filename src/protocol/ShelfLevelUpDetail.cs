/*
 * Holds one record of thirteen values and converts it to and from a stream of numbered fields.
 * readExternal reads field ids until it meets id 0 or until readFieldId reports false. It stores
 * each known value through its property setter, so the matching presence flag becomes true.
 * writeToBuffer emits only values that differ from their defaults. Each int or bool has a private
 * value plus a has flag, the string id uses null as its absent state, and each remove method
 * returns one field to that absent default.
 */
namespace MimeTec.Dragon.protocol
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class ShelfLevelUpDetail : Message, IExternalizable
    {
        /// <summary>
        /// Null means absent here: hasId tests this reference, removeId clears it, and
        /// writeToBuffer skips field 2 while it is null.
        /// </summary>
        private string _id;
        /// <summary>
        /// Each int or bool below is paired with a has flag. Only its setter turns the flag on and
        /// only its remove method turns it off; writeToBuffer never consults it.
        /// </summary>
        private int _typeId;
        private bool _hasTypeId;
        private int _startTime;
        private bool _hasStartTime;
        private int _endTime;
        private bool _hasEndTime;
        private int _fromLvl;
        private bool _hasFromLvl;
        private int _toLvl;
        private bool _hasToLvl;
        private int _nowLvl;
        private bool _hasNowLvl;
        /// <summary>
        /// Bool fields default to false, and false is exactly the value that writeToBuffer leaves
        /// out.
        /// </summary>
        private bool _open;
        private bool _hasOpen;
        private int _unlockLvl;
        private bool _hasUnlockLvl;
        private bool _itemUnlock;
        private bool _hasItemUnlock;
        private bool _timeLimit;
        private bool _hasTimeLimit;
        private int _leftTime;
        private bool _hasLeftTime;
        private bool _isnew;
        private bool _hasIsnew;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShelfLevelUpDetail()
        {
        }

        /// <summary>
        /// Fields may arrive in any order because each id is dispatched on its own, and a repeated
        /// id simply overwrites the earlier value. The known ids are the even numbers from 2 to 26,
        /// some written in hex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            // The loop leaves when readFieldId returns false or yields id 0. Any other id reads or
            // skips one value and then loops again.
            while (true)
            {
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.id = d.readString();
                            break;

                        case 4:
                            this.typeId = d.readInt32();
                            break;

                        case 6:
                            this.startTime = d.readInt32();
                            break;

                        case 8:
                            this.endTime = d.readInt32();
                            break;

                        case 10:
                            this.fromLvl = d.readInt32();
                            break;

                        case 12:
                            this.toLvl = d.readInt32();
                            break;

                        case 14:
                            this.nowLvl = d.readInt32();
                            break;

                        // 0x10 is 16, continuing the even sequence after 14. Likewise 0x12 is 18,
                        // 20 is written in decimal, and 0x16, 0x18 and 0x1a are 22, 24 and 26.
                        case 0x10:
                            this.open = d.readBoolean();
                            break;

                        case 0x12:
                            this.unlockLvl = d.readInt32();
                            break;

                        case 20:
                            this.itemUnlock = d.readBoolean();
                            break;

                        case 0x16:
                            this.timeLimit = d.readBoolean();
                            break;

                        case 0x18:
                            this.leftTime = d.readInt32();
                            break;

                        case 0x1a:
                            this.isnew = d.readBoolean();
                            break;

                        // Ids not listed are handed to skip, so reading continues past a field
                        // this class does not know.
                        default:
                            d.skip(fieldId);
                            break;
                    }
                    continue;
                }
                return;
            }
        }

        /// <summary>
        /// Each remove method clears the has flag and also zeroes the value. After removal the
        /// field is therefore both reported absent and omitted by writeToBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeEndTime()
        {
            this._hasEndTime = false;
            this._endTime = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeFromLvl()
        {
            this._hasFromLvl = false;
            this._fromLvl = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeId()
        {
            // Setting the reference to null is the whole removal, because hasId and writeToBuffer
            // both test for null.
            this._id = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeIsnew()
        {
            this._hasIsnew = false;
            this._isnew = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeItemUnlock()
        {
            this._hasItemUnlock = false;
            this._itemUnlock = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeLeftTime()
        {
            this._hasLeftTime = false;
            this._leftTime = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeNowLvl()
        {
            this._hasNowLvl = false;
            this._nowLvl = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeOpen()
        {
            this._hasOpen = false;
            this._open = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeStartTime()
        {
            this._hasStartTime = false;
            this._startTime = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeTimeLimit()
        {
            this._hasTimeLimit = false;
            this._timeLimit = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeToLvl()
        {
            this._hasToLvl = false;
            this._toLvl = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeTypeId()
        {
            this._hasTypeId = false;
            this._typeId = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeUnlockLvl()
        {
            this._hasUnlockLvl = false;
            this._unlockLvl = 0;
        }

        /// <summary>
        /// Writes in ascending id order and sends only non-default values. A field whose has flag
        /// is true but whose value is 0 or false is not sent, so the reader's has flag for it stays
        /// false. For example, setting open to false gives hasOpen true here, yet no field 16 is
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this._id != null)
            {
                d.writeFieldId(2);
                d.writeString(this._id);
            }
            if (this._typeId != 0)
            {
                d.writeFieldId(4);
                d.writeInt32(this._typeId);
            }
            if (this._startTime != 0)
            {
                d.writeFieldId(6);
                d.writeInt32(this._startTime);
            }
            if (this._endTime != 0)
            {
                d.writeFieldId(8);
                d.writeInt32(this._endTime);
            }
            if (this._fromLvl != 0)
            {
                d.writeFieldId(10);
                d.writeInt32(this._fromLvl);
            }
            if (this._toLvl != 0)
            {
                d.writeFieldId(12);
                d.writeInt32(this._toLvl);
            }
            if (this._nowLvl != 0)
            {
                d.writeFieldId(14);
                d.writeInt32(this._nowLvl);
            }
            // Bools are written only when true, so writeBoolean here always receives true.
            if (this._open)
            {
                d.writeFieldId(0x10);
                d.writeBoolean(this._open);
            }
            if (this._unlockLvl != 0)
            {
                d.writeFieldId(0x12);
                d.writeInt32(this._unlockLvl);
            }
            if (this._itemUnlock)
            {
                d.writeFieldId(20);
                d.writeBoolean(this._itemUnlock);
            }
            if (this._timeLimit)
            {
                d.writeFieldId(0x16);
                d.writeBoolean(this._timeLimit);
            }
            if (this._leftTime != 0)
            {
                d.writeFieldId(0x18);
                d.writeInt32(this._leftTime);
            }
            if (this._isnew)
            {
                d.writeFieldId(0x1a);
                d.writeBoolean(this._isnew);
            }
        }

        /// <summary>
        /// Each setter stores the value and raises the has flag, even when the value equals the
        /// default. readExternal relies on these setters, so every field it decodes is marked
        /// present.
        /// </summary>
        public int endTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._endTime;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._endTime = value;
                this._hasEndTime = true;
            }
        }

        public int fromLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._fromLvl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fromLvl = value;
                this._hasFromLvl = true;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one has no flag to raise. Assigning null makes the field
        /// absent again.
        /// </summary>
        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

        public bool isnew
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._isnew;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isnew = value;
                this._hasIsnew = true;
            }
        }

        public bool itemUnlock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._itemUnlock;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._itemUnlock = value;
                this._hasItemUnlock = true;
            }
        }

        /// <summary>
        /// The setter marks leftTime present for any value, including 0, yet writeToBuffer sends
        /// field 24 only when the value is nonzero.
        /// </summary>
        public int leftTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._leftTime;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._leftTime = value;
                this._hasLeftTime = true;
            }
        }

        public int nowLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._nowLvl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._nowLvl = value;
                this._hasNowLvl = true;
            }
        }

        public bool open
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._open;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._open = value;
                this._hasOpen = true;
            }
        }

        public int startTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._startTime;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._startTime = value;
                this._hasStartTime = true;
            }
        }

        /// <summary>
        /// As with open, itemUnlock and isnew, setting this to false raises its flag but produces
        /// nothing on output.
        /// </summary>
        public bool timeLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._timeLimit;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._timeLimit = value;
                this._hasTimeLimit = true;
            }
        }

        public int toLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._toLvl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._toLvl = value;
                this._hasToLvl = true;
            }
        }

        public int typeId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._typeId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._typeId = value;
                this._hasTypeId = true;
            }
        }

        public int unlockLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._unlockLvl;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._unlockLvl = value;
                this._hasUnlockLvl = true;
            }
        }

        /// <summary>
        /// Each presence getter reports the flag raised by the setter, not whether the value is
        /// nonzero.
        /// </summary>
        public bool hasEndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasEndTime;
        }

        public bool hasFromLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasFromLvl;
        }

        /// <summary>
        /// Derived from the reference itself, so a null that was read or assigned shows as absent.
        /// </summary>
        public bool hasId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (this._id != null);
        }

        public bool hasIsnew
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasIsnew;
        }

        public bool hasItemUnlock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasItemUnlock;
        }

        public bool hasLeftTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasLeftTime;
        }

        public bool hasNowLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasNowLvl;
        }

        public bool hasOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasOpen;
        }

        public bool hasStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasStartTime;
        }

        public bool hasTimeLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasTimeLimit;
        }

        public bool hasToLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasToLvl;
        }

        public bool hasTypeId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasTypeId;
        }

        /// <summary>
        /// Like the other has getters, this stays true after unlockLvl is set to 0 until
        /// removeUnlockLvl runs.
        /// </summary>
        public bool hasUnlockLvl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasUnlockLvl;
        }
    }
}
