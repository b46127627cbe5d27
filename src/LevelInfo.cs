/*
 * Holds one level's settings as five read-write properties: a name, the experience needed, a
 * reward amount and type, and a level number. Each property only stores into and returns its
 * backing field with no checks, so nulls, negatives and repeated values are kept as given.
 */
using MimeTec.Dragon;

namespace MimeTec.Dragon
{
    public class LevelInfo
    {
        private string _name;
        private long _xp_required;
        private int _reward_amount;
        private string _reward_type;
        private int _level;
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// The experience threshold is a long while the other numbers are int, so it can hold
        /// values past int's range.
        /// </summary>
        public long xp_required
        {
            get
            {
                return this._xp_required;
            }
            set
            {
                this._xp_required = value;
            }
        }
        public int reward_amount
        {
            get
            {
                return this._reward_amount;
            }
            set
            {
                this._reward_amount = value;
            }
        }
        public string reward_type
        {
            get
            {
                return this._reward_type;
            }
            set
            {
                this._reward_type = value;
            }
        }
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }
    }
}
