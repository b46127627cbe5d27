namespace MimeTec.Dragon.librarys
{
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// Catalogue built from a raw list and derived from BInfoLib.
    /// </summary>
    public class XiaolongLibrary : BInfoLib
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XiaolongLibrary(IList d) 
        {
        }
    }
}
