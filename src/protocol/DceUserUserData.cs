/*
 * Carries two optional strings, each absent when null, and writes each as a boolean flag followed
 * by the string only when present, userid before gid. readExternal reads them in the same order.
 */
using System;

namespace MimeTec.Dragon.protocol
{
public class DceUserUserData: Message, IExternalizable
{
    private String _userid;
    private String _gid;
    
    //--------AMF3-------

	public void removeUserid()
	{
        
		this._userid = null;
	}

    public Boolean hasUserid
    {
        get
        {
            return this._userid != null;
        }
    }

    public String userid
    {
        get
        {
			
			return this._userid;
        }
        set
        {
            
			this._userid = value;

        }
    }
	public void removeGid()
	{
        
		this._gid = null;
	}

    public Boolean hasGid
    {
        get
        {
            return this._gid != null;
        }
    }

    public String gid
    {
        get
        {
			
			return this._gid;
        }
        set
        {
            
			this._gid = value;

        }
    }

    public override void writeToBuffer(WritingBuffer d)
    {
		d.writeBoolean(hasUserid);
		if(hasUserid)
		{
			d.writeUTF(userid);
		}
		d.writeBoolean(hasGid);
		if(hasGid)
		{
			d.writeUTF(gid);
		}
    }
	public void readExternal(IDataInput d)
	{
		
		
		 // A false flag leaves the current value untouched, so an instance read twice can keep a
		 // string from the first read.
		 if(d.readBoolean())
		 {
		 	this.userid = d.readUTF();
		 }
		
		 if(d.readBoolean())
		 {
		 	this.gid = d.readUTF();
		 }
		
	}

}
}
