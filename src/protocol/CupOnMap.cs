/*
 * Optional fields of a protocol message, each with a presence flag that its setter sets and its
 * remove method clears. Serialization is tagged: every present field is written as a one-byte tag
 * followed by its value, and a 0 byte ends the record. readExternal loops over tags until it reads
 * 0 or a tag it does not know, setting each field and its flag, and tag 4 appends a counted list
 * of Commondata objects to awardCur.
 */
using System.Collections;
namespace MimeTec.Dragon.protocol
{
    public class CupOnMap : Message, IExternalizable
    {
        public CupOnMap()
        {
        }

        /// <summary>
        /// The flag separates "not set" from a set default, such as an empty string, so only fields
        /// that were assigned are serialized.
        /// </summary>
        private bool _hasItemId = false;
        private string _itemId;
        public bool hasItemId
        {
            get{ return _hasItemId;} 
        }
        /// <summary>
        /// Clearing the flag as well as the value leaves the field out of the next writeToBuffer.
        /// </summary>
        public void removeItemId()
        {
            _hasItemId = false;
            _itemId=default(string);
        }
        public string itemId 
        {
            get{ return _itemId;}
            set {
                _hasItemId=true;
                _itemId=value;
            }
        }
        private bool _hasTypeId = false;
        private int _typeId;
        public bool hasTypeId
        {
            get{ return _hasTypeId;} 
        }
        public void removeTypeId()
        {
            _hasTypeId = false;
            _typeId=default(int);
        }
        public int typeId 
        {
            get{ return _typeId;}
            set {
                _hasTypeId=true;
                _typeId=value;
            }
        }
        private bool _hasIsReward;
        private bool _isReward;
        /// <summary>
        /// Tag 4 appends to this list without clearing it first, so reading twice into one instance
        /// accumulates entries.
        /// </summary>
        public System.Collections.ArrayList awardCur = new System.Collections.ArrayList();
        private bool _hasItemIdS = false;
        private BigInt _itemIdS;
        public bool hasItemIdS
        {
            get{ return _hasItemIdS;} 
        }
        public void removeItemIdS()
        {
            _hasItemIdS = false;
            _itemIdS=default(BigInt);
        }
        public BigInt itemIdS 
        {
            get{ return _itemIdS;}
            set {
                _hasItemIdS=true;
                _itemIdS=value;
            }
        }
        /// <summary>
        /// Fields are written with tags 1, 2 and 5, then the base message's fields, and finally the
        /// 0 terminator, so the base fields sit inside the same tagged record.
        /// </summary>
        public override void writeToBuffer(WritingBuffer output)
        {
            if(hasItemId)
            {
                output.writeByte(1);
                output.writeUTF(itemId);
            }
            if(hasTypeId)
            {
                output.writeByte(2);
                output.writeInt(typeId);
            }

            if(hasItemIdS)
            {
                output.writeByte(5);
                output.writeObject(itemIdS);
            }
            base.writeToBuffer(output);
            output.writeByte(0);
        }

        /// <summary>
        /// An unknown tag also ends reading, and any bytes after it remain unread in the input.
        /// </summary>
        public void readExternal(IDataInput input)
        {
            while(true)
            {
                int tag=(int)input.readUnsignedByte();
                switch(tag)
                {
                case 0:
                    return;
                case 1:
                    _hasItemId=true;
                    _itemId=input.readUTF();
                    break;
                case 2:
                    _hasTypeId=true;
                    _typeId=input.readInt();
                    break;
                case 3:
                    _hasIsReward=true;
                    _isReward=input.readBoolean();
                    break;
                case 4:
                    {
                        // The unsigned count is followed by that many objects, for example count 2
                        // then two objects. Each object is cast to Commondata, and the cast throws
                        // if the object is of another type.
                        uint length=input.readUnsignedInt();Commondata value;
                        uint i=0;
                        while(i < length)
                        {
                            value=(Commondata)input.readObject();
                            awardCur.Add(value);
                            i++;
                        }

                    }
                    break;
                case 5:
                    _hasItemIdS=true;
                    _itemIdS=(BigInt)input.readObject();
                    break;
                default: return;
                }
            }
        }
    }
}
