/*
 * Holds two optional integers, gameid and flashtime, each paired with its own presence flag, and
 * converts them to and from the network form. Both presence bytes come first, gameid before
 * flashtime, followed only by the values that are present, in that same order. writeToBuffer and
 * readExternal must therefore keep matching sequences.
 */
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class DseTwitterData : Message, IExternalizable
    {
        // Fields
        private int _gameid;
        private bool _hasGameid;
        private int _flashtime;
        private bool _hasFlashtime;
        public bool hasGameid
        {
            get 
            { 
                return this._hasGameid; 
            }
        }

        public int gameid
        {
            get
            {
                return this._gameid;
            }

            set
            {
                this._hasGameid = true;
                this._gameid = value;
            }
        }

        public bool hasFlashtime
        {
            get 
            { 
                return this._hasFlashtime; 
            }
        }

        public int flashtime
        {
            get
            {
                return this._flashtime;
            }

            set
            {
                this._hasFlashtime = true;
                this._flashtime = value;
            }
        }
        /// <summary>
        /// Zeroing the value as well as clearing the flag means a later read of gameid yields 0
        /// rather than a stale number.
        /// </summary>
        public void removeGameid()
        {
            this._gameid = 0;
            this._hasGameid = false;
        }

        public void removeFlashtime()
        {
            this._flashtime = 0;
            this._hasFlashtime = false;
        }

        /// <summary>
        /// - for writing to network
        /// </summary>
        /// <param name="d">
        /// A <see cref="WritingBuffer"/>
        /// </param>
        public override void writeToBuffer(WritingBuffer d)
        {
            // Flags are grouped ahead of the values; with only flashtime set, for instance, the
            // bytes are 0 and 1 and then the four-byte flashtime.
            d.writeByte((sbyte)(this._hasGameid ? 1 : 0));
            d.writeByte((sbyte)(this._hasFlashtime ? 1 : 0));
            if (this._hasGameid)
            {
                d.writeInt(this._gameid);
            }
            if (this._hasFlashtime)
            {
                d.writeInt(this._flashtime);
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            // Both flags must be read before any value, since together they decide how many ints
            // follow: zero, one or two.
            this._hasGameid = d.readUnsignedByte() != 0;
            this._hasFlashtime = (d.readUnsignedByte() != 0);
            if (this._hasGameid)
            {
                this._gameid = d.readInt();
            }
            if (this._hasFlashtime)
            {
                this._flashtime = d.readInt();
            }
        }
    }
}
