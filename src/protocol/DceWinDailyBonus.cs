namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Daily bonus request. The day field is optional and has its own presence flag.
    /// </summary>
    public class DceWinDailyBonus : Message, IExternalizable
    {
        private int _day;
        private bool _hasDay;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeDay()
        {
        }

        public bool hasDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public int day
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // The flag is set before the value is stored, so a day of zero still counts as
                // set.
                _hasDay = true;
                _day = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
        }
    }
}
