using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// User-state message. Only region, an int, has a has-flag field. userdata, mapdata, statedata
	/// and timestamp are references and use null for absence.
	/// </summary>
	public class DseUserData : Message, IExternalizable
	{
		private int regionField;
		private System.Boolean hasRegionField;
		private UserData userdataField;
		private MapData mapdataField;
		private StateData statedataField;
		/// <summary>
		/// The timestamp is held as text, so parse it before comparing times. String order differs
		/// from numeric order, e.g. "9" sorts after "10".
		/// </summary>
		private System.String timestampField;

        public void removeRegion()
        {
            return;
        }

        public System.Boolean hasRegion
        {
            get
            {
                return true;

            }
        }

        public int region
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

        public void removeUserdata()
        {
            return;
        }

        public System.Boolean hasUserdata
        {
            get
            {
                return true;

            }
        }

        public UserData userdata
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

        public void removeMapdata()
        {
            return;
        }

        public System.Boolean hasMapdata
        {
            get
            {
                return true;

            }
        }

        public MapData mapdata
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

        public void removeStatedata()
        {
            return;
        }

        public System.Boolean hasStatedata
        {
            get
            {
                return true;

            }
        }

        public StateData statedata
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

        public void removeTimestamp()
        {
            return;
        }

        public System.Boolean hasTimestamp
        {
            get
            {
                return true;

            }
        }

        public System.String timestamp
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

        public DseUserData()
        {
            return;
        }
    }
}
