/*
 * Holds an optional string and an optional int, string first. Each is serialised as a boolean
 * presence flag followed by its value only when present. The string counts as absent when null,
 * while the int has its own flag that its setter raises.
 */
using System;

namespace MimeTec.Dragon.protocol
{
public class DceSetResourceAllies: Message, IExternalizable
{
    private String _resourceAlliesMarket;
    private int _buildingid;
    private Boolean _hasBuildingid;
    
    //--------AMF3-------

	public void removeResourceAlliesMarket()
	{
        
		this._resourceAlliesMarket = null;
	}

    public Boolean hasResourceAlliesMarket
    {
        get
        {
            return this._resourceAlliesMarket != null;
        }
    }

    public String resourceAlliesMarket
    {
        get
        {
			
			return this._resourceAlliesMarket;
        }
        set
        {
            
			this._resourceAlliesMarket = value;

        }
    }
	public void removeBuildingid()
	{
        
		// Clears only the flag; buildingid keeps returning the last value assigned.
		this._hasBuildingid = false;
	}

    public Boolean hasBuildingid
    {
        get
        {
            return this._hasBuildingid;
        }
    }

    public int buildingid
    {
        get
        {
			
			return this._buildingid;
        }
        set
        {
            
			this._buildingid = value;
			this._hasBuildingid = true;

        }
    }

    /// <summary>
    /// Example: with only buildingid set to 12, this writes false, true, 12. readExternal must read
    /// in this same order.
    /// </summary>
    public override void writeToBuffer(WritingBuffer d)
    {
		d.writeBoolean(hasResourceAlliesMarket);
		if(hasResourceAlliesMarket)
		{
			d.writeUTF(resourceAlliesMarket);
		}
		d.writeBoolean(hasBuildingid);
		if(hasBuildingid)
		{
			d.writeInt(buildingid);
		}
    }
	public void readExternal(IDataInput d)
	{
		
		
		 // A false flag skips the field and leaves its current value and flag as they were.
		 if(d.readBoolean())
		 {
		 	this.resourceAlliesMarket = d.readUTF();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.buildingid = d.readInt();
		 }
		
	}

}
}
