namespace MimeTec.Dragon.librarys
{
    using MimeTec.Dragon.protocol;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class DeliveryNoteLibrary
    {
        private List<DeliveryNoteInfo> infos = new List<DeliveryNoteInfo>();

        /// <summary>
        /// Builds one entry per row, in row order. A row that is not a list reaches the
        /// constructor as null.
        /// </summary>
        public DeliveryNoteLibrary(IList rows)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                DeliveryNoteInfo item = new DeliveryNoteInfo(rows[i] as IList);
                this.infos.Add(item);
            }
        }

        /// <summary>
        /// Bounds are inclusive: with min 10 and max 20, both 10 and 20 match. Overlapping ranges
        /// resolve by row order. Returns a new DeliveryNoteInfo from the match, or null.
        /// </summary>
        public DeliveryNoteInfo getInfoByFuncID(int funcType, int value)
        {
            foreach (DeliveryNoteInfo info in this.infos)
            {
                if (((funcType == info.funcID) && (value >= info.valueMin)) && (value <= info.valueMax))
                {
                    return new DeliveryNoteInfo(info);
                }
            }
            return null;
        }
    }
}
