/*
 * Describes one battle player by uid, headurl, level and name, and serializes it field by field
 * for the network. The three strings use null to mean absent, while level, an int, keeps a
 * separate flag. Four presence bytes are written first in the order uid, headurl, level, name,
 * then the present values follow in the same order. readExternal decodes that layout and must stay
 * in step with writeToBuffer.
 */
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class ExBattlePlayer : Message, IExternalizable
    {
        // Fields
        private string _uid;
        private string _headurl;
        private int _level;
        private bool _hasLevel;
        private string _name;
        /// <summary>
        /// Presence of the string fields is derived from null, so assigning null through the setter
        /// has the same effect as calling removeUid.
        /// </summary>
        public bool hasUid
        {
            get 
            { 
                return this._uid != null; 
            }
        }
        public string uid
        {
            get
            {
                return this._uid;
            }

            set
            {
                this._uid = value;
            }
        }

        public bool hasHeadurl
        {
            get 
            { 
                return this._headurl != null; 
            }
        }

        public string headurl
        {
            get
            {
                return this._headurl;
            }

            set
            {
                this._headurl = value;
            }
        }

        public bool hasLevel
        {
            get 
            { 
                return this._hasLevel; 
            }
        }

        public int level
        {
            get
            {
                return this._level;
            }

            // Assigning any value, including 0, marks the level as present.
            set
            {
                this._hasLevel = true;
                this._level = value;
            }
        }

        public bool hasName
        {
            get 
            { 
                return this._name != null; 
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }
        public void removeUid()
        {
            this._uid = null;
        }

        public void removeHeadurl()
        {
            this._headurl = null;
        }

        public void removeLevel()
        {
            this._level = 0;
            this._hasLevel = false;
        }

        public void removeName()
        {
            this._name = null;
        }

        /// <summary>
        /// - for writing to network
        /// </summary>
        /// <param name="d">
        /// A <see cref="WritingBuffer"/>
        /// </param>
        public override void writeToBuffer(WritingBuffer d)
        {
            d.writeByte((sbyte)(this._uid != null ? 1 : 0));
            d.writeByte((sbyte)(this._headurl != null ? 1 : 0));
            d.writeByte((sbyte)(this._hasLevel ? 1 : 0));
            d.writeByte((sbyte)(this._name != null ? 1 : 0));
            if (this._uid != null)
            {
                d.writeString(this._uid);
            }
            if (this._headurl != null)
            {
                d.writeString(this._headurl);
            }
            // The level travels as a single byte, so values from 0 to 255 survive the trip; for
            // example, 200 is cast to sbyte -56 and read back unsigned as 200.
            if (this._hasLevel)
            {
                d.writeByte((sbyte)this._level);
            }
            if (this._name != null)
            {
                d.writeString(this._name);
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            bool uidPresent = d.readUnsignedByte() != 0;
            bool headurlPresent = (d.readUnsignedByte() != 0);
            this._hasLevel = (d.readUnsignedByte() != 0);
            bool namePresent = d.readUnsignedByte() != 0;
            // Absent strings are explicitly assigned null, so a reused instance does not keep
            // strings from an earlier message.
            this._uid = uidPresent ? d.readUTF() : null;
            this._headurl = headurlPresent ? d.readUTF() : null;
            if (this._hasLevel)
            {
                // Because this read mirrors the single-byte write, the decoded level is never
                // negative.
                this._level = d.readUnsignedByte();
            }
            this._name = namePresent ? d.readUTF() : null;
        }
    }
}
