using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Share message with a single int field. Its has-flag separates "not sent" from a value of 0.
	/// </summary>
	public class DseShareDragonImageDate : Message, IExternalizable
	{
		private int sharedragonimagedateField;
		private System.Boolean hasSharedragonimagedateField;

        public void removeSharedragonimagedate()
        {
            return;
        }

        public System.Boolean hasSharedragonimagedate
        {
            get
            {
                return true;

            }
        }

        public int sharedragonimagedate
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

        public override void writeToBuffer(WritingBuffer d)
        {
            return;
        }

        public void readExternal(IDataInput d)
        {
            return;
        }

        public DseShareDragonImageDate()
        {
            return;
        }
    }
}
