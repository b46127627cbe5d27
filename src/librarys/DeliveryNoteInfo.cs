namespace MimeTec.Dragon.librarys
{
    public class DeliveryNoteInfo
    {
        public const int XX = 9000;
        public int id, funcID, eventID;
        public string context;
        public string args;
        public int priority;
        public int inWorld;
        public int inFunc;
        public int valueMin, valueMax;
        /// <summary>
        /// Expects at least eight entries in the order of the assignments below; entries 8 and 9,
        /// when there, bound the values the note is for.
        /// </summary>
        public DeliveryNoteInfo(System.Collections.IList d)
        {
            id = d[0].decodeInt();
            funcID = d[1].decodeInt();
            eventID = d[2].decodeInt();
            context = d[3].decodeStr();
            args = d[4].decodeStr();
            priority = d[5].decodeInt();
            inWorld = d[6].decodeInt();
            inFunc = d[7].decodeInt();
            if (d.Count > 9)
            {
                valueMin = d[8].decodeInt();
                valueMax = d[9].decodeInt();
            }
        }
        public DeliveryNoteInfo(DeliveryNoteInfo o)
        {
            id = o.id; funcID = o.funcID; eventID = o.eventID;
            context = o.context;
            args = o.args;
            priority = o.priority;
            inWorld = o.inWorld;
            inFunc = o.inFunc;
            valueMin = o.valueMin; valueMax = o.valueMax;
        }
        /// <summary>
        /// Only the value 1 counts as true, and any other value reads as false.
        /// </summary>
        public bool isInWorld { get { return inWorld == 1; } }
        public bool isInFunc { get { return inFunc == 1; } }
    }
}
