/*
 * Holds one dragon's stat row, read once from a positional list and exposed only through getters,
 * so a record never changes after construction. The constructor fixes the meaning of each position
 * from 0 to 25. If the column order of the incoming data changes, the indices here must change
 * too, since nothing checks names.
 */
using MimeTec.Dragon.librarys;
using MimeTec.JSON;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class LibDragonAtksInfo
    {
        /// <summary>
        /// Needs at least 26 entries, or indexing throws. Each (int) cast unboxes, so every entry
        /// except position 24 must be exactly a boxed int; a long or a string there throws
        /// InvalidCastException. Position 24 must be a string or null.
        /// </summary>
        public LibDragonAtksInfo(IList data)
        {
            // Positions 0 to 2 identify the row: index, dragonId and quality.
            this._index = (int)data[0];
            this._dragonId = (int)data[1];
            this._quality = (int)data[2];
            // Positions 3 to 5 are the base stats, and 6 and 7 are resistance and
            // spellPenetration. Positions 8 to 10 are the matching quality values for attack,
            // defence and life.
            this._baseAttack = (int)data[3];
            this._baseDefence = (int)data[4];
            this._baseLife = (int)data[5];
            this._resistance = (int)data[6];
            this._spellPenetration = (int)data[7];
            this._attackQuality = (int)data[8];
            this._defenceQuality = (int)data[9];
            this._lifeQuality = (int)data[10];
            // Positions 11 and 12 fill the two element slots, and 13 to 17 hold anger, hit, dodge,
            // critical and resilience.
            this._element_1 = (int)data[11];
            this._element_2 = (int)data[12];
            this._anger = (int)data[13];
            this._hit = (int)data[14];
            this._dodge = (int)data[15];
            this._critical = (int)data[16];
            this._resilience = (int)data[17];
            // Positions 18 to 21 fill the four default skill slots in order.
            this._defaultSkill_1 = (int)data[18];
            this._defaultSkill_2 = (int)data[19];
            this._defaultSkill_3 = (int)data[20];
            this._defaultSkill_4 = (int)data[21];
            // Positions 22 and 23 hold xp and perxp, 24 holds the animation as text and 25 holds
            // the sound as an int.
            this._xp = (int)data[22];
            this._perxp = (int)data[23];
            this._attack_animation = (string)data[24];
            this._attack_sound = (int)data[25];
        }

        public int index
        {
            get
            {
                return this._index;
            }
        }

        public int dragonId
        {
            get
            {
                return this._dragonId;
            }
        }

        public int quality
        {
            get
            {
                return this._quality;
            }
        }

        public int baseAttack
        {
            get
            {
                return this._baseAttack;
            }
        }

        public int baseDefence
        {
            get
            {
                return this._baseDefence;
            }
        }

        public int baseLife
        {
            get
            {
                return this._baseLife;
            }
        }

        public int resistance
        {
            get
            {
                return this._resistance;
            }
        }

        public int spellPenetration
        {
            get
            {
                return this._spellPenetration;
            }
        }

        public int attackQuality
        {
            get
            {
                return this._attackQuality;
            }
        }

        public int defenceQuality
        {
            get
            {
                return this._defenceQuality;
            }
        }

        public int lifeQuality
        {
            get
            {
                return this._lifeQuality;
            }
        }

        /// <summary>
        /// element_1 and element_2 are separate raw ints; nothing here checks their range or
        /// whether they differ.
        /// </summary>
        public int element_1
        {
            get
            {
                return this._element_1;
            }
        }

        public int element_2
        {
            get
            {
                return this._element_2;
            }
        }

        public int anger
        {
            get
            {
                return this._anger;
            }
        }

        public int hit
        {
            get
            {
                return this._hit;
            }
        }

        public int dodge
        {
            get
            {
                return this._dodge;
            }
        }

        public int critical
        {
            get
            {
                return this._critical;
            }
        }

        public int resilience
        {
            get
            {
                return this._resilience;
            }
        }

        public int defaultSkill_1
        {
            get
            {
                return this._defaultSkill_1;
            }
        }

        public int defaultSkill_2
        {
            get
            {
                return this._defaultSkill_2;
            }
        }

        public int defaultSkill_3
        {
            get
            {
                return this._defaultSkill_3;
            }
        }

        public int defaultSkill_4
        {
            get
            {
                return this._defaultSkill_4;
            }
        }

        /// <summary>
        /// xp and perxp are passed through unchanged, and no relation between them is enforced
        /// here.
        /// </summary>
        public int xp
        {
            get
            {
                return this._xp;
            }
        }

        public int perxp
        {
            get
            {
                return this._perxp;
            }
        }

        public string attack_animation
        {
            get
            {
                return this._attack_animation;
            }
        }

        public int attack_sound
        {
            get
            {
                return this._attack_sound;
            }
        }

        /// <summary>
        /// Backing fields, one per property, in the same order as the constructor's positions.
        /// </summary>
        private int _index;

        private int _dragonId;

        private int _quality;

        private int _baseAttack;

        private int _baseDefence;

        private int _baseLife;

        private int _resistance;

        private int _spellPenetration;

        private int _attackQuality;

        private int _defenceQuality;

        private int _lifeQuality;

        private int _element_1;

        private int _element_2;

        private int _anger;

        private int _hit;

        private int _dodge;

        private int _critical;

        private int _resilience;

        private int _defaultSkill_1;

        private int _defaultSkill_2;

        private int _defaultSkill_3;

        private int _defaultSkill_4;

        private int _xp;

        private int _perxp;

        /// <summary>
        /// The only non-int field; it is null if position 24 held null.
        /// </summary>
        private string _attack_animation;

        private int _attack_sound;
    }
}
