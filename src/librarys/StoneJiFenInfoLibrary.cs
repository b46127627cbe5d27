using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class StoneJiFenInfoLibrary
    {
        private List<StoneJiFenInfo> infoList;
        public StoneJiFenInfoLibrary(IList param1)
        {
            this.infoList = new List<StoneJiFenInfo>();
            foreach (IList param2 in param1)
                this.infoList.Add(new StoneJiFenInfo(param2));
        }

        /// <summary>
        /// The argument is a zero-based row index, not an id read from the row; out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public StoneJiFenInfo getInfoByID(int param1)
        {
            return this.infoList[param1];
        }
    }
}
