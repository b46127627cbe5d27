namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Request to clear neighbour assists, keyed by a string uid.
    /// </summary>
    public class DceCleanNeighbourAssists : Message, IExternalizable
    {
        private string _uid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeUid()
        {
        }

        public bool hasUid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public string uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // Unlike the int fields elsewhere, no presence flag is kept here. The reference is
                // stored as given, null included.
                _uid = value;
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
