/*
 * Reads minimum and maximum level from columns 1 and 2 of a row, calls setTargetName, then may
 * replace targetName. Column 4 picks one of three names for 0, 1 or 2. Any other value skips the
 * assignment, and so do rows of fewer than five entries. A null row returns before anything is
 * set.
 */
namespace MimeTec.Dragon.librarys
{
    public class FosterLibrary : BInfoLib
    {
        public FosterLibrary(System.Collections.IList d)
        {
            if (d == null)
                return;
            minLevel = (int)d[1];
            maxLevel = (int)d[2];
            base.setTargetName("^50050001 skill");
            if (d.Count >= 5)
            {
                switch ((int)d[4])
                {
                    case 0:
                        targetName = "指定铜技能";
                        break;
                    case 1:
                        targetName = "指定银技能";
                        break;
                    case 2:
                        targetName = "指定金技能";
                        break;
                }
             }
        }
        
    }
}
