/*
 * Carries an action made of two required integers, ind and cnt, with presence flags set by their
 * setters. writeToBuffer refuses to write unless both are set. readExternal fills them from
 * tag/value pairs until the input ends, a zero tag appears, or an unhandled tag is met.
 */
using System;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol{
  /**
   * 遛龙动作
   */
  public class DallyAction: Message, IExternalizable{

      private int ind_; private bool hasInd_;
      public bool hasInd {
         get {
            return this.hasInd_;
         }
      }
      public void removeInd(){
      	this.hasInd_=false;
      }
      public int ind{
        get{
          return this.ind_;
        }
        set {
          this.ind_=value;
          this.hasInd_=true;
        }
      }
      private int cnt_; private bool hasCnt_;
      public bool hasCnt {
         get {
            return this.hasCnt_;
         }
      }
      public void removeCnt(){
      	this.hasCnt_=false;
      }
      public int cnt{
        get{
          return this.cnt_;
        }
        set {
          this.cnt_=value;
          this.hasCnt_=true;
        }
      }
    /**
     * @Override
     */
     public override void writeToBuffer(WritingBuffer d) {
        // ind is checked and written before cnt is checked, so a missing cnt throws after ind's
        // bytes are already in d.
        if(!this.hasInd) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property ind");
        }
        d.putVarint32(0x08);
        d.putVarint32(this.ind);
        if(!this.hasCnt) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property cnt");
        }
        d.putVarint32(0x10);
        d.putVarint32(this.cnt);
    }

    /**
     * @Override
     */
    public void readExternal(IDataInput d) {
        while (true) {
            if(d.getBytesAvailable() ==0) {
              return;
            }

            // Repeated tags overwrite, so input carrying ind twice keeps the second value. A
            // message lacking cnt still reads without error and leaves hasCnt false.
            int tmp = (int) d.getVarint32();
            switch (tmp) {
            case 0:
              return;
            case 0x08://int
                //ind
                this.ind= (int) d.getVarint32();
                break;
            case 0x10://int
                //cnt
                this.cnt= (int) d.getVarint32();
                break;
            default:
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
