using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Item message. The int fields waitTime and levelUpTo carry a has-flag because 0 cannot mark
	/// absence, while the string id uses null instead.
	/// </summary>
	public class ItemDetail : Message, IExternalizable
	{
		private int waitTimeField;
		private int levelUpToField;
		private System.Boolean hasWaitTimeField;
		private System.String idField;
		private System.Boolean hasLevelUpToField;

        public ItemDetail()
        {
            return;
        }

        public int waitTime
        {
            get
            {
                return 0;

            }

            set
            {
                return;
            }
        }

        public void removeLevelUpTo()
        {
            return;
        }

        public void removeWaitTime()
        {
            return;
        }

        /// <summary>
        /// readExternal must read fields in the order writeToBuffer writes them, or a round-tripped
        /// message comes back scrambled.
        /// </summary>
        public void readExternal(IDataInput d)
        {
            return;
        }

        public void removeId()
        {
            return;
        }

        public System.Boolean hasId
        {
            get
            {
                return true;

            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            return;
        }

        public System.Boolean hasWaitTime
        {
            get
            {
                return true;

            }
        }

        public System.Boolean hasLevelUpTo
        {
            get
            {
                return true;

            }
        }

        public int levelUpTo
        {
            get
            {
                return 0;

            }

            set
            {
                return;
            }
        }

        public System.String id
        {
            get
            {
                return null;

            }

            set
            {
                return;
            }
        }
    }
}
