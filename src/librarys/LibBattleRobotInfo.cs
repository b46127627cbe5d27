namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// dbinfo_battleRobot
    /// </summary>
    public class LibBattleRobotInfo
    {
        private int _0;
        private int _1;
        private int _2;

        /// <summary>
        /// Entries 0, 1 and 2 are read as id, packId and level.
        /// </summary>
        public LibBattleRobotInfo(System.Collections.IList d)
        {
            _0 = d[0].decodeInt();
            _1 = d[1].decodeInt();
            _2 = d[2].decodeInt();
        }
        public int id { get { return _0; } }
        public int packId { get { return _1; } }

        public int level { get { return _2; } }
    }
}
