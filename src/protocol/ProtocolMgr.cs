namespace MimeTec.Dragon.protocol
{
    using System;
    using System.Runtime.CompilerServices;
    using Type = System.Type;

    /// <summary>
    /// Owns the package map. InitPkgMap is private, so only this class fills the map that GetPkgMap
    /// returns.
    /// </summary>
    public class ProtocolMgr
    {
        private PkgMap pmap;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProtocolMgr() 
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PkgMap GetPkgMap() 
        {
            return default(PkgMap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPkgMap() 
        {
        }
    }
}
