/*
 * Protocol message bundling a region number with nested user, map and state records and a
 * timestamp string. Region uses its own presence flag; the other four count as present when
 * non-null. writeToBuffer emits present fields in order 1 to 5, sending region as its decimal
 * text, and readExternal reverses that, parsing the text back to an int and reading each nested
 * record into a fresh object. readExternal runs until the input position reaches its length rather
 * than until a zero tag.
 */
using System;

namespace MimeTec.Dragon.protocol
{
	public class DseUserData : Message, IExternalizable
	{
		private int regionField;
		private System.Boolean hasRegionField;
		private UserData userdataField;
		private MapData mapdataField;
		private StateData statedataField;
		private System.String timestampField;

        public void removeRegion()
        {
            // Only the flag is cleared; regionField keeps its last value, so the getter still
            // returns it while hasRegion is false.
            this.hasRegionField = false;
        }

        public System.Boolean hasRegion
        {
            get
            {
                return this.hasRegionField;

            }
        }

        public int region
        {
            get
            {
                return this.regionField;

            }

            set
            {
                this.regionField = value;
                // Setting region, even to 0, marks it present for writeToBuffer.
                this.hasRegionField = true;
            }
        }

        public void removeUserdata()
        {
            this.userdataField = null;
        }

        public System.Boolean hasUserdata
        {
            get
            {
                return this.userdataField != null;

            }
        }

        public UserData userdata
        {
            get
            {
                return this.userdataField;

            }

            set
            {
                this.userdataField = value;
            }
        }

        public void removeMapdata()
        {
            this.mapdataField = null;
        }

        public System.Boolean hasMapdata
        {
            get
            {
                return this.mapdataField != null;

            }
        }

        public MapData mapdata
        {
            get
            {
                return this.mapdataField;

            }

            set
            {
                this.mapdataField = value;
            }
        }

        public void removeStatedata()
        {
            this.statedataField = null;
        }

        public System.Boolean hasStatedata
        {
            get
            {
                return this.statedataField != null;

            }
        }

        public StateData statedata
        {
            get
            {
                return this.statedataField;

            }

            set
            {
                this.statedataField = value;
            }
        }

        public void removeTimestamp()
        {
            this.timestampField = null;
        }

        public System.Boolean hasTimestamp
        {
            get
            {
                return this.timestampField != null;

            }
        }

        public System.String timestamp
        {
            get
            {
                return this.timestampField;

            }

            set
            {
                this.timestampField = value;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (hasRegion)
            {
                writeTag(d, WireType.VARINT, 1u);
                // Region goes out as decimal text, e.g. 12 as "12", which readExternal turns back
                // into 12 with int.Parse.
                d.writeString(region.ToString());
            }
            if (hasUserdata)
            {
                writeTag(d, WireType.LENGTH_DELIMITED, 2u);
                // Fields 2 to 4 are each written only when non-null, so assigning null through a
                // setter has the same effect as the matching remove method.
                d.writeMessage(userdata);
            }
            if (hasMapdata)
            {
                writeTag(d, WireType.LENGTH_DELIMITED, 3u);
                d.writeMessage(mapdata);
            }
            if (hasStatedata)
            {
                writeTag(d, WireType.LENGTH_DELIMITED, 4u);
                d.writeMessage(statedata);
            }
            if (hasTimestamp)
            {
                writeTag(d, WireType.VARINT, 5u);
                d.writeString(timestamp);
            }
        }

        /// <summary>
        /// Fields by number in declaration order, as DseUserUserData reads them; the first other
        /// number ends the read.
        /// </summary>
        public void readExternal(IDataInput d)
        {
            // Reading stops once the position reaches the length, so an empty input leaves every
            // field absent.
            while (d.position < d.length)
            {
                switch (d.readTag() >> 3)
                {
                    case 1u:
                        // int.Parse throws on text that isn't a whole number, so malformed region
                        // text aborts the whole read.
                        this.region = int.Parse(d.readString());
                        break;
                    case 2u:
                        // Each nested field gets a new object before reading, so a repeated field
                        // number replaces the earlier record instead of merging into it.
                        UserData user = new UserData();
                        d.readMessage(user);
                        this.userdata = user;
                        break;
                    case 3u:
                        MapData map = new MapData();
                        d.readMessage(map);
                        this.mapdata = map;
                        break;
                    case 4u:
                        StateData state = new StateData();
                        d.readMessage(state);
                        this.statedata = state;
                        break;
                    case 5u:
                        this.timestamp = d.readString();
                        break;
                    default:
                        return;
                }
            }
        }

        public DseUserData()
        {
        }
    }
}
