using System.Collections.Generic;

namespace MimeTec.Dragon.protocol{
  /// <summary>
  /// Message with twelve optional singular fields. Each field has its own hasField bit, from 1
  /// (gifts) up to 2048 (attacksLost).
  /// </summary>
  public class StateData : Message,IExternalizable{
    private GiftData _gifts;
    public bool hasGifts{
      get{
        // hasField holds one bit per singular field. A clear bit means the field is left out of
        // writeToBuffer, whatever its stored value.
        return (this.hasField & 1u) != 0u;
      }
    }
    public GiftData gifts{
      get{
        return this._gifts;
      }
      set{
        this._gifts = value;
        // Assigning null still sets bit 1. Only removeGifts clears it.
        this.hasField |= 1u;
      }
    }
    public void removeGifts(){
      // 4294967294u is 0xFFFFFFFE, which is ~1, so only the gifts bit is cleared.
      this.hasField &= 4294967294u;
      // Message fields reset to null and int fields to 0. Check the has* property, not the value,
      // because 0 can also be a value that was read.
      this._gifts = null;
    }
    public List< int> collections;
    public List< int> completedCollection;
    private int _bonusNextId;
    private bool _bonusNextIdSet;
    private int _timestampLastBonus;
    private bool _timestampLastBonusSet;
    private int _timeStampMondayBonus;
    private bool _timeStampMondayBonusSet;
    private int _timestampVipFirstBonus;
    private bool _timestampVipFirstBonusSet;
    private int _timestampVipLastBonus;
    private bool _timestampVipLastBonusSet;
    private int _beginTournamentTs;
    private bool _beginTournamentTsSet;
    private int _endTournamentTs;
    private bool _endTournamentTsSet;
    private int _currentTournament;
    private bool _currentTournamentSet;
    public bool hasBonusNextId{
      get{
        return (this.hasField & 2u) != 0u;
      }
    }
    public int bonusNextId{
      get{
        return this._bonusNextId;
      }
      set{
        this._bonusNextId = value;
        this.hasField |= 2u;
      }
    }
    public void removeBonusNextId(){
      // 4294967293u is 0xFFFFFFFD, which is ~2. Zeroing the value as well means a removed field
      // reads back as 0.
      this.hasField &= 4294967293u;
      this._bonusNextId = 0;
    }
    public List< GoalData> goals;
    public List< int> completedGoals;
    public List< int> rewardedGoals;
    public List< ExDragonData> teams;
    public bool hasTimestampLastBonus{
      get{
        return (this.hasField & 4u) != 0u;
      }
    }
    public int timestampLastBonus{
      get{
        return this._timestampLastBonus;
      }
      set{
        this._timestampLastBonus = value;
        this.hasField |= 4u;
      }
    }
    public void removeTimestampLastBonus(){
      this.hasField &= 4294967291u;
      this._timestampLastBonus = 0;
    }
    public bool hasTimeStampMondayBonus{
      get{
        return (this.hasField & 8u) != 0u;
      }
    }
    public int timeStampMondayBonus{
      get{
        return this._timeStampMondayBonus;
      }
      set{
        this._timeStampMondayBonus = value;
        this.hasField |= 8u;
      }
    }
    public void removeTimeStampMondayBonus(){
      this.hasField &= 4294967287u;
      this._timeStampMondayBonus = 0;
    }
    public List< SentData> attacksSent;
    public List< int> universAttackWin;
    public List< ExDragonData> pvpteams;
    public bool hasTimestampVipFirstBonus{
      get{
        return (this.hasField & 16u) != 0u;
      }
    }
    public int timestampVipFirstBonus{
      get{
        return this._timestampVipFirstBonus;
      }
      set{
        this._timestampVipFirstBonus = value;
        this.hasField |= 16u;
      }
    }
    public void removeTimestampVipFirstBonus(){
      this.hasField &= 4294967279u;
      this._timestampVipFirstBonus = 0;
    }
    public bool hasTimestampVipLastBonus{
      get{
        return (this.hasField & 32u) != 0u;
      }
    }
    public int timestampVipLastBonus{
      get{
        return this._timestampVipLastBonus;
      }
      set{
        this._timestampVipLastBonus = value;
        this.hasField |= 32u;
      }
    }
    public void removeTimestampVipLastBonus(){
      this.hasField &= 4294967263u;
      this._timestampVipLastBonus = 0;
    }
    public bool hasBeginTournamentTs{
      get{
        return (this.hasField & 64u) != 0u;
      }
    }
    public int beginTournamentTs{
      get{
        return this._beginTournamentTs;
      }
      set{
        this._beginTournamentTs = value;
        this.hasField |= 64u;
      }
    }
    public void removeBeginTournamentTs(){
      this.hasField &= 4294967231u;
      this._beginTournamentTs = 0;
    }
    public bool hasEndTournamentTs{
      get{
        return (this.hasField & 128u) != 0u;
      }
    }
    public int endTournamentTs{
      get{
        return this._endTournamentTs;
      }
      set{
        this._endTournamentTs = value;
        this.hasField |= 128u;
      }
    }
    public void removeEndTournamentTs(){
      this.hasField &= 4294967167u;
      this._endTournamentTs = 0;
    }
    public bool hasCurrentTournament{
      get{
        return (this.hasField & 256u) != 0u;
      }
    }
    public int currentTournament{
      get{
        return this._currentTournament;
      }
      set{
        this._currentTournament = value;
        this.hasField |= 256u;
      }
    }
    public void removeCurrentTournament(){
      this.hasField &= 4294967039u;
      this._currentTournament = 0;
    }
    /// <summary>
    /// Field numbers skip 10, but the presence bits do not: tsLastAttack is field 11 with bit 512,
    /// attacksWon is 12 with 1024, and attacksLost is 13 with 2048. Keep the bit and field number
    /// pairs in step in the has*, remove*, writeToBuffer and readExternal code.
    /// </summary>
    private int _tsLastAttack;
    private bool _tsLastAttackSet;
    private int _attacksWon;
    private bool _attacksWonSet;
    private int _attacksLost;
    private bool _attacksLostSet;
    public bool hasTsLastAttack{
      get{
        return (this.hasField & 512u) != 0u;
      }
    }
    public int tsLastAttack{
      get{
        return this._tsLastAttack;
      }
      set{
        this._tsLastAttack = value;
        this.hasField |= 512u;
      }
    }
    public void removeTsLastAttack(){
      // 4294966783u is 0xFFFFFDFF, which is ~512. Every remove* mask is the bitwise complement of
      // its has* bit.
      this.hasField &= 4294966783u;
      this._tsLastAttack = 0;
    }
    public bool hasAttacksWon{
      get{
        return (this.hasField & 1024u) != 0u;
      }
    }
    public int attacksWon{
      get{
        return this._attacksWon;
      }
      set{
        this._attacksWon = value;
        this.hasField |= 1024u;
      }
    }
    public void removeAttacksWon(){
      this.hasField &= 4294966271u;
      this._attacksWon = 0;
    }
    public bool hasAttacksLost{
      get{
        return (this.hasField & 2048u) != 0u;
      }
    }
    public int attacksLost{
      get{
        return this._attacksLost;
      }
      set{
        this._attacksLost = value;
        this.hasField |= 2048u;
      }
    }
    public void removeAttacksLost(){
      this.hasField &= 4294965247u;
      this._attacksLost = 0;
    }
    public override void writeToBuffer(WritingBuffer buffer){
      // Fields are written in ascending field number from 1 to 13, with 10 absent, and only when
      // their bit is set.
      if (this.hasGifts){
        this.writeTag(buffer, WireType.LENGTH_DELIMITED, 1u);
        this.writeMessage(buffer, this._gifts);
      }
      if (this.hasBonusNextId){
        // Wire type 0 is the varint encoding used for the int32 fields. Only field 1 is
        // length-delimited.
        this.writeTag(buffer, WireType.VARINT, 2u);
        this.writeInt32(buffer, this._bonusNextId);
      }
      if (this.hasTimestampLastBonus){
        this.writeTag(buffer, WireType.VARINT, 3u);
        this.writeInt32(buffer, this._timestampLastBonus);
      }
      if (this.hasTimeStampMondayBonus){
        this.writeTag(buffer, WireType.VARINT, 4u);
        this.writeInt32(buffer, this._timeStampMondayBonus);
      }
      if (this.hasTimestampVipFirstBonus){
        this.writeTag(buffer, WireType.VARINT, 5u);
        this.writeInt32(buffer, this._timestampVipFirstBonus);
      }
      if (this.hasTimestampVipLastBonus){
        this.writeTag(buffer, WireType.VARINT, 6u);
        this.writeInt32(buffer, this._timestampVipLastBonus);
      }
      if (this.hasBeginTournamentTs){
        this.writeTag(buffer, WireType.VARINT, 7u);
        this.writeInt32(buffer, this._beginTournamentTs);
      }
      if (this.hasEndTournamentTs){
        this.writeTag(buffer, WireType.VARINT, 8u);
        this.writeInt32(buffer, this._endTournamentTs);
      }
      if (this.hasCurrentTournament){
        this.writeTag(buffer, WireType.VARINT, 9u);
        this.writeInt32(buffer, this._currentTournament);
      }
      // After field 9 comes field 11. Nothing writes field 10.
      if (this.hasTsLastAttack){
        this.writeTag(buffer, WireType.VARINT, 11u);
        this.writeInt32(buffer, this._tsLastAttack);
      }
      if (this.hasAttacksWon){
        this.writeTag(buffer, WireType.VARINT, 12u);
        this.writeInt32(buffer, this._attacksWon);
      }
      if (this.hasAttacksLost){
        this.writeTag(buffer, WireType.VARINT, 13u);
        this.writeInt32(buffer, this._attacksLost);
      }
    }
    /// <summary>
    /// If a scalar field appears more than once, the last value read wins.
    /// </summary>
    public void readExternal(MimeTec.IDataInput input){
      while (true){
        // A 0 tag ends the message.
        uint tag = this.readTag(input);
        if (tag == 0u){
          break;
        }
        // For example, tag 16 is field 2 as a varint and tag 18 is field 2 with wire type 2. The
        // switch goes by field number alone, so the wire type is used only when skipping.
        uint fieldId = tag >> 3;
        uint wireType = tag & 7u;
        switch (fieldId){
          case 1:
            // A fresh GiftData is read each time field 1 appears, so a repeated field 1 replaces
            // the earlier gifts instead of merging with them.
            GiftData giftData = new GiftData();
            this.readMessage(input, giftData);
            this.gifts = giftData;
            // Each setter already sets this bit, and the |= after it repeats that. If a field's
            // bit changes, change the setter and this line together.
            this.hasField |= 1u;
            break;
          case 2:
            // The int fields are read through their setters, so a read 0 still sets the field's
            // bit.
            this.bonusNextId = this.readInt32(input);
            this.hasField |= 2u;
            break;
          case 3:
            this.timestampLastBonus = this.readInt32(input);
            this.hasField |= 4u;
            break;
          case 4:
            this.timeStampMondayBonus = this.readInt32(input);
            this.hasField |= 8u;
            break;
          case 5:
            this.timestampVipFirstBonus = this.readInt32(input);
            this.hasField |= 16u;
            break;
          case 6:
            this.timestampVipLastBonus = this.readInt32(input);
            this.hasField |= 32u;
            break;
          case 7:
            this.beginTournamentTs = this.readInt32(input);
            this.hasField |= 64u;
            break;
          case 8:
            this.endTournamentTs = this.readInt32(input);
            this.hasField |= 128u;
            break;
          case 9:
            this.currentTournament = this.readInt32(input);
            this.hasField |= 256u;
            break;
          case 11:
            this.tsLastAttack = this.readInt32(input);
            this.hasField |= 512u;
            break;
          case 12:
            this.attacksWon = this.readInt32(input);
            this.hasField |= 1024u;
            break;
          case 13:
            this.attacksLost = this.readInt32(input);
            this.hasField |= 2048u;
            break;
          default:
            // Unknown field numbers, including 10 and anything above 13, are skipped by wire type.
            // Nothing keeps them for writing back.
            this.skipField(input, wireType);
            break;
        }
      }
    }
  }
}
