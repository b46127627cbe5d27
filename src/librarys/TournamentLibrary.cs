namespace MimeTec.Dragon.librarys
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Tournament catalogue built from a raw list. Entries are held in _list and looked up by an
    /// int id.
    /// </summary>
    public class TournamentLibrary
    {
        private List<LibTournamentInfo> _list;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TournamentLibrary(IList d) 
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LibTournamentInfo getTournamentById(int d) 
        {
            return default(LibTournamentInfo);
        }
    }
}
