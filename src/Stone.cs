/*
 * Holds one stone's data as plain public fields with no logic; unset ints read 0 and name reads
 * null.
 */
namespace MimeTec.Dragon
{
    public class Stone
    {
        public int id;
        public string name;
        public int type;
        public int costMoney;
        public int maxCountAdd;
        public int hurtAdd;
        public int affectFix;
        public int decorativeAdd;
        public int addtype;
        public int level;
    }
}
