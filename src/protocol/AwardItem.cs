/*
 * Models an award entry with two required and four optional integer fields, each paired with a
 * presence flag that its setter raises and its remove method clears. writeToBuffer emits each
 * present field as a tag followed by its value in a fixed order. readExternal reverses that,
 * filling fields through the setters so their flags come back set. A message written by one and
 * read by the other therefore keeps presence per field.
 */
using System;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol{
  public class AwardItem: Message, IExternalizable{

      /// <summary>
      /// The flag, not the value, records presence. removeItemId leaves itemId_ untouched, so the
      /// getter still returns the old number after removal.
      /// </summary>
      private int itemId_; private bool hasItemId_;
      public bool hasItemId {
         get {
            return this.hasItemId_;
         }
      }
      public void removeItemId(){
      	this.hasItemId_=false;
      }
      public int itemId{
        get{
          return this.itemId_;
        }
        set {
          this.itemId_=value;
          this.hasItemId_=true;
        }
      }
      private int itemNum_; private bool hasItemNum_;
      public bool hasItemNum {
         get {
            return this.hasItemNum_;
         }
      }
      public void removeItemNum(){
      	this.hasItemNum_=false;
      }
      public int itemNum{
        get{
          return this.itemNum_;
        }
        set {
          this.itemNum_=value;
          this.hasItemNum_=true;
        }
      }
      /// <summary>
      /// For optional fields, writeToBuffer skips the field while its flag is false, so a field set
      /// to 0 is still written but a removed one is not.
      /// </summary>
      private int intervalTime_; private bool hasIntervalTime_;
      public bool hasIntervalTime {
         get {
            return this.hasIntervalTime_;
         }
      }
      public void removeIntervalTime(){
      	this.hasIntervalTime_=false;
      }
      public int intervalTime{
        get{
          return this.intervalTime_;
        }
        set {
          this.intervalTime_=value;
          this.hasIntervalTime_=true;
        }
      }

        //nextTime
      private int nextTime_; private bool hasNextTime_;
      public bool hasNextTime {
         get {
            return this.hasNextTime_;
         }
      }
      public void removeNextTime(){
      	this.hasNextTime_=false;
      }
      public int nextTime{
        get{
          return this.nextTime_;
        }
        set {
          this.nextTime_=value;
          this.hasNextTime_=true;
        }
      }
      private int intervalNum_; private bool hasIntervalNum_;
      public bool hasIntervalNum {
         get {
            return this.hasIntervalNum_;
         }
      }
      public void removeIntervalNum(){
      	this.hasIntervalNum_=false;
      }
      public int intervalNum{
        get{
          return this.intervalNum_;
        }
        set {
          this.intervalNum_=value;
          this.hasIntervalNum_=true;
        }
      }
      private int numMax_; private bool hasNumMax_;
      public bool hasNumMax {
         get {
            return this.hasNumMax_;
         }
      }
      public void removeNumMax(){
      	this.hasNumMax_=false;
      }
      public int numMax{
        get{
          return this.numMax_;
        }
        set {
          this.numMax_=value;
          this.hasNumMax_=true;
        }
      }
    /**
     * @Override
     */
     public override void writeToBuffer(WritingBuffer d) {
        // Required fields are checked one at a time just before writing. If itemNum is missing,
        // the exception comes after itemId's tag and value are already in d.
        if(!this.hasItemId) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property itemId");
        }
        d.putVarint32(0x08);
        d.putVarint32(this.itemId);

        if(!this.hasItemNum) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property itemNum");
        }
        d.putVarint32(0x10);
        d.putVarint32(this.itemNum);
        if(this.hasIntervalTime) {
          d.putVarint32(0x18);
          d.putVarint32(this.intervalTime);
        }

        if(this.hasNextTime) {
          d.putVarint32(0x20);
          d.putVarint32(this.nextTime);
        }

        if(this.hasIntervalNum) {
          d.putVarint32(0x28);
          d.putVarint32(this.intervalNum);
        }
        if(this.hasNumMax) {
          d.putVarint32(0x30);
          d.putVarint32(this.numMax);
        }
    }

    /**
     * @Override
     */
    public void readExternal(IDataInput d) {
        // Reads tag/value pairs until the input runs out, a zero tag appears, or an unrecognised
        // tag is not taken as an extension. A repeated tag overwrites the earlier value, so the
        // last one wins.
        while (true) {
            if(d.getBytesAvailable() ==0) {
              return;
            }

            int tmp = (int) d.getVarint32();
            switch (tmp) {
            // A zero tag ends the message even if bytes remain.
            case 0:
              return;
            case 0x08://int
                //itemId
                this.itemId= (int) d.getVarint32();
                break;
            case 0x10://int
                //itemNum
                this.itemNum= (int) d.getVarint32();
                break;
            case 0x18://int
                //intervalTime
                this.intervalTime= (int) d.getVarint32();
                break;
            case 0x20://int
                //nextTime
                this.nextTime= (int) d.getVarint32();
                break;
            case 0x28://int
                //intervalNum
                this.intervalNum= (int) d.getVarint32();
                break;
            case 0x30://int
                //numMax
                this.numMax= (int) d.getVarint32();
                break;
            default:
                // For an unknown tag, maybeReadExtension decides. When it returns false, the
                // position is moved back one and reading stops, leaving the remaining input for
                // the caller.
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
