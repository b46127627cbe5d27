/*
 * Represents one loot-war entry: a BigInt uid, level, name, point, lists of enemy and grow
 * entries, a uidstr and an image, all serialized for the network. Six presence bytes come first,
 * in the order uid, level, name, point, uidstr, image. The present scalar values follow in that
 * order up to point. After them, the two lists always appear as count-prefixed sequences, and
 * uidstr and image close the record. readExternal decodes exactly this sequence, so any change to
 * one method must be made in the other as well.
 */
using System.Collections.Generic;
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class ItemLootWar : Message, IExternalizable
    {
        // Fields
        private BigInt _uid;
        private int _level;
        private bool _hasLevel;
        private string _name;
        private int _point;
        private bool _hasPoint;
        /// <summary>
        /// These public lists have no presence flag: they are always on the wire, and a null list
        /// is encoded as an empty sequence.
        /// </summary>
        public List<ItemLootWarEnemy> enemy;
        public List<ItemLootWarGrow> growlist;
        /// <summary>
        /// Although declared here, uidstr and image are serialized after the two lists, not next to
        /// the other scalars.
        /// </summary>
        private string _uidstr;
        private string _image;

        // Methods
        public ItemLootWar()
        {
        }

        /// <summary>
        /// uid, name, uidstr and image use null to mean absent; level and point need their own
        /// flags because an int cannot be null.
        /// </summary>
        public bool hasUid
        {
            get 
            { 
                return this._uid != null; 
            }
        }

        public BigInt uid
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

        public bool hasPoint
        {
            get 
            { 
                return this._hasPoint; 
            }
        }

        public int point
        {
            get
            {
                return this._point;
            }

            set
            {
                this._hasPoint = true;
                this._point = value;
            }
        }

        public bool hasUidstr
        {
            get 
            { 
                return this._uidstr != null; 
            }
        }

        public string uidstr
        {
            get
            {
                return this._uidstr;
            }

            set
            {
                this._uidstr = value;
            }
        }

        public bool hasImage
        {
            get 
            { 
                return this._image != null; 
            }
        }

        public string image
        {
            get
            {
                return this._image;
            }

            set
            {
                this._image = value;
            }
        }
        public void removeUid()
        {
            this._uid = null;
        }

        /// <summary>
        /// Resetting _level to 0 along with the flag keeps the getter from returning a stale level
        /// after removal.
        /// </summary>
        public void removeLevel()
        {
            this._level = 0;
            this._hasLevel = false;
        }

        public void removeName()
        {
            this._name = null;
        }

        public void removePoint()
        {
            this._point = 0;
            this._hasPoint = false;
        }

        public void removeUidstr()
        {
            this._uidstr = null;
        }

        public void removeImage()
        {
            this._image = null;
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
            d.writeByte((sbyte)(this._hasLevel ? 1 : 0));
            d.writeByte((sbyte)(this._name != null ? 1 : 0));
            d.writeByte((sbyte)(this._hasPoint ? 1 : 0));
            d.writeByte((sbyte)(this._uidstr != null ? 1 : 0));
            d.writeByte((sbyte)(this._image != null ? 1 : 0));
            if (this._uid != null)
            {
                // BigInt writes its own encoding, and readExternal creates a new BigInt and calls
                // readFrom at the matching position.
                this._uid.writeTo(d);
            }
            if (this._hasLevel)
            {
                // Level is sent as one byte, so values from 0 to 255 round-trip; a level of 130 is
                // written as sbyte -126 and read back as 130.
                d.writeByte((sbyte)this._level);
            }
            if (this._name != null)
            {
                d.writeString(this._name);
            }
            if (this._hasPoint)
            {
                d.writeInt(this._point);
            }
            // Counts are written even for null lists; for example, a null enemy list and two
            // growlist items produce 0, then 2, then the two items' bytes.
            d.writeInt(this.enemy != null ? this.enemy.Count : 0);
            if (this.enemy != null)
            {
                foreach (var item in this.enemy)
                {
                    item.writeToBuffer(d);
                }
            }
            d.writeInt(this.growlist != null ? this.growlist.Count : 0);
            if (this.growlist != null)
            {
                foreach (var item in this.growlist)
                {
                    item.writeToBuffer(d);
                }
            }
            if (this._uidstr != null)
            {
                d.writeString(this._uidstr);
            }
            if (this._image != null)
            {
                d.writeString(this._image);
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            bool uidPresent = d.readUnsignedByte() != 0;
            this._hasLevel = (d.readUnsignedByte() != 0);
            bool namePresent = d.readUnsignedByte() != 0;
            this._hasPoint = (d.readUnsignedByte() != 0);
            bool uidstrPresent = d.readUnsignedByte() != 0;
            bool imagePresent = d.readUnsignedByte() != 0;
            // The field is cleared first so that an absent uid leaves null rather than a BigInt
            // from an earlier decode.
            this._uid = null;
            if (uidPresent)
            {
                this._uid = new BigInt();
                this._uid.readFrom(d);
            }
            if (this._hasLevel)
            {
                this._level = d.readUnsignedByte();
            }
            this._name = namePresent ? d.readUTF() : null;
            if (this._hasPoint)
            {
                this._point = d.readInt();
            }
            // Both lists are always rebuilt, so after decoding, enemy and growlist are non-null
            // even when the sender had null.
            this.enemy = new List<ItemLootWarEnemy>();
            int enemyCount = d.readInt();
            for (int i = 0; i < enemyCount; i++)
            {
                ItemLootWarEnemy enemyItem = new ItemLootWarEnemy();
                enemyItem.readExternal(d);
                this.enemy.Add(enemyItem);
            }
            this.growlist = new List<ItemLootWarGrow>();
            int growCount = d.readInt();
            for (int i = 0; i < growCount; i++)
            {
                ItemLootWarGrow growItem = new ItemLootWarGrow();
                growItem.readExternal(d);
                this.growlist.Add(growItem);
            }
            // uidstrPresent and imagePresent were captured with the leading flags but are applied
            // only here, after both lists have been consumed.
            this._uidstr = uidstrPresent ? d.readUTF() : null;
            this._image = imagePresent ? d.readUTF() : null;
        }
    }
}
