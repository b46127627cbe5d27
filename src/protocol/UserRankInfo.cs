/*
 * Holds a ranking record made of three optional fields, ranktype, rankpos and the boolean binrank,
 * each with its own presence flag, and serializes them for the network. writeToBuffer emits the
 * three presence bytes in that order, followed only by the values that are present. readExternal
 * reads the same sequence back.
 */
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class UserRankInfo : Message, IExternalizable
    {
        // Fields
        private int _ranktype;
        private bool _hasRanktype;
        private int _rankpos;
        private bool _hasRankpos;
        /// <summary>
        /// binrank is a bool, so it needs _hasBinrank to tell a value sent as false from a value
        /// that was not sent.
        /// </summary>
        private bool _binrank;
        private bool _hasBinrank;
        public bool hasRanktype
        {
            get 
            { 
                return this._hasRanktype; 
            }
        }

        public int ranktype
        {
            get
            {
                return this._ranktype;
            }

            set
            {
                this._hasRanktype = true;
                this._ranktype = value;
            }
        }

        public bool hasRankpos
        {
            get 
            { 
                return this._hasRankpos; 
            }
        }

        public int rankpos
        {
            get
            {
                return this._rankpos;
            }

            set
            {
                this._hasRankpos = true;
                this._rankpos = value;
            }
        }

        public bool hasBinrank
        {
            get 
            { 
                return this._hasBinrank; 
            }
        }

        public bool binrank
        {
            get
            {
                return this._binrank;
            }

            // Assigning false still marks the field as present.
            set
            {
                this._hasBinrank = true;
                this._binrank = value;
            }
        }
        public void removeRanktype()
        {
            this._ranktype = 0;
            this._hasRanktype = false;
        }

        public void removeRankpos()
        {
            this._rankpos = 0;
            this._hasRankpos = false;
        }

        /// <summary>
        /// Clearing both the value and the flag means the field is neither written nor reported as
        /// set until the setter is used again.
        /// </summary>
        public void removeBinrank()
        {
            this._binrank = false;
            this._hasBinrank = false;
        }

        /// <summary>
        /// - for writing to network
        /// </summary>
        /// <param name="d">
        /// A <see cref="WritingBuffer"/>
        /// </param>
        public override void writeToBuffer(WritingBuffer d)
        {
            // With only rankpos set to 7, for example, the bytes are 0, 1 and 0, then the int 7.
            d.writeByte((sbyte)(this._hasRanktype ? 1 : 0));
            d.writeByte((sbyte)(this._hasRankpos ? 1 : 0));
            d.writeByte((sbyte)(this._hasBinrank ? 1 : 0));
            if (this._hasRanktype)
            {
                d.writeInt(this._ranktype);
            }
            if (this._hasRankpos)
            {
                d.writeInt(this._rankpos);
            }
            if (this._hasBinrank)
            {
                // The bool becomes one byte, 1 or 0, and readExternal accepts any nonzero byte as
                // true.
                d.writeByte((sbyte)(this._binrank ? 1 : 0));
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            // All three flags are read before any value, so the reader knows which of the int, the
            // int and the byte follow.
            this._hasRanktype = (d.readUnsignedByte() != 0);
            this._hasRankpos = (d.readUnsignedByte() != 0);
            this._hasBinrank = (d.readUnsignedByte() != 0);
            if (this._hasRanktype)
            {
                this._ranktype = d.readInt();
            }
            if (this._hasRankpos)
            {
                this._rankpos = d.readInt();
            }
            if (this._hasBinrank)
            {
                this._binrank = d.readUnsignedByte() != 0;
            }
        }
    }
}
