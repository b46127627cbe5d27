/*
 * Builds a StoneJiFenInfo for each row, keeping the rows' order, and finds one by id with a linear
 * search.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class StoneJiFenInfoLibrary
    {
        private List<StoneJiFenInfo> infoList;
        public StoneJiFenInfoLibrary(IList rows)
        {
            this.infoList = new List<StoneJiFenInfo>();
            // Each element of rows must itself be an IList, or the loop's cast throws.
            foreach (IList row in rows)
                this.infoList.Add(new StoneJiFenInfo(row));
        }

        /// <summary>
        /// The first row with the given id, or null.
        /// </summary>
        public StoneJiFenInfo getInfoByID(int id)
        {
            return this.infoList.Find(info => info.id == id);
        }
    }
}
