namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Request for a random reward, chosen by an optional int type.
    /// </summary>
    public class DceGetRandAward : Message, IExternalizable
    {
        private int _type;
        private bool _hasType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeType()
        {
        }

        public bool hasType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // Assigning the type marks it as present, so a type of zero is not the same as no
                // type.
                _hasType = true;
                _type = value;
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
