/*
 * Holds one row as public int fields converted by position in the constructor: an id, a cost, and
 * two groups of three award fields.
 */
using System;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class StoneJiangLiInfo
    {
        /// <summary>
        /// The row needs at least eight cells. A null cell becomes 0, and a non-numeric one throws.
        /// </summary>
        public StoneJiangLiInfo(IList row)
        {
            this.id = Convert.ToInt32(row[0]);
            this.cost = Convert.ToInt32(row[1]);
            this.awardType1 = Convert.ToInt32(row[2]);
            this.awardID1 = Convert.ToInt32(row[3]);
            this.awardNum1 = Convert.ToInt32(row[4]);
            this.awardType2 = Convert.ToInt32(row[5]);
            this.awardID2 = Convert.ToInt32(row[6]);
            this.awardNum2 = Convert.ToInt32(row[7]);
        }

        public int id;
        public int cost;
        public int awardType1;
        public int awardID1;
        public int awardNum1;
        public int awardType2;
        public int awardID2;
        public int awardNum2;
    }
}
