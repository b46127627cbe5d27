/*
 * Holds one record built from nine optional scalar fields, seven int32 and two bool, plus an
 * optional nested ExBattleDragon, all encoded in protocol-buffer style. Each scalar field keeps a
 * has-flag that its setter raises and its remove method clears; the nested field counts as present
 * when it is non-null. writeToBuffer emits the present fields in field-number order as a tag byte
 * plus a value, and it wraps the nested message in a length prefix. readExternal reverses this by
 * reading tags in a loop and assigning through the same setters.
 */
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
  public class ExEventData : Message, IExternalizable
  {
    private bool _hasStep;
    private int _step;
    private bool _hasType;
    private int _type;
    private bool _hasActiveid;
    private int _activeid;
    private bool _hasTargetid;
    private int _targetid;
    private bool _hasSkillid;
    private int _skillid;
    private bool _hasValue;
    private int _value;
    /// <summary>
    /// A bool field keeps its own flag, so critical = false set explicitly is written as tag 56
    /// with false, while removeCritical drops the tag altogether.
    /// </summary>
    private bool _hasCritical;
    private bool _critical;
    private bool _hasWeakness;
    private int _weakness;
    private bool _hasDodge;
    private bool _dodge;
    private ExBattleDragon _battledragondata;
    public  void removeStep()
    {
      _hasStep = false;
      _step = 0;
    }
    ///<summary>
    /// optional int32 step = 1;
    ///</summary>
    public bool hasStep {
      get { return _hasStep; }
    }
    public int step {
      get { return _step; }
      set { _step = value;
        _hasStep = true;
      }
    }
    public  void removeType()
    {
      _hasType = false;
      _type = 0;
    }
    ///<summary>
    /// optional int32 type = 2;
    ///</summary>
    public bool hasType {
      get { return _hasType; }
    }
    public int type {
      get { return _type; }
      set { _type = value;
        _hasType = true;
      }
    }
    public  void removeActiveid()
    {
      _hasActiveid = false;
      _activeid = 0;
    }
    ///<summary>
    /// optional int32 activeid = 3;
    ///</summary>
    public bool hasActiveid {
      get { return _hasActiveid; }
    }
    public int activeid {
      get { return _activeid; }
      set { _activeid = value;
        _hasActiveid = true;
      }
    }
    public  void removeTargetid()
    {
      _hasTargetid = false;
      _targetid = 0;
    }
    ///<summary>
    /// optional int32 targetid = 4;
    ///</summary>
    public bool hasTargetid {
      get { return _hasTargetid; }
    }
    public int targetid {
      get { return _targetid; }
      set { _targetid = value;
        _hasTargetid = true;
      }
    }
    public  void removeSkillid()
    {
      _hasSkillid = false;
      _skillid = 0;
    }
    ///<summary>
    /// optional int32 skillid = 5;
    ///</summary>
    public bool hasSkillid {
      get { return _hasSkillid; }
    }
    public int skillid {
      get { return _skillid; }
      set { _skillid = value;
        _hasSkillid = true;
      }
    }
    public  void removeValue()
    {
      _hasValue = false;
      _value = 0;
    }
    ///<summary>
    /// optional int32 value = 6;
    ///</summary>
    public bool hasValue {
      get { return _hasValue; }
    }
    /// <summary>
    /// Inside this setter the word value is the implicit setter parameter and not the property
    /// itself, so the assignment does not recurse; elsewhere in the class, such as in
    /// writeToBuffer, value reads the property.
    /// </summary>
    public int value {
      get { return _value; }
      set { _value = value;
        _hasValue = true;
      }
    }
    public  void removeCritical()
    {
      _hasCritical = false;
      _critical = false;
    }
    ///<summary>
    /// optional bool critical = 7;
    ///</summary>
    public bool hasCritical {
      get { return _hasCritical; }
    }
    public bool critical {
      get { return _critical; }
      set { _critical = value;
        _hasCritical = true;
      }
    }
    public  void removeWeakness()
    {
      _hasWeakness = false;
      _weakness = 0;
    }
    ///<summary>
    /// optional int32 weakness = 8;
    ///</summary>
    public bool hasWeakness {
      get { return _hasWeakness; }
    }
    public int weakness {
      get { return _weakness; }
      set { _weakness = value;
        _hasWeakness = true;
      }
    }
    public  void removeDodge()
    {
      _hasDodge = false;
      _dodge = false;
    }
    ///<summary>
    /// optional bool dodge = 9;
    ///</summary>
    public bool hasDodge {
      get { return _hasDodge; }
    }
    public bool dodge {
      get { return _dodge; }
      set { _dodge = value;
        _hasDodge = true;
      }
    }
    /// <summary>
    /// Clears the nested message by setting it to null; hasBattledragondata then reads false and
    /// tag 82 is not written.
    /// </summary>
    public  void removeBattledragondata()
    {
      _battledragondata = null;
    }
    ///<summary>
    /// optional .ExBattleDragon battledragondata = 10;
    ///</summary>
    public bool hasBattledragondata {
      get { return _battledragondata != null; }
    }
    /// <summary>
    /// Stores the caller's reference as it is, so later changes to that ExBattleDragon object show
    /// up in the next writeToBuffer.
    /// </summary>
    public ExBattleDragon battledragondata {
      get { return _battledragondata; }
      set { _battledragondata = value; }
    }
    /// <summary>
    /// Each tag is the field number times eight plus the wire type: varint fields 1 to 9 give 8, 16
    /// and so on up to 72, with the bools critical at 56 and dodge at 72 written through writeBool.
    /// </summary>
    public override void writeToBuffer(WritingBuffer d) {
      if (hasStep) {
        d.writeRawByte(8);
        d.writeInt32(step);
      }
      if (hasType) {
        d.writeRawByte(16);
        d.writeInt32(type);
      }
      if (hasActiveid) {
        d.writeRawByte(24);
        d.writeInt32(activeid);
      }
      if (hasTargetid) {
        d.writeRawByte(32);
        d.writeInt32(targetid);
      }
      if (hasSkillid) {
        d.writeRawByte(40);
        d.writeInt32(skillid);
      }
      if (hasValue) {
        d.writeRawByte(48);
        d.writeInt32(value);
      }
      if (hasCritical) {
        d.writeRawByte(56);
        d.writeBool(critical);
      }
      if (hasWeakness) {
        d.writeRawByte(64);
        d.writeInt32(weakness);
      }
      if (hasDodge) {
        d.writeRawByte(72);
        d.writeBool(dodge);
      }
      // Tag 82 is 10*8+2, a length-delimited field. The nested message goes into a scratch buffer
      // first because its length must be written before its bytes; a 12-byte battledragondata
      // becomes 82, then the varint 12, then those 12 bytes.
      if (hasBattledragondata) {
        d.writeRawByte(82);
        WritingBuffer outData = new WritingBuffer();
        battledragondata.writeToBuffer(outData);
        d.writeRawVarint32(outData.length);
        d.writeRawBytes(outData.Buffer);
      }
    }
    /// <summary>
    /// The loop runs until it gets a zero tag or reaches the end of input, and it assigns through
    /// the setters so every field it reads raises its flag. Fields absent from the input keep their
    /// earlier values, and a repeated tag overwrites the previous one.
    /// </summary>
    public void readExternal(IDataInput d) {
      while (true) {
        int tag = (int)d.readTag();
        switch (tag) {
          case 0:
            return;
          case 8: {
            step = d.readInt32();
            break;
          }
          case 16: {
            type = d.readInt32();
            break;
          }
          case 24: {
            activeid = d.readInt32();
            break;
          }
          case 32: {
            targetid = d.readInt32();
            break;
          }
          case 40: {
            skillid = d.readInt32();
            break;
          }
          case 48: {
            value = d.readInt32();
            break;
          }
          case 56: {
            critical = d.readBool();
            break;
          }
          case 64: {
            weakness = d.readInt32();
            break;
          }
          case 72: {
            dodge = d.readBool();
            break;
          }
          // Each tag 82 builds a new ExBattleDragon from a sub-input limited to the declared
          // length, which replaces any existing value instead of merging into it; popLimit with
          // the same length follows once the nested read is done.
          case 82: {
            int length = (int) d.readRawVarint32();
            IDataInput subInput = d.readSubDataInput(length);
            ExBattleDragon subMessageObj2 = new ExBattleDragon();
            subMessageObj2.readExternal(subInput);
            battledragondata = subMessageObj2;
            d.popLimit(length);
            break;
          }
          // At end of input an unknown tag ends the read; otherwise it is traced, its value
          // skipped, and the loop continues.
          default: {
            if (d.isAtEnd())
            {
              return;
            }
            ParsingProtocolException pe = new ParsingProtocolException("protocol message contained an invalid tag (zero).");
            Spirit.traceEx(pe);
            d.skipField(tag);
            break;
          }
        }
      }
    }
  }
}
