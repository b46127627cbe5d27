/*
 * Carries four optional fields and serialises them as a sequence of presence flags. Each int field
 * pairs a value with a boolean flag: its setter raises the flag and its remove method clears it.
 * The string field uses null to mean absent. writeToBuffer emits, in fixed order, one boolean per
 * field followed by the value only when present. readExternal consumes the same order, so the two
 * methods must change together.
 */
using System;

namespace MimeTec.Dragon.protocol
{
public class DceHatchEgg: Message, IExternalizable
{
    private int _dragonId;
    private Boolean _hasDragonId;
    private int _eggId;
    private Boolean _hasEggId;
    private int _habitatId;
    private Boolean _hasHabitatId;
    private String _name;
    
    //--------AMF3-------

	public void removeDragonId()
	{
        
		// Only the flag is cleared. The getter still returns the old value, but writeToBuffer
		// stops sending it.
		this._hasDragonId = false;
	}

    public Boolean hasDragonId
    {
        get
        {
            return this._hasDragonId;
        }
    }

    public int dragonId
    {
        get
        {
			
			return this._dragonId;
        }
        set
        {
            
			this._dragonId = value;
			// Any assignment, 0 included, marks the field present, so hasDragonId tells a value
			// set to zero apart from one never set.
			this._hasDragonId = true;

        }
    }
	public void removeEggId()
	{
        
		this._hasEggId = false;
	}

    public Boolean hasEggId
    {
        get
        {
            return this._hasEggId;
        }
    }

    public int eggId
    {
        get
        {
			
			return this._eggId;
        }
        set
        {
            
			this._eggId = value;
			this._hasEggId = true;

        }
    }
	public void removeHabitatId()
	{
        
		this._hasHabitatId = false;
	}

    public Boolean hasHabitatId
    {
        get
        {
            return this._hasHabitatId;
        }
    }

    public int habitatId
    {
        get
        {
			
			return this._habitatId;
        }
        set
        {
            
			this._habitatId = value;
			this._hasHabitatId = true;

        }
    }
	public void removeName()
	{
        
		this._name = null;
	}

    public Boolean hasName
    {
        get
        {
            // Assigning null to name has the same effect as calling removeName.
            return this._name != null;
        }
    }

    public String name
    {
        get
        {
			
			return this._name;
        }
        set
        {
            
			this._name = value;

        }
    }

    public override void writeToBuffer(WritingBuffer d)
    {
		// Example: with only dragonId set to 5, this writes true, 5, false, false, false.
		d.writeBoolean(hasDragonId);
		if(hasDragonId)
		{
			d.writeInt(dragonId);
		}
		d.writeBoolean(hasEggId);
		if(hasEggId)
		{
			d.writeInt(eggId);
		}
		d.writeBoolean(hasHabitatId);
		if(hasHabitatId)
		{
			d.writeInt(habitatId);
		}
		d.writeBoolean(hasName);
		if(hasName)
		{
			d.writeUTF(name);
		}
    }
	public void readExternal(IDataInput d)
	{
		
		
		 // A field whose flag reads false is left as it was, not cleared, so a reused instance can
		 // keep values from earlier reads.
		 if(d.readBoolean())
		 {
		 	this.dragonId = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.eggId = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.habitatId = d.readInt();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.name = d.readUTF();
		 }
		
	}

}
}
