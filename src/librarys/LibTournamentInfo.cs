/*
 * Wraps one table row as a read-only record: the constructor converts the first six cells by
 * position, and the getters only return the stored values.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class LibTournamentInfo
    {
        private int _id;
        private int _nextId;
        private int _monsterID;
        private int _gold;
        private int _cash;
        private String _name;

        /// <summary>
        /// Cells are read by index 0 to 5 in a fixed order, so the row layout must match this
        /// order. Convert.ToInt32 turns a null cell into 0, and a non-numeric string cell throws.
        /// </summary>
        public LibTournamentInfo(IList row)
        {
            this._id = Convert.ToInt32(row[0]);
            this._nextId = Convert.ToInt32(row[1]);
            this._monsterID = Convert.ToInt32(row[2]);
            this._gold = Convert.ToInt32(row[3]);
            this._cash = Convert.ToInt32(row[4]);
            this._name = Convert.ToString(row[5]);
        }

        public int id
        {
            get { return this._id; }
        }

        public int nextId
        {
            get { return this._nextId; }
        }

        public int monsterId
        {
            get { return this._monsterID; }
        }

        public int gold
        {
            get { return this._gold; }
        }

        public int cash
        {
            get { return this._cash; }
        }

        public String name
        {
            get { return this._name; }
        }
    }
}
