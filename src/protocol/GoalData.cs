using MimeTec.Dragon;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
  /// <summary>
  /// Goal progress record with three optional int32 fields. Each field has a presence flag, so a
  /// field set to 0 is still written and only a removed field is left out.
  /// </summary>
  public class GoalData : Message, IExternalizable
  {
    private bool _hasId;
    private int _id;
    private bool _hasSteps;
    private int _steps;
    private bool _hasValue;
    private int _value;
    /// <summary>
    /// Clears both the flag and the value, so id reads 0 and writeToBuffer skips field 1 until id
    /// is assigned again.
    /// </summary>
    public  void removeId()
    {
      _hasId = false;
      _id = 0;
    }
    ///<summary>
    /// optional int32 id = 1;
    ///</summary>
    public bool hasId {
      get { return _hasId; }
    }
    public int id {
      get { return _id; }
      // Any assignment, including 0, marks the field present.
      set { _id = value;
        _hasId = true;
      }
    }
    public  void removeSteps()
    {
      _hasSteps = false;
      _steps = 0;
    }
    ///<summary>
    /// optional int32 steps = 2;
    ///</summary>
    public bool hasSteps {
      get { return _hasSteps; }
    }
    public int steps {
      get { return _steps; }
      set { _steps = value;
        _hasSteps = true;
      }
    }
    public  void removeValue()
    {
      _hasValue = false;
      _value = 0;
    }
    ///<summary>
    /// optional int32 value = 3;
    ///</summary>
    public bool hasValue {
      get { return _hasValue; }
    }
    public int value {
      get { return _value; }
      set { _value = value;
        _hasValue = true;
      }
    }
    /// <summary>
    /// Each tag byte is the field number shifted left 3 with wire type 0 (varint): field 1 gives 8,
    /// field 2 gives 16, field 3 gives 24. Fields are written in ascending number order and only
    /// when their flag is set.
    /// </summary>
    public override void writeToBuffer(WritingBuffer d) {
      if (hasId) {
        d.writeRawByte(8);
        d.writeInt32(id);
      }
      if (hasSteps) {
        d.writeRawByte(16);
        d.writeInt32(steps);
      }
      if (hasValue) {
        d.writeRawByte(24);
        d.writeInt32(value);
      }
    }
    /// <summary>
    /// Reads tagged fields until a 0 tag. Assigning through the setters marks each read field
    /// present, and a repeated tag overwrites the earlier value.
    /// </summary>
    public void readExternal(IDataInput d) {
      while (true) {
        int tag = (int)d.readTag();
        switch (tag) {
          // A 0 tag ends the message.
          case 0:
            return;
          case 8: {
            id = d.readInt32();
            break;
          }
          case 16: {
            steps = d.readInt32();
            break;
          }
          case 24: {
            value = d.readInt32();
            break;
          }
          // At end of input an unknown tag ends the read; otherwise it is traced, its value
          // skipped, and the loop goes on.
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
