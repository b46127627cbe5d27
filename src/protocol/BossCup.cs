/*
 * Models a cup record with two required integers and three repeated lists. Each list element is
 * written as its own tag plus value, and readExternal appends one element per matching tag, so
 * list contents round-trip in order. The lists are independent, and nothing keeps their lengths
 * equal.
 */
using System;
using System.Collections.Generic;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol{
  /**
   * 疯狂杯
   */
  public class BossCup: Message, IExternalizable{

      private int index_; private bool hasIndex_;
      public bool hasIndex {
         get {
            return this.hasIndex_;
         }
      }
      public void removeIndex(){
      	this.hasIndex_=false;
      }
      public int index{
        get{
          return this.index_;
        }
        set {
          this.index_=value;
          this.hasIndex_=true;
        }
      }
      private int level_; private bool hasLevel_;
      public bool hasLevel {
         get {
            return this.hasLevel_;
         }
      }
      public void removeLevel(){
      	this.hasLevel_=false;
      }
      public int level{
        get{
          return this.level_;
        }
        set {
          this.level_=value;
          this.hasLevel_=true;
        }
      }
      /// <summary>
      /// The lists start empty and are public, so callers fill them directly. An empty list
      /// contributes nothing to the output.
      /// </summary>
      public List<bool> unlocked = new List<bool>();
      public List<int> nums = new List<int>();
      public List<int> maxs = new List<int>();
    /**
     * @Override
     */
     public override void writeToBuffer(WritingBuffer d) {
        if(!this.hasIndex) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property index");
        }
        d.putVarint32(0x08);
        d.putVarint32(this.index);
        if(!this.hasLevel) {
          throw new Exception("Could not write " + GetType().ToString() + ": missing required property level");
        }
        d.putVarint32(0x10);
        d.putVarint32(this.level);
        // All unlocked entries go out first, then all nums, then all maxs. For example, unlocked
        // [true,false] and nums [5] write tag 0x18 twice, then tag 0x20 once.
        for(int i = 0, ie = unlocked.Count; i < ie; ++i) {
          d.putVarint32(0x18);
          d.putBoolean(this.unlocked[i]);
        }
        for(int i = 0, ie = nums.Count; i < ie; ++i) {
          d.putVarint32(0x20);
          d.putVarint32(this.nums[i]);
        }
        for(int i = 0, ie = maxs.Count; i < ie; ++i) {
          d.putVarint32(0x28);
          d.putVarint32(this.maxs[i]);
        }
    }

    /**
     * @Override
     */
    public void readExternal(IDataInput d) {
        // The lists are never cleared here. Reading into an instance that already has entries
        // appends to them rather than replacing them.
        while (true) {
            if(d.getBytesAvailable() ==0) {
              return;
            }

            int tmp = (int) d.getVarint32();
            switch (tmp) {
            case 0:
              return;
            case 0x08://int
                //index
                this.index= (int) d.getVarint32();
                break;
            case 0x10://int
                //level
                this.level= (int) d.getVarint32();
                break;
            case 0x18://boolean
                //unlocked
                unlocked.Add(d.getBoolean());
                break;
            case 0x20://int
                //nums
                nums.Add((int) d.getVarint32());
                break;
            case 0x28://int
                //maxs
                maxs.Add((int) d.getVarint32());
                break;
            default:
                // Same fallback as the other messages: an unhandled tag that maybeReadExtension
                // does not take rewinds the position by one and ends the read.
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
