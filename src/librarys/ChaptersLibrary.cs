using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class ChaptersLibrary
    {
        ArrayList _list;
        public ChaptersLibrary(IList list)
        {
            int g = list.Count;
            _list = new ArrayList(g);
            for (int i = 0; i < g; i++)
            {
                // Built from the table alone: no player stars yet, so mystar is 0.
                _list.Add(new ChaptersInfo((IList)(list[i]), 0));
            }
        }
        /// <summary>
        /// Linear search that returns the first chapter with a matching id, or null.
        /// </summary>
        public ChaptersInfo getChaptersByID(int index)
        {
            int g = _list.Count;
            for (int i = 0; i < g; i++)
            {
                ChaptersInfo CI = _list[i] as ChaptersInfo;
                if (CI.id == index)
                {
                    return CI;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the live backing list, so entries added or removed through it change what
        /// getChaptersByID finds.
        /// </summary>
        public ArrayList list
        {
            get { return _list; }
        }
    }
}
