/*
 * Builds a list of tournament entries, one per row of d, and looks one up by id.
 */
namespace MimeTec.Dragon.librarys
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class TournamentLibrary
    {
        private List<LibTournamentInfo> _list;

        public TournamentLibrary(IList d) 
        {
            _list = new List<LibTournamentInfo>();
            foreach (IList row in d)
                _list.Add(new LibTournamentInfo(row));
        }

        public LibTournamentInfo getTournamentById(int id) 
        {
            // This is a linear search that returns the first match, or default when none matches.
            return _list.Find(info => info.id == id);
        }
    }
}
