/*
 * Holds one build record that travels as a protocol-buffer-style message with six optional int32
 * fields and two optional nested messages, plus a few extra values kept in memory only. Each
 * scalar field pairs its value with a has-flag that its setter raises and its remove method
 * clears, while a nested field counts as present when its reference is non-null. writeToBuffer
 * emits only the present fields, each as a tag byte followed by its value. readExternal reads tags
 * in a loop and routes each one through the same setters, so every field it reads also raises that
 * field's flag.
 */
using System.Windows.Forms;
using MimeTec.Dragon;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
  public class BuildData : Message, IExternalizable
  {
    /// <summary>
    /// None of these six members is written by writeToBuffer or filled by readExternal; they exist
    /// only on the local object, and one of them holds a Windows Forms ListViewItem reference.
    /// </summary>
    private string _name;
    private string _groupType;
    private ListViewItem _listViewItem;
    private int _dragonCnt;
    private int _capacity;
    private string _elementType;
    public string name { get { return _name; } set { _name = value; } }
    public string group_type { get { return _groupType; } set { _groupType = value; } }
    public ListViewItem listViewItem { get { return _listViewItem; } set { _listViewItem = value; } }
    public int dragonCnt { get { return _dragonCnt; } set { _dragonCnt = value; } }
    public int capacity { get { return _capacity; } set { _capacity = value; } }
    public string element_type { get { return _elementType; } set { _elementType = value; } }
    private bool _hasId;
    private int _id;
    private bool _hasType;
    private int _type;
    private bool _hasX;
    private int _x;
    private bool _hasY;
    private int _y;
    private bool _hasSecond;
    private int _second;
    private bool _hasFrame;
    private int _frame;
    private BuildInfoData _info;
    private ExRuneInfo _runeinfo;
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
      // Any assignment marks the field present, even id = 0, which is then written as tag 8 with a
      // zero value; calling removeId is the way to drop the field from the output.
      set { _id = value;
        _hasId = true;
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
    public  void removeX()
    {
      _hasX = false;
      _x = 0;
    }
    ///<summary>
    /// optional int32 x = 3;
    ///</summary>
    public bool hasX {
      get { return _hasX; }
    }
    public int x {
      get { return _x; }
      set { _x = value;
        _hasX = true;
      }
    }
    public  void removeY()
    {
      _hasY = false;
      _y = 0;
    }
    ///<summary>
    /// optional int32 y = 4;
    ///</summary>
    public bool hasY {
      get { return _hasY; }
    }
    public int y {
      get { return _y; }
      set { _y = value;
        _hasY = true;
      }
    }
    public  void removeSecond()
    {
      _hasSecond = false;
      _second = 0;
    }
    ///<summary>
    /// optional int32 second = 5;
    ///</summary>
    public bool hasSecond {
      get { return _hasSecond; }
    }
    public int second {
      get { return _second; }
      set { _second = value;
        _hasSecond = true;
      }
    }
    public  void removeFrame()
    {
      _hasFrame = false;
      _frame = 0;
    }
    ///<summary>
    /// optional int32 frame = 6;
    ///</summary>
    public bool hasFrame {
      get { return _hasFrame; }
    }
    public int frame {
      get { return _frame; }
      set { _frame = value;
        _hasFrame = true;
      }
    }
    /// <summary>
    /// Message-typed fields have no separate flag because presence is just a non-null reference, so
    /// assigning null through info has the same effect as this method.
    /// </summary>
    public  void removeInfo()
    {
      _info = null;
    }
    ///<summary>
    /// optional .BuildInfoData info = 7;
    ///</summary>
    public bool hasInfo {
      get { return _info != null; }
    }
    public BuildInfoData info {
      get { return _info; }
      set { _info = value; }
    }
    public  void removeRuneinfo()
    {
      _runeinfo = null;
    }
    ///<summary>
    /// optional .ExRuneInfo runeinfo = 8;
    ///</summary>
    public bool hasRuneinfo {
      get { return _runeinfo != null; }
    }
    public ExRuneInfo runeinfo {
      get { return _runeinfo; }
      set { _runeinfo = value; }
    }
    /// <summary>
    /// Fields are written in field-number order, and each tag byte is the field number times eight
    /// plus the wire type, as in the protocol buffers encoding: id gives 1*8+0 = 8 and frame gives
    /// 6*8+0 = 48.
    /// </summary>
    public override void writeToBuffer(WritingBuffer d) {
      if (hasId) {
        d.writeRawByte(8);
        d.writeInt32(id);
      }
      if (hasType) {
        d.writeRawByte(16);
        d.writeInt32(type);
      }
      if (hasX) {
        d.writeRawByte(24);
        d.writeInt32(x);
      }
      if (hasY) {
        d.writeRawByte(32);
        d.writeInt32(y);
      }
      if (hasSecond) {
        d.writeRawByte(40);
        d.writeInt32(second);
      }
      if (hasFrame) {
        d.writeRawByte(48);
        d.writeInt32(frame);
      }
      // This is a length-delimited field, since 58 = 7*8+2. The nested message is serialized into
      // a scratch buffer first because its byte length must come before its bytes; if info yields
      // 5 bytes, the output is 58, then the varint 5, then those 5 bytes.
      if (hasInfo) {
        d.writeRawByte(58);
        WritingBuffer outData = new WritingBuffer();
        info.writeToBuffer(outData);
        d.writeRawVarint32(outData.length);
        d.writeRawBytes(outData.Buffer);
      }
      if (hasRuneinfo) {
        d.writeRawByte(66);
        WritingBuffer outData = new WritingBuffer();
        runeinfo.writeToBuffer(outData);
        d.writeRawVarint32(outData.length);
        d.writeRawBytes(outData.Buffer);
      }
    }
    /// <summary>
    /// The loop reads tag after tag until it gets a zero tag or reaches the end of input. Fields
    /// absent from the input keep whatever the object already held, and a repeated tag overwrites
    /// the earlier value.
    /// </summary>
    public void readExternal(IDataInput d) {
      while (true) {
        int tag = (int)d.readTag();
        switch (tag) {
          case 0:
            return;
          case 8: {
            id = d.readInt32();
            break;
          }
          case 16: {
            type = d.readInt32();
            break;
          }
          case 24: {
            x = d.readInt32();
            break;
          }
          case 32: {
            y = d.readInt32();
            break;
          }
          case 40: {
            second = d.readInt32();
            break;
          }
          case 48: {
            frame = d.readInt32();
            break;
          }
          // A fresh BuildInfoData is parsed from a sub-input limited to the declared length, so a
          // repeated tag 58 replaces info rather than merging into it; popLimit is called with
          // that same length once the nested read has finished.
          case 58: {
            int length = (int) d.readRawVarint32();
            IDataInput subInput = d.readSubDataInput(length);
            BuildInfoData subMessageObj7 = new BuildInfoData();
            subMessageObj7.readExternal(subInput);
            info = subMessageObj7;
            d.popLimit(length);
            break;
          }
          case 66: {
            int length = (int) d.readRawVarint32();
            IDataInput subInput = d.readSubDataInput(length);
            ExRuneInfo subMessageObj8 = new ExRuneInfo();
            subMessageObj8.readExternal(subInput);
            runeinfo = subMessageObj8;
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
