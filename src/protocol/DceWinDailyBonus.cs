/*
 * Message carrying one optional int, day. It is written under field id 2 when set and decoded by
 * readExternal.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    public class DceWinDailyBonus : Message, IExternalizable
    {
        private int _day;
        /// <summary>
        /// hasDay tracks presence apart from the value, so a day of 0 set through the property is
        /// still sent. removeDay both clears the flag and resets day to 0.
        /// </summary>
        private bool _hasDay;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeDay()
        {
            this._hasDay = false;
            this._day = 0;
        }

        public bool hasDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._hasDay;
            }
        }

        public int day
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._day;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _hasDay = true;
                _day = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this._hasDay)
            {
                d.writeFieldId(2);
                d.writeInt32(this._day);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // The loop ends when readFieldId returns false or reads 0. Field 2 goes through
                // the day setter, which marks it present, and other ids are passed to d.skip.
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.day = d.readInt32();
                            break;

                        default:
                            d.skip(fieldId);
                            break;
                    }
                    continue;
                }
                return;
            }
        }
    }
}
