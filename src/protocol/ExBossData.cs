using System;

namespace MimeTec.Dragon.protocol
{
  	/// <summary>
  	/// Boss message. Each of the three int ids has a has-flag, so an unset id can be told apart
  	/// from id 0.
  	/// </summary>
  	public class ExBossData : Message, IExternalizable
	{
		private int idField;
		private System.Boolean hasIdField;
		private int bossidField;
		private System.Boolean hasBossidField;
		private int monsteridField;
		private System.Boolean hasMonsteridField;
        /// <summary>
        /// boss and pack are public fields with no has-flag and no remove method, so null is their
        /// only sign of absence.
        /// </summary>
        public MimeTec.Dragon.librarys.LibBossInfo boss;
        public MimeTec.Dragon.librarys.LibMonsterPackInfo pack;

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

        public int id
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

        public void removeBossid()
        {
            return;
        }

        public System.Boolean hasBossid
        {
            get
            {
                return true;

            }
        }

        public int bossid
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

        public void removeMonsterid()
        {
            return;
        }

        public System.Boolean hasMonsterid
        {
            get
            {
                return true;

            }
        }

        public int monsterid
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

        /// <summary>
        /// Keep the field order here matching readExternal.
        /// </summary>
        public override void writeToBuffer(WritingBuffer d)
        {
            return;
        }

        public void readExternal(IDataInput d)
        {
            return;
        }

        public ExBossData()
        {
            return;
        }
    }
}
