/*
 * Carries two optional int32 fields, result and buildid, in the same protocol-buffer-style layout
 * as the other messages: setters raise a has-flag, remove methods clear it, writeToBuffer emits
 * only flagged fields, and readExternal loops over tags until it gets a zero tag or reaches the
 * end of input.
 */
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
  public class DseFinishBreeding : Message, IExternalizable
  {
    private bool _hasResult;
    private int _result;
    private bool _hasBuildid;
    private int _buildid;
    public  void removeResult()
    {
      _hasResult = false;
      _result = 0;
    }
    ///<summary>
    /// optional int32 result = 1;
    ///</summary>
    public bool hasResult {
      get { return _hasResult; }
    }
    /// <summary>
    /// Setting result to 0 still marks it present, so a zero result is written as tag 8 with a zero
    /// value rather than left out.
    /// </summary>
    public int result {
      get { return _result; }
      set { _result = value;
        _hasResult = true;
      }
    }
    public  void removeBuildid()
    {
      _hasBuildid = false;
      _buildid = 0;
    }
    ///<summary>
    /// optional int32 buildid = 2;
    ///</summary>
    public bool hasBuildid {
      get { return _hasBuildid; }
    }
    public int buildid {
      get { return _buildid; }
      set { _buildid = value;
        _hasBuildid = true;
      }
    }
    public override void writeToBuffer(WritingBuffer d) {
      if (hasResult) {
        d.writeRawByte(8);
        d.writeInt32(result);
      }
      if (hasBuildid) {
        d.writeRawByte(16);
        d.writeInt32(buildid);
      }
    }
    /// <summary>
    /// Tag 8 is field 1 and tag 16 is field 2 (the field number times eight, with the varint wire
    /// type); any other tag falls to the default branch.
    /// </summary>
    public void readExternal(IDataInput d) {
      while (true) {
        int tag = (int)d.readTag();
        switch (tag) {
          case 0:
            return;
          case 8: {
            result = d.readInt32();
            break;
          }
          case 16: {
            buildid = d.readInt32();
            break;
          }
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
