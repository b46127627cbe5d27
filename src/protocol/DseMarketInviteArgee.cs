using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Market-invite message. time is an int and so has a has-flag, while uid is a string and uses
	/// null for absence.
	/// </summary>
	public class DseMarketInviteArgee : Message, IExternalizable
	{
		private System.String uidField;
		private int timeField;
		private System.Boolean hasTimeField;

        public void removeUid()
        {
            return;
        }

        public System.Boolean hasUid
        {
            get
            {
                return true;

            }
        }

        public System.String uid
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

        public void removeTime()
        {
            return;
        }

        public System.Boolean hasTime
        {
            get
            {
                return true;

            }
        }

        public int time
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

        public DseMarketInviteArgee()
        {
            return;
        }
    }
}
