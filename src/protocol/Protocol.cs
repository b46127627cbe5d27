/*
 * Defines skill, buff, battle-dragon, dragon-star, breeding and loot-war messages that each encode
 * themselves as a run of tag/value pairs and decode from one. Every scalar is optional: its setter
 * marks it present, its remove method clears the mark and zeroes it, and writeToBuffer emits only
 * marked fields. readExternal reads tags until it gets 0, routes known ones through the setters or
 * appends them to a list, and sends any other tag either to parseUnknownField or to an
 * IOException, depending on a per-class bound. Each tag is the field number times 8 plus a small
 * type code, so 16 is field 2 with code 0 and 10 is field 1 with code 2.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Collections.Generic;


    /// <summary>
    /// Class <c>ExSkillData</c> is a data field used in protocols.
    /// </summary>
    public class ExSkillData : Message, IExternalizable
    {
        public ExSkillData()
        {
        }

        public void removeSuid() {
            suid_ = null;
        }
        /// <summary>
        /// suid has no separate flag: presence is just suid_ != null, so assigning null through the
        /// setter removes it like removeSuid does, while an empty string still counts as present
        /// and is written with tag 10.
        /// </summary>
        public bool hasSuid {
            get { return suid_ != null; }
        }
        private string suid_;
        public string suid {
            get { return suid_; }
            set {
                this.suid_ = value;
            }
        }
        /// <summary>
        /// Clearing both flag and value means skillid then reads 0, the same as a field that was
        /// never set; only hasSkillid tells the two apart.
        /// </summary>
        public void removeSkillid() {
            hasSkillid_ = false;
            skillid_ = 0;
        }
        public bool hasSkillid {
            get { return hasSkillid_; }
        }
        private bool hasSkillid_;
        private int skillid_ = 0;
        public int skillid {
            get { return skillid_; }
            set {
                // Any assignment, including 0, marks the field present, so a skillid set to 0 is
                // still written as tag 16 followed by 0.
                hasSkillid_ = true;
                this.skillid_ = value;
            }
        }
        public void removeExp() {
            hasExp_ = false;
            exp_ = 0;
        }
        public bool hasExp {
            get { return hasExp_; }
        }
        private bool hasExp_;
        private int exp_ = 0;
        public int exp {
            get { return exp_; }
            set {
                hasExp_ = true;
                this.exp_ = value;
            }
        }
        public void removeLevel() {
            hasLevel_ = false;
            level_ = 0;
        }
        public bool hasLevel {
            get { return hasLevel_; }
        }
        private bool hasLevel_;
        private int level_ = 0;
        public int level {
            get { return level_; }
            set {
                hasLevel_ = true;
                this.level_ = value;
            }
        }
        public void removeDragonid() {
            hasDragonid_ = false;
            dragonid_ = 0;
        }
        public bool hasDragonid {
            get { return hasDragonid_; }
        }
        private bool hasDragonid_;
        private int dragonid_ = 0;
        public int dragonid {
            get { return dragonid_; }
            set {
                hasDragonid_ = true;
                this.dragonid_ = value;
            }
        }

		/// <summary>
		/// Writes only present fields, in field-number order, each after its tag. Absent
		/// fields are left out entirely rather than written as 0.
		/// </summary>
		public override void writeToBuffer( WritingBuffer d )
        {
            if (hasSuid) {
                d.writeUInt32(10u);
                d.writeString(suid);
            }
            if (hasSkillid) {
                d.writeUInt32(16u);
                d.writeInt32(skillid);
            }
            if (hasExp) {
                d.writeUInt32(24u);
                d.writeInt32(exp);
            }
            if (hasLevel) {
                d.writeUInt32(32u);
                d.writeInt32(level);
            }
            if (hasDragonid) {
                d.writeUInt32(40u);
                d.writeInt32(dragonid);
            }
        }

        /// <summary>
        /// Fields are assigned on top of the current state and nothing is reset first: a field
        /// missing from the stream keeps its earlier value and flag, and a tag seen twice leaves
        /// the last value read. The loop ends only on a 0 tag or an exception.
        /// </summary>
        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                // The default label sits first, but C# only takes it when no case matches, so tags
                // 10, 16, 24, 32 and 40 never reach it.
                switch (field) {
                case 0:
                    return;
                default:
                    // Unmatched tags below 16, such as 8 or 11, are passed to parseUnknownField;
                    // any unmatched tag of 16 or more, such as 48, throws, leaving the fields
                    // already read set on this object.
                    if (field < 16) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                case 10:
                    suid = d.readString();
                    break;
                case 16:
                    // Reading goes through the setters, so a field read from the stream, even with
                    // value 0, becomes present and is written back on the next writeToBuffer.
                    skillid = d.readInt32();
                    break;
                case 24:
                    exp = d.readInt32();
                    break;
                case 32:
                    level = d.readInt32();
                    break;
                case 40:
                    dragonid = d.readInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>ExBuffData</c> is a data field used in protocols.
    /// </summary>
    public class ExBuffData : Message, IExternalizable
    {
        public ExBuffData()
        {
        }

        public void removeBuffid() {
            hasBuffid_ = false;
            buffid_ = 0;
        }
        public bool hasBuffid {
            get { return hasBuffid_; }
        }
        private bool hasBuffid_;
        private int buffid_ = 0;
        public int buffid {
            get { return buffid_; }
            set {
                hasBuffid_ = true;
                this.buffid_ = value;
            }
        }
        public void removeRoundnum() {
            hasRoundnum_ = false;
            roundnum_ = 0;
        }
        public bool hasRoundnum {
            get { return hasRoundnum_; }
        }
        private bool hasRoundnum_;
        private int roundnum_ = 0;
        public int roundnum {
            get { return roundnum_; }
            set {
                hasRoundnum_ = true;
                this.roundnum_ = value;
            }
        }
        public void removeBuffvalue() {
            hasBuffvalue_ = false;
            buffvalue_ = 0;
        }
        public bool hasBuffvalue {
            get { return hasBuffvalue_; }
        }
        private bool hasBuffvalue_;
        private int buffvalue_ = 0;
        public int buffvalue {
            get { return buffvalue_; }
            set {
                hasBuffvalue_ = true;
                this.buffvalue_ = value;
            }
        }

		/// <summary>
		/// Writes buffid, roundnum and buffvalue as tags 8, 16 and 24, each only if its flag is
		/// set; a buff with no field set writes no bytes at all.
		/// </summary>
		public override void writeToBuffer( WritingBuffer d )
        {
            if (hasBuffid) {
                d.writeUInt32(8u);
                d.writeInt32(buffid);
            }
            if (hasRoundnum) {
                d.writeUInt32(16u);
                d.writeInt32(roundnum);
            }
            if (hasBuffvalue) {
                d.writeUInt32(24u);
                d.writeInt32(buffvalue);
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // The bound is 8, the lowest known tag, so tags 1 to 7 go to parseUnknownField
                    // while every other unmatched tag, such as 9 or 32, throws.
                    if (field < 8) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                case 8:
                    buffid = d.readInt32();
                    break;
                case 16:
                    roundnum = d.readInt32();
                    break;
                case 24:
                    buffvalue = d.readInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>ExBattleDragon</c> is a data field used in protocols.
    /// </summary>
    public class ExBattleDragon : Message, IExternalizable
    {
        public ExBattleDragon()
        {
            // bufflist starts as an empty list, so a new dragon writes no buff entries and can be
            // appended to at once; the field is public and may be set to null, which both
            // writeToBuffer and readExternal allow for.
            bufflist = new List<ExBuffData>();
        }

        public void removeId() {
            hasId_ = false;
            id_ = 0;
        }
        public bool hasId {
            get { return hasId_; }
        }
        private bool hasId_;
        private int id_ = 0;
        public int id {
            get { return id_; }
            set {
                hasId_ = true;
                this.id_ = value;
            }
        }
        public void removeAttack() {
            hasAttack_ = false;
            attack_ = 0;
        }
        public bool hasAttack {
            get { return hasAttack_; }
        }
        private bool hasAttack_;
        private int attack_ = 0;
        public int attack {
            get { return attack_; }
            set {
                hasAttack_ = true;
                this.attack_ = value;
            }
        }
        public void removeDefend() {
            hasDefend_ = false;
            defend_ = 0;
        }
        public bool hasDefend {
            get { return hasDefend_; }
        }
        private bool hasDefend_;
        private int defend_ = 0;
        public int defend {
            get { return defend_; }
            set {
                hasDefend_ = true;
                this.defend_ = value;
            }
        }
        public void removeMaxblood() {
            hasMaxblood_ = false;
            maxblood_ = 0;
        }
        public bool hasMaxblood {
            get { return hasMaxblood_; }
        }
        private bool hasMaxblood_;
        private int maxblood_ = 0;
        public int maxblood {
            get { return maxblood_; }
            set {
                hasMaxblood_ = true;
                this.maxblood_ = value;
            }
        }
        public void removeCurblood() {
            hasCurblood_ = false;
            curblood_ = 0;
        }
        public bool hasCurblood {
            get { return hasCurblood_; }
        }
        private bool hasCurblood_;
        private int curblood_ = 0;
        public int curblood {
            get { return curblood_; }
            set {
                hasCurblood_ = true;
                this.curblood_ = value;
            }
        }
        public void removeAnger() {
            hasAnger_ = false;
            anger_ = 0;
        }
        public bool hasAnger {
            get { return hasAnger_; }
        }
        private bool hasAnger_;
        private int anger_ = 0;
        public int anger {
            get { return anger_; }
            set {
                hasAnger_ = true;
                this.anger_ = value;
            }
        }
        /// <summary>
        /// Reading appends to whatever list is here, so decoding into a reused instance adds the
        /// new buffs after the old ones instead of replacing them.
        /// </summary>
        public List<ExBuffData> bufflist;

		public override void writeToBuffer( WritingBuffer d )
        {
            if (hasId) {
                d.writeUInt32(8u);
                d.writeInt32(id);
            }
            if (hasAttack) {
                d.writeUInt32(16u);
                d.writeInt32(attack);
            }
            if (hasDefend) {
                d.writeUInt32(24u);
                d.writeInt32(defend);
            }
            if (hasMaxblood) {
                d.writeUInt32(32u);
                d.writeInt32(maxblood);
            }
            if (hasCurblood) {
                d.writeUInt32(40u);
                d.writeInt32(curblood);
            }
            // Tag 48 is field 6 with code 0, the last scalar before the repeated buff entries of
            // field 7.
            if (hasAnger) {
                d.writeUInt32(48u);
                d.writeInt32(anger);
            }
            // Each buff is written as its own field 7 entry (tag 58), in list order; an empty or
            // null list writes nothing.
            if (bufflist!=null) {
                // The count is read once before the loop, so items added during the write are not
                // sent, and removing items mid-loop would index past the end.
                for (int i0 = 0,len0=bufflist.Count;i0<len0;++i0) {
                    ExBuffData j0 = bufflist[i0];
                    d.writeUInt32(58u);
                    d.writeObject(j0);
                }
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // With bound 56, unmatched tags below it, such as 9 or 50, go to
                    // parseUnknownField, while 56, 57 and anything above 58 throw.
                    if (field < 56) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                case 8:
                    id = d.readInt32();
                    break;
                case 16:
                    attack = d.readInt32();
                    break;
                case 24:
                    defend = d.readInt32();
                    break;
                case 32:
                    maxblood = d.readInt32();
                    break;
                case 40:
                    curblood = d.readInt32();
                    break;
                case 48:
                    anger = d.readInt32();
                    break;
                case 58:
                    // The list is created here only if something set it to null; otherwise entries
                    // append to the existing list, so reading the same stream twice into one
                    // instance doubles the buffs.
                    if (this.bufflist == null) this.bufflist = new List<ExBuffData>();
                    // Each tag 58 decodes one whole ExBuffData, so n buffs arrive as n tags,
                    // matching the writer's loop.
                    this.bufflist.Add(d.readObject<ExBuffData>());
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>DseDragonStar</c> is a data field used in protocols.
    /// </summary>
    public class DseDragonStar : Message, IExternalizable
    {
        public DseDragonStar()
        {
            // olddragonlist starts empty, so a fresh message writes only its result, if set.
            olddragonlist = new List<int>();
        }

        public void removeResult() {
            hasResult_ = false;
            result_ = 0;
        }
        public bool hasResult {
            get { return hasResult_; }
        }
        private bool hasResult_;
        private int result_ = 0;
        public int result {
            get { return result_; }
            set {
                hasResult_ = true;
                this.result_ = value;
            }
        }
        /// <summary>
        /// Public and nullable; a null list writes no entries, and readExternal recreates it on the
        /// first tag 18.
        /// </summary>
        public List<int> olddragonlist;

		public override void writeToBuffer( WritingBuffer d )
        {
            if (hasResult) {
                d.writeUInt32(8u);
                d.writeInt32(result);
            }
            // Each id is a separate tag 18 entry, so a list of 3 ids writes 3 tag/value pairs,
            // keeping list order.
            if (olddragonlist!=null) {
                for (int i0 = 0,len0=olddragonlist.Count;i0<len0;++i0) {
                    int j0 = olddragonlist[i0];
                    d.writeUInt32(18u);
                    d.writeInt32(j0);
                }
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // Bound 24: unmatched tags below it, such as 9 or 16, go to parseUnknownField,
                    // while 24 and anything above except 18's neighbours already matched throw,
                    // e.g. 26.
                    if (field < 24) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                case 8:
                    result = d.readInt32();
                    break;
                case 18:
                    // Each tag 18 adds one int in stream order; two tag 18 entries carrying 5 and
                    // 7 yield 5 then 7, appended after any ids already in the list.
                    if (this.olddragonlist == null) this.olddragonlist = new List<int>();
                    this.olddragonlist.Add(d.readInt32());
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>DseBreedDragonData</c> is a data field used in protocols.
    /// </summary>
    public class DseBreedDragonData : Message, IExternalizable
    {
        public DseBreedDragonData()
        {
        }

        public void removeBreeddragonid1() {
            hasBreeddragonid1_ = false;
            breeddragonid1_ = 0;
        }
        public bool hasBreeddragonid1 {
            get { return hasBreeddragonid1_; }
        }
        private bool hasBreeddragonid1_;
        private int breeddragonid1_ = 0;
        public int breeddragonid1 {
            get { return breeddragonid1_; }
            set {
                hasBreeddragonid1_ = true;
                this.breeddragonid1_ = value;
            }
        }
        public void removeBreeddragonid2() {
            hasBreeddragonid2_ = false;
            breeddragonid2_ = 0;
        }
        public bool hasBreeddragonid2 {
            get { return hasBreeddragonid2_; }
        }
        private bool hasBreeddragonid2_;
        private int breeddragonid2_ = 0;
        public int breeddragonid2 {
            get { return breeddragonid2_; }
            set {
                hasBreeddragonid2_ = true;
                this.breeddragonid2_ = value;
            }
        }

		/// <summary>
		/// Either id may be absent: with only breeddragonid2 set to 3, the output is tag 16 then 3,
		/// with no entry at all for field 1.
		/// </summary>
		public override void writeToBuffer( WritingBuffer d )
        {
            if (hasBreeddragonid1) {
                d.writeUInt32(8u);
                d.writeInt32(breeddragonid1);
            }
            if (hasBreeddragonid2) {
                d.writeUInt32(16u);
                d.writeInt32(breeddragonid2);
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // Bound 16: unmatched tags below it, such as 10, go to parseUnknownField, and
                    // any unmatched tag from 17 up, such as 24, throws.
                    if (field < 16) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                case 8:
                    breeddragonid1 = d.readInt32();
                    break;
                case 16:
                    breeddragonid2 = d.readInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>DceItemLootWarRefurbish</c> is a data field used in protocols.
    /// </summary>
    public class DceItemLootWarRefurbish : Message, IExternalizable
    {
        public DceItemLootWarRefurbish()
        {
        }


		/// <summary>
		/// Writes no bytes, since the message carries no fields.
		/// </summary>
		public override void writeToBuffer( WritingBuffer d )
        {
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // field is a uint, so field < 0 is never true; any nonzero tag therefore
                    // throws IOException, and the read only returns when the first tag is 0.
                    if (field < 0) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Class <c>DceItemLootWarData</c> is a data field used in protocols.
    /// </summary>
    public class DceItemLootWarData : Message, IExternalizable
    {
        public DceItemLootWarData()
        {
        }


		/// <summary>
		/// Like DceItemLootWarRefurbish, it has no fields, so nothing is written.
		/// </summary>
		public override void writeToBuffer( WritingBuffer d )
        {
        }

        public void readExternal(IDataInput d)
        {
            while (true) {
                uint field = d.readTag();
                switch (field) {
                case 0:
                    return;
                default:
                    // As an unsigned value, field is never below 0, so parseUnknownField is never
                    // reached here and every nonzero tag ends the read with an IOException.
                    if (field < 0) {
                        parseUnknownField(d, field);
                    }
                    else {
                        throw new global::System.IO.IOException("No protocols for this remote message: "+field);
                    }
                    break;
                }
            }
        }
    }
}
