namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Attack request carrying two string fields, id and gid. Each has its own remove and has
    /// members.
    /// </summary>
    public class DceAttackPlayer : Message, IExternalizable
    {
        private string _id;
        private string _gid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeId()
        {
        }

        public bool hasId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // No presence flag is kept for strings. Whatever is assigned, including null or an
                // empty string, is stored unchanged.
                _id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeGid()
        {
        }

        public bool hasGid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public string gid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // gid is stored apart from id, so setting one never changes the other.
                _gid = value;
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
