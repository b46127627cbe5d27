/*
 * Holds one action record message and converts it to and from a flagged binary layout.
 * writeToBuffer emits a flag word, then a body-length word, then the body, and readExternal
 * consumes the same layout. Each optional field has a presence test: a non-null string, or a
 * private _has flag that its setter raises. Only present fields are written, and each one marks
 * its own bit in the flag word. The two int lists have no bit and are always written as a count
 * followed by the values, at fixed places between the optional fields.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics;

using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    public class ActionRecord : Message, IExternalizable
    {
        private String _name;

        private String _id;

        private int _goldAdd;

        private int _count;

        /// <summary>
        /// The _has flags cover value-type fields. A setter or readExternal raises the flag, the
        /// matching remove method clears it, and writeToBuffer checks it to decide whether the
        /// field and its bit go out.
        /// </summary>
        private bool _hasGoldAdd = false;

        private bool _hasCount = false;

        private bool _hasValueB = false;

        /// <summary>
        /// Always written, as a writeInt count followed by one writeInt per entry, between count
        /// and uid. An empty list still writes a count of 0.
        /// </summary>
        public List<int> itemNum = new List<int>();

        private String _uid;

        private bool _hasValueA = false;

        private bool _hasDealstate = false;

        private int _dealstate;

        private bool _hasDealed = false;

        private int _guestAdd;

        /// <summary>
        /// Like itemNum, this list is always written, here between guestAdd and context.
        /// </summary>
        public List<int> itemId = new List<int>();

        private String _context;

        private bool _hasGuestAdd = false;

        private String _headUrl;

        private int _actiontype;

        private String _time;

        private bool _hasFromtype = false;

        private bool _hasActiontype = false;

        private int _fromtype;

        private String _openid;

        private int _valueA;

        private int _valueB;

        private bool _dealed;

        // Generate ctor
        public ActionRecord()
        {
        }


        public bool dealed
        {
            get { return _dealed; }
            set
            {
                _dealed = value;
                _hasDealed = true;
            }
        }

        /// <summary>
        /// Clears only the presence flag. _actiontype keeps its old value, so the getter still
        /// returns it while writeToBuffer skips it. The other remove methods for int and bool
        /// fields work the same way.
        /// </summary>
        public void removeActiontype()
        {
            _hasActiontype = false;
        }

        public string name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        public String id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// A string field counts as present whenever it is non-null, so setting it to null has the
        /// same effect as its remove method. An empty string is still present and is written.
        /// </summary>
        public bool hasOpenid
        {
            get { return _openid != null; }
        }

        public int goldAdd
        {
            get { return _goldAdd; }
            set
            {
                _goldAdd = value;
                _hasGoldAdd = true;
            }
        }

        public int count
        {
            get { return _count; }
            set
            {
                _count = value;
                _hasCount = true;
            }
        }

        public bool hasGoldAdd
        {
            get { return _hasGoldAdd; }
        }

        public bool hasValueB
        {
            get { return _hasValueB; }
        }

        public void removeUid()
        {
            _uid = null;
        }

        public void removeName()
        {
            _name = null;
        }

        public bool hasValueA
        {
            get { return _hasValueA; }
        }

        public bool hasDealstate
        {
            get { return _hasDealstate; }
        }

        public bool hasName
        {
            get { return _name != null; }
        }

        public int dealstate
        {
            get { return _dealstate; }
            set
            {
                _dealstate = value;
                _hasDealstate = true;
            }
        }

        public void removeHeadUrl()
        {
            _headUrl = null;
        }

        public bool hasDealed
        {
            get { return _hasDealed; }
        }

        public void removeGuestAdd()
        {
            _hasGuestAdd = false;
        }

        public string uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
            }
        }

        public int guestAdd
        {
            get { return _guestAdd; }
            set
            {
                _guestAdd = value;
                _hasGuestAdd = true;
            }
        }

        public bool hasId
        {
            get { return _id != null; }
        }

        public bool hasUid
        {
            get { return _uid != null; }
        }

        public string context
        {
            get { return _context; }
            set
            {
                _context = value;
            }
        }

        public bool hasGuestAdd
        {
            get { return _hasGuestAdd; }
        }

        public string headUrl
        {
            get { return _headUrl; }
            set
            {
                _headUrl = value;
            }
        }

        public int actiontype
        {
            get { return _actiontype; }
            set
            {
                _actiontype = value;
                _hasActiontype = true;
            }
        }

        public void removeTime()
        {
            _time = null;
        }

        public bool hasHeadUrl
        {
            get { return _headUrl != null; }
        }

        public void removeDealstate()
        {
            _hasDealstate = false;
        }

        public bool hasTime
        {
            get { return _time != null; }
        }

        public void removeFromtype()
        {
            _hasFromtype = false;
        }

        public void removeOpenid()
        {
            _openid = null;
        }

        // 26: Message->MStreamable.generateReadExternal()
        public void readExternal(IDataInput d)
        {
            // The flag word says which optional fields follow; the body's length word after it is
            // not needed here. The body has no field tags, so every test below must stay in the
            // same order as in writeToBuffer, or all later fields are misread.
            uint flag = d.readUnsignedInt();
            d.readUnsignedInt();

            // Bits rise in the order fields appear: 0x1 for name up through 0x8000 for valueB.
            if ((flag & 0x1u) != 0)
            {
                _name = d.readString();
            }

            if ((flag & 0x2u) != 0)
            {
                _id = d.readString();
            }

            if ((flag & 0x4u) != 0)
            {
                _openid = d.readString();
            }

            if ((flag & 0x8u) != 0)
            {
                _goldAdd = d.readInt();
                _hasGoldAdd = true;
            }

            if ((flag & 0x10u) != 0)
            {
                _count = d.readInt();
                _hasCount = true;
            }

            {
                // itemNum has no flag bit, so its count is read unconditionally. A count of zero
                // or below reads no values. Values are appended, so entries the list already held
                // stay in front of the ones read here.
                int len = d.readInt();
                for (int i_ = 0; i_ < len; i_++)
                {
                    itemNum.Add(d.readInt());
                }
            }

            if ((flag & 0x20u) != 0)
            {
                _uid = d.readString();
            }

            if ((flag & 0x40u) != 0)
            {
                _dealstate = d.readInt();
                _hasDealstate = true;
            }

            if ((flag & 0x80u) != 0)
            {
                // Read as a boolean to match writeBoolean in writeToBuffer. Every other non-string
                // field is an int.
                _dealed = d.readBoolean();
                _hasDealed = true;
            }

            if ((flag & 0x100u) != 0)
            {
                _guestAdd = d.readInt();
                _hasGuestAdd = true;
            }

            {
                // Read the same way as itemNum, unconditionally and appended, at its fixed place
                // after guestAdd.
                int len = d.readInt();
                for (int i_ = 0; i_ < len; i_++)
                {
                    itemId.Add(d.readInt());
                }
            }

            if ((flag & 0x200u) != 0)
            {
                _context = d.readString();
            }

            if ((flag & 0x400u) != 0)
            {
                _headUrl = d.readString();
            }

            if ((flag & 0x800u) != 0)
            {
                _actiontype = d.readInt();
                _hasActiontype = true;
            }

            if ((flag & 0x1000u) != 0)
            {
                _time = d.readString();
            }

            // Tested like any optional field here, although writeToBuffer always sets this bit.
            if ((flag & 0x2000u) != 0)
            {
                _fromtype = d.readInt();
                _hasFromtype = true;
            }

            if ((flag & 0x4000u) != 0)
            {
                _valueA = d.readInt();
                _hasValueA = true;
            }

            if ((flag & 0x8000u) != 0)
            {
                _valueB = d.readInt();
                _hasValueB = true;
            }

        }

        public void removeContext()
        {
            _context = null;
        }

        public void removeValueA()
        {
            _hasValueA = false;
        }

        public bool hasCount
        {
            get { return _hasCount; }
        }

        public string time
        {
            get { return _time; }
            set
            {
                _time = value;
            }
        }

        public void removeValueB()
        {
            _hasValueB = false;
        }

        public bool hasFromtype
        {
            get { return _hasFromtype; }
        }

        // 31: Message->MStreamable.generateWriteToBuffer()
        public override void writeToBuffer(WritingBuffer d)
        {
            // Debug.Assert acts only when DEBUG is defined. In other builds, an unset fromtype
            // still goes out holding 0, the int default.
            Debug.Assert(_hasFromtype, "Required field[fromtype]: Not Set");

            // Starts empty and collects one bit per field as it is written; its final value is
            // patched in at the end.
            uint flag = 0;
            // Layout is the flag word, then a body-length word at sizePos0, then the body. Both
            // words are patched after the body is written.
            d.writeUnsignedInt(flag);
            int sizePos0 = d.getWrotenCount();
            d.writeUnsignedInt(flag);
            // Marks where the body starts, so that the length later excludes both header words.
            int sizeBefore0 = d.getWrotenCount();
            // A null string writes nothing at all, neither its bit nor any bytes, and the reader
            // then skips it too.
            if (_name != null)
            {
                flag |= 0x1u;
                d.writeString(_name);
            }

            if (_id != null)
            {
                flag |= 0x2u;
                d.writeString(_id);
            }

            if (_openid != null)
            {
                flag |= 0x4u;
                d.writeString(_openid);
            }

            if (_hasGoldAdd)
            {
                flag |= 0x8u;
                d.writeInt(_goldAdd);
            }

            if (_hasCount)
            {
                flag |= 0x10u;
                d.writeInt(_count);
            }

            {
                // Sits between count and uid whether or not either of those is present, so the
                // reader can find it without a bit.
                d.writeInt(itemNum.Count);
                for (int i_ = 0; i_ < itemNum.Count; i_++)
                {
                    d.writeInt(itemNum[i_]);
                }
            }

            if (_uid != null)
            {
                flag |= 0x20u;
                d.writeString(_uid);
            }

            if (_hasDealstate)
            {
                flag |= 0x40u;
                d.writeInt(_dealstate);
            }

            if (_hasDealed)
            {
                flag |= 0x80u;
                d.writeBoolean(_dealed);
            }

            if (_hasGuestAdd)
            {
                flag |= 0x100u;
                d.writeInt(_guestAdd);
            }

            {
                d.writeInt(itemId.Count);
                for (int i_ = 0; i_ < itemId.Count; i_++)
                {
                    d.writeInt(itemId[i_]);
                }
            }

            if (_context != null)
            {
                flag |= 0x200u;
                d.writeString(_context);
            }

            if (_headUrl != null)
            {
                flag |= 0x400u;
                d.writeString(_headUrl);
            }

            if (_hasActiontype)
            {
                flag |= 0x800u;
                d.writeInt(_actiontype);
            }

            if (_time != null)
            {
                flag |= 0x1000u;
                d.writeString(_time);
            }

            // fromtype is written and flagged on every call, whether or not its setter ran.
            flag |= 0x2000u;
            d.writeInt(_fromtype);

            if (_hasValueA)
            {
                flag |= 0x4000u;
                d.writeInt(_valueA);
            }

            if (_hasValueB)
            {
                flag |= 0x8000u;
                d.writeInt(_valueB);
            }

            // Example: a record with only goldAdd and fromtype set and both lists empty gives a
            // body of four writeInt calls, namely goldAdd, itemNum count 0, itemId count 0 and
            // fromtype. The flag patched in is 0x8 | 0x2000 = 0x2008.
            int sizeAfter0 = d.getWrotenCount();
            // The length covers body bytes only, measured from sizeBefore0 to sizeAfter0, and
            // overwrites the placeholder at sizePos0.
            d.writeUnsignedInt_At((uint)(sizeAfter0 - sizeBefore0), sizePos0);
            // The flag word sits four bytes before the length word, the size of the unsigned int
            // placeholder written first. Patching it last lets the writes above set bits as they
            // go.
            d.writeUnsignedInt_At(flag, sizePos0 - 4);
        }

        public bool hasActiontype
        {
            get { return _hasActiontype; }
        }

        public void removeDealed()
        {
            _hasDealed = false;
        }

        public bool hasContext
        {
            get { return _context != null; }
        }

        public void removeId()
        {
            _id = null;
        }

        /// <summary>
        /// Setting this is what satisfies the assert in writeToBuffer.
        /// </summary>
        public int fromtype
        {
            get { return _fromtype; }
            set
            {
                _fromtype = value;
                _hasFromtype = true;
            }
        }

        public string openid
        {
            get { return _openid; }
            // No bit flag of its own: presence is _openid != null, matching bit 0x4 on the wire.
            set
            {
                _openid = value;
            }
        }

        public int valueA
        {
            get { return _valueA; }
            set
            {
                _valueA = value;
                _hasValueA = true;
            }
        }

        /// <summary>
        /// Last field in both reader and writer, at bit 0x8000; anything added after it must go at
        /// the end of both.
        /// </summary>
        public int valueB
        {
            get { return _valueB; }
            set
            {
                _valueB = value;
                _hasValueB = true;
            }
        }

        public void removeCount()
        {
            _hasCount = false;
        }

        public void removeGoldAdd()
        {
            _hasGoldAdd = false;
        }
    }
}
