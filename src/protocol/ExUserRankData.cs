/*
 * Holds one rank entry as sixteen optional fields, each a private value paired with a presence
 * flag that its setter raises and its remove method clears. writeToBuffer sends only flagged
 * fields, each behind a tag built as field number << 3 with low bits 2 for strings and the nested
 * object, 0 for ints and booleans. readExternal reverses this, choosing the field by tag >> 3. The
 * field numbers are 1 to 7, 13, and 15 to 22.
 */
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class ExUserRankData : Message, IExternalizable
	{
		/// <summary>
		/// Each value is meaningful only while its paired _has flag is true, since the value alone
		/// cannot tell an unset 0 from a 0 that was assigned or received.
		/// </summary>
		private int _id;
		private bool _hasId;
		private string _uid;
		private bool _hasUid;
		private string _username;
		private bool _hasUsername;
		private string _profileLink;
		private bool _hasProfileLink;
		private int _level;
		private bool _hasLevel;
		private int _gender;
		private bool _hasGender;
		private int _attack;
		private bool _hasAttack;
		private int _yellowvip;
		private bool _hasYellowvip;
		private bool _brobot;
		private bool _hasBrobot;
		private UserRankInfo _userrankinfo;
		private bool _hasUserrankinfo;
		private int _type1;
		private bool _hasType1;
		private int _type2;
		private bool _hasType2;
		private int _lasttime;
		private bool _hasLasttime;
		private int _lastpos;
		private bool _hasLastpos;
		private int _lasttype;
		private bool _hasLasttype;
		private bool _lastbinrank;
		private bool _hasLastbinrank;
		
		/// <summary>
		/// Assigning any value, 0 included, marks the field present, so the next writeToBuffer
		/// sends it under tag 8.
		/// </summary>
		public System.Int32 id
		{ 
			get
			{
				return this._id;
			}			
			set
			{
				this._hasId = true;
				this._id = value;
			}			
		}
		
		/// <summary>
		/// Clears presence and resets the value to 0, so writeToBuffer leaves field 1 out.
		/// </summary>
		public void removeId()
		{
			this._hasId = false;	
			this._id = 0;
		}
		
		public bool hasId
		{ 
			get
			{
				return this._hasId;
			}			
		}
		
		/// <summary>
		/// Returns null until assigned or read, yet removeUid leaves an empty string, so hasUid
		/// rather than the value says whether uid is set.
		/// </summary>
		public string uid
		{ 
			get
			{
				return this._uid;
			}			
			set
			{
				this._hasUid = true;
				this._uid = value;
			}			
		}
		
		public void removeUid()
		{
			this._hasUid = false;	
			this._uid = "";
		}
		
		public bool hasUid
		{ 
			get
			{
				return this._hasUid;
			}			
		}
		
		public string username
		{ 
			get
			{
				return this._username;
			}			
			set
			{
				this._hasUsername = true;
				this._username = value;
			}			
		}
		
		/// <summary>
		/// Resets to an empty string, after which tag 26 (3&lt;&lt;3 | 2) is no longer written.
		/// </summary>
		public void removeUsername()
		{
			this._hasUsername = false;	
			this._username = "";
		}
		
		public bool hasUsername
		{ 
			get
			{
				return this._hasUsername;
			}			
		}
		
		/// <summary>
		/// Written under tag 34 (4&lt;&lt;3 | 2) with writeUTF.
		/// </summary>
		public string profileLink
		{ 
			get
			{
				return this._profileLink;
			}			
			set
			{
				this._hasProfileLink = true;
				this._profileLink = value;
			}			
		}
		
		public void removeProfileLink()
		{
			this._hasProfileLink = false;	
			this._profileLink = "";
		}
		
		public bool hasProfileLink
		{ 
			get
			{
				return this._hasProfileLink;
			}			
		}
		
		/// <summary>
		/// Field 5, written under tag 40 = 5&lt;&lt;3 | 0.
		/// </summary>
		public System.Int32 level
		{ 
			get
			{
				return this._level;
			}			
			set
			{
				this._hasLevel = true;
				this._level = value;
			}			
		}
		
		public void removeLevel()
		{
			this._hasLevel = false;	
			this._level = 0;
		}
		
		public bool hasLevel
		{ 
			get
			{
				return this._hasLevel;
			}			
		}
		
		public System.Int32 gender
		{ 
			get
			{
				return this._gender;
			}			
			set
			{
				this._hasGender = true;
				this._gender = value;
			}			
		}
		
		public void removeGender()
		{
			this._hasGender = false;	
			this._gender = 0;
		}
		
		public bool hasGender
		{ 
			get
			{
				return this._hasGender;
			}			
		}
		
		/// <summary>
		/// Field 7, tag 56, is the last before the numbering jumps to 13.
		/// </summary>
		public System.Int32 attack
		{ 
			get
			{
				return this._attack;
			}			
			set
			{
				this._hasAttack = true;
				this._attack = value;
			}			
		}
		
		public void removeAttack()
		{
			this._hasAttack = false;	
			this._attack = 0;
		}
		
		public bool hasAttack
		{ 
			get
			{
				return this._hasAttack;
			}			
		}
		
		/// <summary>
		/// Field 13 under tag 104 = 13&lt;&lt;3 | 0; the numbers 8 to 12 have no case in
		/// readExternal.
		/// </summary>
		public System.Int32 yellowvip
		{ 
			get
			{
				return this._yellowvip;
			}			
			set
			{
				this._hasYellowvip = true;
				this._yellowvip = value;
			}			
		}
		
		public void removeYellowvip()
		{
			this._hasYellowvip = false;	
			this._yellowvip = 0;
		}
		
		public bool hasYellowvip
		{ 
			get
			{
				return this._hasYellowvip;
			}			
		}
		
		/// <summary>
		/// Field 15 under tag 120 = 15&lt;&lt;3 | 0, written with writeBoolean; removeBrobot resets
		/// it to false.
		/// </summary>
		public bool brobot
		{ 
			get
			{
				return this._brobot;
			}			
			set
			{
				this._hasBrobot = true;
				this._brobot = value;
			}			
		}
		
		public void removeBrobot()
		{
			this._hasBrobot = false;	
			this._brobot = false;
		}
		
		public bool hasBrobot
		{ 
			get
			{
				return this._hasBrobot;
			}			
		}
		
		/// <summary>
		/// The setter stores the reference as given, so the caller and this message hold the same
		/// UserRankInfo object.
		/// </summary>
		public UserRankInfo userrankinfo
		{ 
			get
			{
				return this._userrankinfo;
			}			
			set
			{
				this._hasUserrankinfo = true;
				this._userrankinfo = value;
			}			
		}
		
		/// <summary>
		/// Drops the reference along with the flag, so tag 130 is not written.
		/// </summary>
		public void removeUserrankinfo()
		{
			this._hasUserrankinfo = false;	
			this._userrankinfo = null;
		}
		
		public bool hasUserrankinfo
		{ 
			get
			{
				return this._hasUserrankinfo;
			}			
		}
		
		/// <summary>
		/// Fields 17 to 21 are ints under tags 136 to 168, the tag growing by 8 for each step in
		/// field number.
		/// </summary>
		public System.Int32 type1
		{ 
			get
			{
				return this._type1;
			}			
			set
			{
				this._hasType1 = true;
				this._type1 = value;
			}			
		}
		
		public void removeType1()
		{
			this._hasType1 = false;	
			this._type1 = 0;
		}
		
		public bool hasType1
		{ 
			get
			{
				return this._hasType1;
			}			
		}
		
		public System.Int32 type2
		{ 
			get
			{
				return this._type2;
			}			
			set
			{
				this._hasType2 = true;
				this._type2 = value;
			}			
		}
		
		public void removeType2()
		{
			this._hasType2 = false;	
			this._type2 = 0;
		}
		
		public bool hasType2
		{ 
			get
			{
				return this._hasType2;
			}			
		}
		
		public System.Int32 lasttime
		{ 
			get
			{
				return this._lasttime;
			}			
			set
			{
				this._hasLasttime = true;
				this._lasttime = value;
			}			
		}
		
		public void removeLasttime()
		{
			this._hasLasttime = false;	
			this._lasttime = 0;
		}
		
		public bool hasLasttime
		{ 
			get
			{
				return this._hasLasttime;
			}			
		}
		
		public System.Int32 lastpos
		{ 
			get
			{
				return this._lastpos;
			}			
			set
			{
				this._hasLastpos = true;
				this._lastpos = value;
			}			
		}
		
		public void removeLastpos()
		{
			this._hasLastpos = false;	
			this._lastpos = 0;
		}
		
		public bool hasLastpos
		{ 
			get
			{
				return this._hasLastpos;
			}			
		}
		
		public System.Int32 lasttype
		{ 
			get
			{
				return this._lasttype;
			}			
			set
			{
				this._hasLasttype = true;
				this._lasttype = value;
			}			
		}
		
		public void removeLasttype()
		{
			this._hasLasttype = false;	
			this._lasttype = 0;
		}
		
		public bool hasLasttype
		{ 
			get
			{
				return this._hasLasttype;
			}			
		}
		
		/// <summary>
		/// Field 22 under tag 176 = 22&lt;&lt;3 | 0, written with writeBoolean.
		/// </summary>
		public bool lastbinrank
		{ 
			get
			{
				return this._lastbinrank;
			}			
			set
			{
				this._hasLastbinrank = true;
				this._lastbinrank = value;
			}			
		}
		
		public void removeLastbinrank()
		{
			this._hasLastbinrank = false;	
			this._lastbinrank = false;
		}
		
		public bool hasLastbinrank
		{ 
			get
			{
				return this._hasLastbinrank;
			}			
		}
		
		/// <summary>
		/// Sends present fields in ascending field-number order, and absent ones add no bytes, so
		/// an instance with no flags set writes nothing.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this._hasId)
			{
				d.writeUInt32 (8);
				d.writeInt32(this._id);

			}
			if (this._hasUid)
			{
				d.writeUInt32 (18);
				d.writeUTF(this._uid);

			}
			if (this._hasUsername)
			{
				d.writeUInt32 (26);
				d.writeUTF(this._username);

			}
			if (this._hasProfileLink)
			{
				d.writeUInt32 (34);
				d.writeUTF(this._profileLink);

			}
			if (this._hasLevel)
			{
				d.writeUInt32 (40);
				d.writeInt32(this._level);

			}
			if (this._hasGender)
			{
				d.writeUInt32 (48);
				d.writeInt32(this._gender);

			}
			if (this._hasAttack)
			{
				d.writeUInt32 (56);
				d.writeInt32(this._attack);

			}
			if (this._hasYellowvip)
			{
				d.writeUInt32 (104);
				d.writeInt32(this._yellowvip);

			}
			if (this._hasBrobot)
			{
				d.writeUInt32 (120);
				d.writeBoolean(this._brobot);

			}
			if (this._hasUserrankinfo)
			{
				// 130 = 16<<3 | 2; the nested object goes out through writeObject.
				d.writeUInt32 (130);
				d.writeObject(this._userrankinfo);

			}
			if (this._hasType1)
			{
				d.writeUInt32 (136);
				d.writeInt32(this._type1);

			}
			if (this._hasType2)
			{
				d.writeUInt32 (144);
				d.writeInt32(this._type2);

			}
			if (this._hasLasttime)
			{
				d.writeUInt32 (152);
				d.writeInt32(this._lasttime);

			}
			if (this._hasLastpos)
			{
				d.writeUInt32 (160);
				d.writeInt32(this._lastpos);

			}
			if (this._hasLasttype)
			{
				d.writeUInt32 (168);
				d.writeInt32(this._lasttype);

			}
			if (this._hasLastbinrank)
			{
				d.writeUInt32 (176);
				d.writeBoolean(this._lastbinrank);

			}			
		}
		
		/// <summary>
		/// Reads tag and value pairs while bytes remain. Each decoded field raises its flag, but
		/// fields missing from the input keep their earlier value and flag, so reading into a
		/// reused instance mixes old and new data.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			uint i = 0U;
			
			while ( d.bytesAvailable > 0 )
			{
				i = d.readUnsignedInt();
				
				// Shifting by 3 drops the low bits, so tag 130 gives 16 and selects userrankinfo,
				// and tag 176 gives 22 for lastbinrank.
				switch ( i >> 3 )
				{
					case 1U:
						this._hasId = true;
						this._id = d.readInt();
						break;
					
					case 2U:
						this._hasUid = true;
						this._uid = d.readUTF();
						break;
					
					case 3U:
						this._hasUsername = true;
						this._username = d.readUTF();
						break;
					
					case 4U:
						this._hasProfileLink = true;
						this._profileLink = d.readUTF();
						break;
					
					case 5U:
						this._hasLevel = true;
						this._level = d.readInt();
						break;
					
					case 6U:
						this._hasGender = true;
						this._gender = d.readInt();
						break;
					
					case 7U:
						this._hasAttack = true;
						this._attack = d.readInt();
						break;
					
					case 13U:
						this._hasYellowvip = true;
						this._yellowvip = d.readInt();
						break;
					
					case 15U:
						this._hasBrobot = true;
						this._brobot = d.readBoolean();
						break;
					
					case 16U:
						this._hasUserrankinfo = true;
						// The as cast gives null when readObject returns anything other than a
						// UserRankInfo, and the presence flag is set even then.
						this._userrankinfo = d.readObject() as UserRankInfo;
						break;
					
					case 17U:
						this._hasType1 = true;
						this._type1 = d.readInt();
						break;
					
					case 18U:
						this._hasType2 = true;
						this._type2 = d.readInt();
						break;
					
					case 19U:
						this._hasLasttime = true;
						this._lasttime = d.readInt();
						break;
					
					case 20U:
						this._hasLastpos = true;
						this._lastpos = d.readInt();
						break;
					
					case 21U:
						this._hasLasttype = true;
						this._lasttype = d.readInt();
						break;
					
					case 22U:
						this._hasLastbinrank = true;
						this._lastbinrank = d.readBoolean();
						break;
				}
			}
		}
	}
}
