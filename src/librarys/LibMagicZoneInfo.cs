/*
 * Reads one magic-zone row into read-only fields and works out a power value from the zone's
 * element count. The constructor fills every field but power, which stays 0 until fix or fixArr is
 * called. fix sets power from a power figure passed in, and fixArr sets it from the summed counts
 * of a whole list.
 */
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class LibMagicZoneInfo
    {
        int _id;
        bool _earth;
        bool _fire;
        bool _water;
        bool _plant;
        bool _metal;
        bool _ice;
        bool _electricity;
        bool _dark;
        int _buff_1;
        int _buff_2;
        int _buff_3;
        int _power;
        string _name;
        string _des;
        int _elementNum;
        /// <summary>
        /// The row is read by position: d[0] is the id and d[8] to d[21] fill the rest, so it needs
        /// at least 22 entries. Each cast unboxes, so a slot must hold exactly an int, bool or
        /// string as read, or the cast throws.
        /// </summary>
        public LibMagicZoneInfo(IList d)
        {
            _id = (int)(d[0]);
            _earth = (bool)(d[8]);
            _fire = (bool)(d[9]);
            _water = (bool)(d[10]);
            _plant = (bool)(d[11]);
            _metal = (bool)(d[12]);
            _ice = (bool)(d[13]);
            _electricity = (bool)(d[14]);
            _dark = (bool)(d[15]);
            _buff_1 = (int)(d[16]);
            _buff_2 = (int)(d[17]);
            _buff_3 = (int)(d[18]);
            _name = (string)(d[19]);
            _des = (string)(d[20]);
            _elementNum = (int)(d[21]);

        }

        public int id
        {
            get { return _id; }
        }
        public bool earth
        {
            get { return _earth; }
        }
        public bool fire
        {
            get { return _fire; }
        }
        public bool water
        {
            get { return _water; }
        }
        public bool plant
        {
            get { return _plant; }
        }
        public bool metal
        {
            get { return _metal; }
        }
        public bool ice
        {
            get { return _ice; }
        }
        public bool electricity
        {
            get { return _electricity; }
        }
        public bool dark
        {
            get { return _dark; }
        }
        public int buff_1
        {
            get { return _buff_1; }
        }
        public int buff_2
        {
            get { return _buff_2; }
        }
        public int buff_3
        {
            get { return _buff_3; }
        }
        public string name
        {
            get { return _name; }
        }
        public string des
        {
            get { return _des; }
        }
        public int elementNum
        {
            get { return _elementNum; }
        }
        public bool fix(int power)
        {
            // The division is on ints, so step is a whole number. Power 140 gives 110 / 55 = 2, so
            // power becomes (elementNum + 2) * 5. Any power from 1 to 84 gives 0, so power is just
            // elementNum + 2.
            float step = (power - 30) / 55;
            // Int division truncates toward zero, so powers from -24 up to 84 all give step 0, and
            // -30 gives step -1, whose square doubles the result just as step 1 would.
            _power = (int)((elementNum + 2) * (1 + step * step));
            // The return is true on every path.
            return true;
        }
        /// <summary>
        /// Sets power on every zone in list, not on this one, from the sum of (elementNum + 2) over
        /// the list. Three zones with elementNum 10 sum to 36, step is 0, and each gets power 12.
        /// </summary>
        public bool fixArr(ArrayList list)
        {
            int count = list.Count;
            int sum = 0;
            for (int i = 0; i < count; i++)
            {
                // Every entry is cast to LibMagicZoneInfo, so any other object in the list makes
                // the cast throw.
                sum += ((LibMagicZoneInfo)(list[i])).elementNum + 2;
            }
            // An empty list sums to 0, giving step 0 and a loop that sets nothing.
            float step = (sum - 30) / 55;
            for (int i = 0; i < count; i++)
            {
                ((LibMagicZoneInfo)(list[i]))._power = (int)((((LibMagicZoneInfo)(list[i])).elementNum + 2) * (1 + step * step));
            }
            return true;
        }
        public int power
        {
            get { return _power; }
        }
    }
}
