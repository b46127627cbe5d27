/*
 * Carries one optional result integer and reads or writes it in the same tagged stream format as
 * the other messages, with tag 24 for result and tag 0 as the end marker. The public date and _5Q
 * fields are not written or read by these methods.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    public class DseDailyAward : Message, IExternalizable
    {
        /// <summary>
        /// Resets result to 0 and clears the flag, so result is left out of the next write.
        /// </summary>
        public void removeResult()
        {
            this._result = 0;
            this._hasResult = false;
        }

        public bool hasResult
        {
            get
            {
                return this._hasResult;
            }
        }

        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._hasResult = true;
                this._result = value;
            }
        }

        /// <summary>
        /// Writes result under tag 24 only after it has been set, then the ending tag 0.
        /// </summary>
        public override void writeToBuffer(WritingBuffer buffer)
        {
            if (this.hasResult)
            {
                buffer.writeVInt(24);
                buffer.writeVInt(this.result);
            }
            buffer.writeVInt(0);
        }

        /// <summary>
        /// Reads until tag 0. An unknown tag is either handed to readUnknown, which ends this
        /// method, or skipped.
        /// </summary>
        public void readExternal(IDataInput input)
        {
            bool done = false;
            while (!done)
            {
                int tag = input.readVInt();
                if (tag == 0)
                {
                    done = true;
                }
                else if (tag == 24)
                {
                    this.result = input.readVInt();
                }
                else
                {
                    if (this.storeUnknownMessages)
                    {
                        input.readUnknown(tag);
                        return;
                    }
                    input.skipField(tag);
                }
            }
        }

        public int date;

        public List<bool> _5Q;

        private int _result;

        private bool _hasResult;
    }

}
