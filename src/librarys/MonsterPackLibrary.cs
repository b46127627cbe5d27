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
        private List<LibMonsterPackInfo> packs;

        public MonsterPackLibrary(IList d)
        {
            int count = d.Count;
            packs = new List<LibMonsterPackInfo>(count);
            for (int i = 0; i < count; i++)
            {
                LibMonsterPackInfo infoData = new LibMonsterPackInfo((IList)d[i]);
                // A row whose smallID is 0 uses its own pack ID as its sub ID.
                if (infoData.smallID == 0)
                {
                    infoData.smallID = infoData.id;
                }
                int hasIndex = packs.FindIndex(p => p.id == infoData.id);
                if (hasIndex == -1)
                {
                    packs.Add(infoData);
                }
                else
                {
                    // For a duplicate ID only this row's smallID is kept, added to the earlier
                    // entry.
                    packs[hasIndex].addSubId(infoData.smallID);
                }
            }
        }

        public LibMonsterPackInfo getMonsterPackInfoById(int Id)
        {
            // Linear search that returns null when no pack has this ID.
            int i = packs.FindIndex(p => p.id == Id);
            if (i != -1)
            {
                return packs[i];
            }
            return null;
        }
    }
}
