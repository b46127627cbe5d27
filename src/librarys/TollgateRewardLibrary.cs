/*
 * Stores one TollgateRewardInfo per row in a JSON object keyed by the id's decimal string, so a
 * lookup by int rebuilds the same key.
 */
using System;
using System.Collections;
using MimeTec.JSON;

namespace MimeTec.Dragon.librarys
{
    public class TollgateRewardLibrary
    {
        private JavaScriptObject infoList;
        public String name;

        public TollgateRewardLibrary(IList rows)
        {
            this.infoList = new JavaScriptObject();
            foreach (IList list in rows)
            {
                // Parsing and then re-stringifying normalises the key. A cell of "007" becomes key
                // "7", which getTollgateRewardInfoByID(7) finds. A repeated id assigns the same
                // key again.
                int id = Int32.Parse(Convert.ToString(list[0]));
                TollgateRewardInfo tollgate = new TollgateRewardInfo(list);
                this.infoList[id.ToString()] = tollgate;
            }
        }

        public TollgateRewardInfo getTollgateRewardInfoByID(int id)
        {
            return (TollgateRewardInfo)this.infoList[id.ToString()];
        }
    }
}
