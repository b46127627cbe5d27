using System;
using System.Collections;
using MimeTec.JSON;

namespace MimeTec.Dragon.librarys
{
    public class TollgateRewardLibrary
    {
        private JavaScriptObject infoList;
        public String name;

        public TollgateRewardLibrary(IList param1)
        {
            this.infoList = new JavaScriptObject();
            foreach (IList list in param1)
            {
                // Column 0 of each row is the lookup key, parsed from its string form, so a
                // non-integer id throws FormatException.
                int i_id = Int32.Parse(Convert.ToString(list[0]));
                TollgateRewardInfo tollgate = new TollgateRewardInfo(list);
                this.infoList[i_id.ToString()] = tollgate;
            }
        }

        /// <summary>
        /// Looks up by the id from column 0, not by row position.
        /// </summary>
        public TollgateRewardInfo getTollgateRewardInfoByID(int param1)
        {
            return (TollgateRewardInfo)this.infoList[param1.ToString()];
        }
    }
}
