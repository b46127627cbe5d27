/*
 * Holds one read-only record built from a positional row: an id, an act id, a next mission id, a
 * first-mission flag, and an id, drop value and star value for each of three monsters. The
 * constructor unboxes the row's elements in a fixed order into private fields. The properties only
 * return those fields, so a record never changes after construction.
 */
namespace MimeTec.Dragon.librarys
{
    using MimeTec.Dragon.protocol;
    using System.Collections;

    public class LibBloodWarInfo
    {
        private int idField;
        private int actIdField;
        private int nextMissionIdField;
        private bool isFristMissionField;
        private int monster1IdField;
        private int monster1DropField;
        private int monster1StarField;
        private int monster2IdField;
        private int monster2DropField;
        private int monster2StarField;
        private int monster3IdField;
        private int monster3DropField;
        private int monster3StarField;

        /// <summary>
        /// The row must hold at least 13 elements in exactly the order read below. Index 3 must be
        /// a boxed bool and every other element a boxed int, because an unboxing cast to any other
        /// type throws InvalidCastException. A null row throws NullReferenceException on the first
        /// read.
        /// </summary>
        public LibBloodWarInfo(IList row)
        {
            // The index advances after each read, so inserting or reordering a line shifts every
            // later field.
            int i = 0;
            this.idField = (int) row[i++];
            this.actIdField = (int) row[i++];
            this.nextMissionIdField = (int) row[i++];
            this.isFristMissionField = (bool) row[i++];
            this.monster1IdField = (int) row[i++];
            this.monster1DropField = (int) row[i++];
            this.monster1StarField = (int) row[i++];
            this.monster2IdField = (int) row[i++];
            this.monster2DropField = (int) row[i++];
            this.monster2StarField = (int) row[i++];
            this.monster3IdField = (int) row[i++];
            this.monster3DropField = (int) row[i++];
            this.monster3StarField = (int) row[i++];
        }

        public int id =>
            this.idField;

        public int actId =>
            this.actIdField;

        public int nextMissionId =>
            this.nextMissionIdField;

        public bool isFristMission =>
            this.isFristMissionField;

        public int monster_1_id =>
            this.monster1IdField;

        public int monster_1_drop =>
            this.monster1DropField;

        public int monster_1_star =>
            this.monster1StarField;

        public int monster_2_id =>
            this.monster2IdField;

        public int monster_2_drop =>
            this.monster2DropField;

        public int monster_2_star =>
            this.monster2StarField;

        public int monster_3_id =>
            this.monster3IdField;

        public int monster_3_drop =>
            this.monster3DropField;

        public int monster_3_star =>
            this.monster3StarField;
    }
}
