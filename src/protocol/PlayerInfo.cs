/*
 * Defines a two-field message, userid and gid, whose presence is tracked in the inherited hasField
 * bitmask (bit value 1 for userid, 2 for gid). writeToBuffer emits only fields whose bit is set,
 * each as a tag followed by a length-delimited string. readExternal reads tags until a zero tag,
 * filling the known fields and skipping the rest.
 */
namespace MimeTec.Dragon.protocol{
  public class PlayerInfo : Message,IExternalizable{
    private string _userid;
    public bool hasUserid{
      get{
        return (this.hasField & 1u) != 0u;
      }
    }
    public string userid{
      get{
        return this._userid;
      }
      set{
        // Setting a value, even 0, sets its presence bit; writeToBuffer skips fields whose bit is
        // clear.
        this._userid = value;
        this.hasField |= 1u;
      }
    }
    public void removeUserid(){
      // 4294967294u is ~1u, so only the userid bit is cleared; the value resets to empty and is no
      // longer written.
      this.hasField &= 4294967294u;
      this._userid = string.Empty;
    }
    private string _gid;
    public bool hasGid{
      get{
        return (this.hasField & 2u) != 0u;
      }
    }
    public string gid{
      get{
        return this._gid;
      }
      set{
        this._gid = value;
        this.hasField |= 2u;
      }
    }
    public void removeGid(){
      // 4294967293u is ~2u, so only the gid bit is cleared.
      this.hasField &= 4294967293u;
      this._gid = string.Empty;
    }
    public override void writeToBuffer(WritingBuffer buffer){
      if (this.hasUserid){
        this.writeTag(buffer, WireType.LENGTH_DELIMITED, 1u);
        this.writeString(buffer, this._userid);
      }
      if (this.hasGid){
        this.writeTag(buffer, WireType.LENGTH_DELIMITED, 2u);
        this.writeString(buffer, this._gid);
      }
    }
    public void readExternal(MimeTec.IDataInput input){
      while (true){
        uint tag = this.readTag(input);
        if (tag == 0u){
          break;
        }
        // The tag packs field number and wire type as fieldId << 3 | wireType, so tag 10 is field
        // 1 with wire type 2 and tag 18 is field 2 with wire type 2.
        uint fieldId = tag >> 3;
        uint wireType = tag & 7u;
        switch (fieldId){
          case 1:
            this.userid = this.readString(input);
            this.hasField |= 1u;
            break;
          case 2:
            this.gid = this.readString(input);
            this.hasField |= 2u;
            break;
          default:
            // Unknown field numbers are skipped according to their wire type, so extra fields in
            // the input do not stop parsing.
            this.skipField(input, wireType);
            break;
        }
      }
    }
  }
}
