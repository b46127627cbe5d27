/*
 * Wraps one list-shaped row as a read-only record. The constructor copies selected columns into
 * private fields once, and each property returns its field as stored, except enable, which turns
 * its stored integer into a bool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    public class LibTreasureInfo
    {
        private int _id;
        private string _name;
        private int _amount;
        private int _price;
        private string _type;
        private int _display_order;
        private int _badge;
        private int _abtest_a;
        private int _abtest_b;
        private int _abtest_c;
        private int _abtest_d;
        private int _xid;
        private int _enable;
        private string _des;

        /// <summary>
        /// Reads columns 0–4, 10, 17–21 and 23–25 by fixed position, so the row must hold at least
        /// 26 entries; columns 5–9, 11–16 and 22 are never read.
        /// </summary>
        public LibTreasureInfo(IList data)
        {
            _id = TypeConvert.parseInt(data[0]);
            _name = TypeConvert.parseString(data[1]);
            _amount = TypeConvert.parseInt(data[2]);
            _price = TypeConvert.parseInt(data[3]);
            _type = TypeConvert.parseString(data[4]);
            _display_order = TypeConvert.parseInt(data[10]);

            _badge = TypeConvert.parseInt(data[17]);
            _abtest_a = TypeConvert.parseInt(data[18]);
            _abtest_b = TypeConvert.parseInt(data[19]);
            _abtest_c = TypeConvert.parseInt(data[20]);
            _abtest_d = TypeConvert.parseInt(data[21]);
            _xid = TypeConvert.parseInt(data[23]);
            _enable = TypeConvert.parseInt(data[24]);
            _des = TypeConvert.parseString(data[25]);
        }

        public int id { get { return _id; } }

        public string name { get { return _name; } }

        public int amount { get { return _amount; } }

        public int price { get { return _price; } }

        public string type { get { return _type; } }

        public int display_order { get { return _display_order; } }

        public int badge { get { return _badge; } }

        public int abtest_a { get { return _abtest_a; } }

        public int abtest_b { get { return _abtest_b; } }

        public int abtest_c { get { return _abtest_c; } }

        public int abtest_d { get { return _abtest_d; } }

        public int xid { get { return _xid; } }

        /// <summary>
        /// Convert.ToBoolean maps zero to false and any other integer to true, so a stored 2 or -1
        /// also reads as enabled.
        /// </summary>
        public bool enable { get { return Convert.ToBoolean(_enable); } }

        public string des { get { return _des; } }
    }
}
