/*
 * Carries one optional integer with a flag that records whether it was set. writeToBuffer emits a
 * presence byte and, only when the value is set, the four-byte value. readExternal consumes the
 * same layout in the same order.
 */
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class DseLeaveMessageNum : Message, IExternalizable
    {
        private int _num;
        /// <summary>
        /// Only the num setter and removeNum change this flag, and the wire format follows it
        /// rather than _num, so an assigned value of 0 still counts as present and is sent.
        /// </summary>
        private bool _hasNum;

        public bool hasNum
        {
            get 
            { 
                return this._hasNum; 
            }
        }

        public int num
        {
            get
            {
                return this._num;
            }

            set
            {
                this._hasNum = true;
                this._num = value;
            }
        }
        public void removeNum()
        {
            this._num = 0;
            this._hasNum = false;
        }

        /// <summary>
        /// - for writing to network
        /// </summary>
        /// <param name="d">
        /// A <see cref="WritingBuffer"/>
        /// </param>
        public override void writeToBuffer(WritingBuffer d)
        {
            d.writeByte((sbyte)(this._hasNum ? 1 : 0));
            if (this._hasNum)
            {
                d.writeInt(this._num);
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            this._hasNum = d.readUnsignedByte() != 0;
            if (this._hasNum)
            {
                this._num = d.readInt();
            }
        }
    }
}
