namespace MimeTec.Dragon.librarys
{
    using MimeTec.Dragon.protocol;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class SafeSigilInfoLibrary
    {
        private List<SafeSigilInfo> infos = new List<SafeSigilInfo>();

        /// <summary>
        /// Builds one entry per row, in row order. A row that is not a list reaches the
        /// constructor as null.
        /// </summary>
        public SafeSigilInfoLibrary(IList rows)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                SafeSigilInfo item = new SafeSigilInfo(rows[i] as IList);
                this.infos.Add(item);
            }
        }

        /// <summary>
        /// Scans linearly, so the first match wins on duplicate ids. Returns a new SafeSigilInfo
        /// built from the match, or null if no id matches.
        /// </summary>
        public SafeSigilInfo getEquipInfoByID(int id)
        {
            foreach (SafeSigilInfo info in this.infos)
            {
                if (info.id == id)
                {
                    return new SafeSigilInfo(info);
                }
            }
            return null;
        }
    }
}
