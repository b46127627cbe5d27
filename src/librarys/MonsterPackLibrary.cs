using System.Collections;
using System.Collections.Generic;
using MimeTec.Dragon.librarys;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// Monster pack table with one entry per pack id. Rows that share an ID are merged into
    /// the first row seen with that ID.
    /// </summary>
    public class MonsterPackLibrary
    {
        private List<LibMonsterPackInfo> con;

        public MonsterPackLibrary(IList d)
        {
            int lengthd = d.Count;
            con = new List<LibMonsterPackInfo>(lengthd);
            for (int i = 0; i < lengthd; i++)
            {
                LibMonsterPackInfo infoData = new LibMonsterPackInfo((IList)d[i]);
                // A row whose smallID is 0 uses its own pack ID as its sub ID.
                if (infoData.smallID == 0)
                {
                    infoData.smallID = infoData.id;
                }
                int hasIndex = con.FindIndex(p => p.id == infoData.id);
                if (hasIndex == -1)
                {
                    con.Add(infoData);
                }
                else
                {
                    // For a duplicate ID only this row's smallID is kept, added to the earlier
                    // entry.
                    con[hasIndex].addSubId(infoData.smallID);
                }
            }
        }

        public LibMonsterPackInfo getMonsterPackInfoById(int Id)
        {
            // Linear search that returns null when no pack has this ID.
            int i = con.FindIndex(p => p.id == Id);
            if (i != -1)
            {
                return con[i];
            }
            return null;
        }
    }
}
