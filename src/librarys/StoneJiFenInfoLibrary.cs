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
        /// The first row whose id is param1, or null.
        /// </summary>
        public StoneJiFenInfo getInfoByID(int param1)
        {
            return this.infoList.Find(info => info.id == param1);
        }
    }
}
