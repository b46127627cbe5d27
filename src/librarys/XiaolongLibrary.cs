namespace MimeTec.Dragon.librarys
{
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// Catalogue built from a raw list and derived from BInfoLib.
    /// </summary>
    public class XiaolongLibrary : BInfoLib
    {
        /// <summary>
        /// Rows carry the XiaolongInfo columns; d[0] is the header of column positions.
        /// </summary>
        public XiaolongLibrary(IList d) 
        {
            base.decode(new ArrayList { "lineID", "awardID", "awardType", "awardNum", "probabilityForFree", "probabilityForPay" }, d);
        }
    }
}
