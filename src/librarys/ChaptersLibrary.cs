/*
 * Turns a table of rows into ChaptersInfo objects and finds one by id with a linear scan.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class ChaptersLibrary
    {
        ArrayList _list;
        public ChaptersLibrary(IList list)
        {
            int count = list.Count;
            _list = new ArrayList(count);
            for (int i = 0; i < count; i++)
            {
                // Built from the table alone: no player stars yet, so mystar is 0.
                _list.Add(new ChaptersInfo((IList)(list[i]), 0));
            }
        }
        /// <summary>
        /// Returns the first entry whose id matches, or null when none does, so an entry sharing an
        /// earlier id is never returned.
        /// </summary>
        public ChaptersInfo getChaptersByID(int id)
        {
            int count = _list.Count;
            for (int i = 0; i < count; i++)
            {
                ChaptersInfo CI = _list[i] as ChaptersInfo;
                if (CI.id == id)
                {
                    return CI;
                }
            }
            return null;
        }

        /// <summary>
        /// Exposes the same ArrayList the lookup scans, so items added or removed through it change
        /// what getChaptersByID finds.
        /// </summary>
        public ArrayList list
        {
            get { return _list; }
        }
    }
}
