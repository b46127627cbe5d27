/*
 * Describes a record linking buildid, dragon1id, dragon2id and second, all four required on write.
 * Alongside these serialized fields it carries a Windows Forms ListViewItem and a breeding time
 * that neither writeToBuffer nor readExternal touches. Those two live only in memory and are lost
 * across a write and read. The serialized fields follow the same presence-flag pattern as the
 * other messages.
 */
using System;
using System.Windows.Forms;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol{
  public class WorkData: Message, IExternalizable{

      private int buildid_; private bool hasBuildid_;
      public bool hasBuildid {
         get {
            return this.hasBuildid_;
         }
      }
      public void removeBuildid(){
      	this.hasBuildid_=false;
      }
      public int buildid{
        get{
          return this.buildid_;
        }
        set {
          this.buildid_=value;
          this.hasBuildid_=true;
        }
      }
      private int dragon1id_; private bool hasDragon1id_;
      public bool hasDragon1id {
         get {
            return this.hasDragon1id_;
         }
      }
      public void removeDragon1id(){
      	this.hasDragon1id_=false;
      }
      public int dragon1id{
        get{
          return this.dragon1id_;
        }
        set {
          this.dragon1id_=value;
          this.hasDragon1id_=true;
        }
      }
      private int dragon2id_; private bool hasDragon2id_;
      public bool hasDragon2id {
         get {
            return this.hasDragon2id_;
         }
      }
      public void removeDragon2id(){
      	this.hasDragon2id_=false;
      }
      public int dragon2id{
        get{
          return this.dragon2id_;
        }
        set {
          this.dragon2id_=value;
          this.hasDragon2id_=true;
        }
      }
      private int second_; private bool hasSecond_;
      public bool hasSecond {
         get {
            return this.hasSecond_;
         }
      }
      public void removeSecond(){
      	this.hasSecond_=false;
      }
      public int second{
        get{
          return this.second_;
        }
        set {
          this.second_=value;
          this.hasSecond_=true;
        }
      }

      /// <summary>
      /// Holds a UI row reference for this object. It is not part of the wire format and stays null
      /// until assigned.
      /// </summary>
      public ListViewItem listViewItem;
      /// <summary>
      /// breeding_time has no presence flag. It defaults to 0, is never written or read by the
      /// buffer methods, and any value assigned is kept as is.
      /// </summary>
      private int breedingTime_;

      public int breeding_time{
        get{
          return this.breedingTime_;
        }
        set {
          this.breedingTime_=value;
        }
      }
    /**
     * @Override
     */
     public override void writeToBuffer(WritingBuffer d) {
        // The four required checks run in field order, each immediately before its own tag and
        // value. A missing later field therefore throws with the earlier ones already written.
        if(!this.hasBuildid) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property buildid");
        }
        d.putVarint32(0x08);
        d.putVarint32(this.buildid);
        if(!this.hasDragon1id) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property dragon1id");
        }
        d.putVarint32(0x10);
        d.putVarint32(this.dragon1id);
        if(!this.hasDragon2id) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property dragon2id");
        }
        d.putVarint32(0x18);
        d.putVarint32(this.dragon2id);
        if(!this.hasSecond) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property second");
        }
        d.putVarint32(0x20);
        d.putVarint32(this.second);
    }

    /**
     * @Override
     */
    public void readExternal(IDataInput d) {
        // Reading does not reset existing fields. An instance reused for a second message keeps
        // values and flags from the first for any tag the second omits.
        while (true) {
            if(d.getBytesAvailable() ==0) {
              return;
            }

            int tmp = (int) d.getVarint32();
            switch (tmp) {
            case 0:
              return;
            case 0x08://int
                //buildid
                this.buildid= (int) d.getVarint32();
                break;
            case 0x10://int
                //dragon1id
                this.dragon1id= (int) d.getVarint32();
                break;
            case 0x18://int
                //dragon2id
                this.dragon2id= (int) d.getVarint32();
                break;
            case 0x20://int
                //second
                this.second= (int) d.getVarint32();
                break;
            default:
                // Unhandled tags go to maybeReadExtension. If it declines, the position steps back
                // one and reading stops.
                if (!this.maybeReadExtension(d,tmp)){
                    d.setPosition(d.getPosition() - 1);
                    return;
                }
                break;
            }
        }
    }

  }
}
