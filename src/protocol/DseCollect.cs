/*
 * Carries five optional int fields, each paired with a boolean flag that its setter raises and its
 * remove method clears. writeToBuffer emits one boolean per field, in the order bid, gold, food,
 * exp, result, each followed by its int only when the flag is set. readExternal reads the same
 * sequence through the setters, so any change to field order must be made in both methods.
 */
using System;

namespace MimeTec.Dragon.protocol
{
public class DseCollect: Message, IExternalizable
{
    private int _bid;
    private Boolean _hasBid;
    private int _gold;
    private Boolean _hasGold;
    private int _food;
    private Boolean _hasFood;
    private int _exp;
    private Boolean _hasExp;
    private int _result;
    private Boolean _hasResult;
    
    //--------AMF3-------

	public void removeBid()
	{
        
		// The stored value is kept; only hasBid and serialisation change.
		this._hasBid = false;
	}

    public Boolean hasBid
    {
        get
        {
            return this._hasBid;
        }
    }

    public int bid
    {
        get
        {
			
			return this._bid;
        }
        set
        {
            
			this._bid = value;
			// The flag rises on every assignment, including 0. Zero is also what the getter
			// returns before any set.
			this._hasBid = true;

        }
    }
	public void removeGold()
	{
        
		this._hasGold = false;
	}

    public Boolean hasGold
    {
        get
        {
            return this._hasGold;
        }
    }

    public int gold
    {
        get
        {
			
			return this._gold;
        }
        set
        {
            
			this._gold = value;
			this._hasGold = true;

        }
    }
	public void removeFood()
	{
        
		this._hasFood = false;
	}

    public Boolean hasFood
    {
        get
        {
            return this._hasFood;
        }
    }

    public int food
    {
        get
        {
			
			return this._food;
        }
        set
        {
            
			this._food = value;
			this._hasFood = true;

        }
    }
	public void removeExp()
	{
        
		this._hasExp = false;
	}

    public Boolean hasExp
    {
        get
        {
            return this._hasExp;
        }
    }

    public int exp
    {
        get
        {
			
			return this._exp;
        }
        set
        {
            
			this._exp = value;
			this._hasExp = true;

        }
    }
	public void removeResult()
	{
        
		this._hasResult = false;
	}

    public Boolean hasResult
    {
        get
        {
            return this._hasResult;
        }
    }

    public int result
    {
        get
        {
			
			return this._result;
        }
        set
        {
            
			this._result = value;
			this._hasResult = true;

        }
    }

    /// <summary>
    /// Example: with bid 3 and result 1 set and the others unset, this writes true, 3, false,
    /// false, false, true, 1.
    /// </summary>
    public override void writeToBuffer(WritingBuffer d)
    {
		d.writeBoolean(hasBid);
		if(hasBid)
		{
			d.writeInt(bid);
		}
		d.writeBoolean(hasGold);
		if(hasGold)
		{
			d.writeInt(gold);
		}
		d.writeBoolean(hasFood);
		if(hasFood)
		{
			d.writeInt(food);
		}
		d.writeBoolean(hasExp);
		if(hasExp)
		{
			d.writeInt(exp);
		}
		d.writeBoolean(hasResult);
		if(hasResult)
		{
			d.writeInt(result);
		}
    }
	public void readExternal(IDataInput d)
	{
		
		
		 // Each flag is read before its value. A false flag skips the field and leaves its
		 // previous value and flag unchanged.
		 if(d.readBoolean())
		 {
		 	this.bid = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.gold = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.food = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.exp = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.result = d.readInt();
		 }
		
	}

}
}
