/*
 * Wraps each row in a TopUpInfo and hands callers a fresh ArrayList copy, so adding to or removing
 * from the returned list leaves the stored list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class TopUpLibrary
    {
        private List<TopUpInfo> info;
        public TopUpLibrary(IList rows)
        {
            this.info = new List<TopUpInfo>();
            foreach (Object row in rows)
                this.info.Add(new TopUpInfo((IList)row));
        }

        public ArrayList getDataList()
        {
            return new ArrayList(this.info);
        }
    }
}
