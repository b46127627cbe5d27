using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    /// <summary>
    /// Message listing unlocked guests for one map.
    /// </summary>
    public class GuestUnlockList : Message, IExternalizable
    {
        public List<GuestInfo> guestInfo;
        private int _mapId;
        private bool _parserHasError;

        /// <summary>
        /// Only mapId gets a has/remove pair; guestInfo is a plain public list.
        /// </summary>
        public void removeMapId()
        {
        }

        public bool hasMapId => default(bool);

        public int mapId
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
        }

        public void readExternal(IDataInput d)
        {
        }
    }
}
