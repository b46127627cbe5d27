/*
 * Copies one boss row into private fields exposed through read-only getters. Columns 0 to 5, 7 to
 * 9 and 12 are read unconditionally, so a row needs at least 13 entries or the indexer throws.
 * Column 6 is read only when the row has more than six entries; otherwise legendBoss keeps false.
 * Columns 10 and 11 are not read. A null row leaves every field at zero or false.
 */
using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    public class LibBossInfo
    {
        public LibBossInfo(IList d)
        {
            if (d == null)
                return;
            _id = (int)d[0];
            _packId = (int)d[1];
            _star = (int)d[2];
            _minLevel = (int)d[3];
            _maxLevel = (int)d[4];
            // Read out of column order: _mission comes from column 12, while _dragonSoulNum comes
            // from column 5.
            _mission = (int)d[12];
            _dragonSoulNum = (int)d[5];
            if (d.Count > 6)
                _legendBoss = (bool)d[6];
            _dropType = (int)d[7];
            _dropId = (int)d[8];
            _dropNum = (int)d[9];
        }
        private int _id;
        private int _packId;
        private int _star;
        private int _minLevel;
        private int _maxLevel;
        private int _dragonSoulNum;
        private bool _legendBoss;
        private int _dropType;
        private int _dropId;
        private int _dropNum;
        private int _mission;

        public int id
        {
            get { return _id; }
        }
        public int packId
        {
            get { return _packId; }
        }
        public int star
        {
            get { return _star; }
        }
        public int minLevel
        {
            get { return _minLevel; }
        }
        public int maxLevel
        {
            get { return _maxLevel; }
        }
        public int dragonSoulNum
        {
            get { return _dragonSoulNum; }
        }
        public bool legendBoss
        {
            get { return _legendBoss; }
        }
        public int dropType
        {
            get { return _dropType; }
        }
        public int dropId
        {
            get { return _dropId; }
        }
        public int dropNum
        {
            get { return _dropNum; }
        }
        public int mission
        {
            get { return _mission; }
        }
    }
}
