namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// dbinfo_battleRobot
    /// </summary>
    public class LibBattleRobotInfo
    {
        private int _id;
        private int _packId;
        private int _level;

        /// <summary>
        /// Entries 0, 1 and 2 are read as id, packId and level.
        /// </summary>
        public LibBattleRobotInfo(System.Collections.IList d)
        {
            _id = d[0].decodeInt();
            _packId = d[1].decodeInt();
            _level = d[2].decodeInt();
        }
        public int id { get { return _id; } }
        public int packId { get { return _packId; } }

        public int level { get { return _level; } }
    }
}
