using System;

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Optional fields of a player's info. Int fields keep a separate has-flag because 0 is a valid
	/// value. String fields count as present whenever they are not null, so an empty string is
	/// still written.
	/// </summary>
	public class InfoData : Message, IExternalizable {
		//基础信息
		private int _type;
		private bool _hasType;
		//平台标识
		private string _platid;
		//角色名队伍名任务名等特俗信息
		private string _name;
		//头像
		private string _image;
		//客户端buildid
		private int _buildid;
		private bool _hasBuildid;
		private int _buildtype;
		private bool _hasBuildtype;
		private int _status;
		private bool _hasStatus;
		private string _time;

		/// <summary>
		/// Clears the flag and zeroes the value, so a removed field reads back as 0 and is left out
		/// of writeToBuffer.
		/// </summary>
		public void removeType() {
			_hasType = false;
			_type = 0;
		}
		public bool hasType {
			get { return _hasType; }
		}
		public int type {
			get { return _type; }
			set {
				this._type = value;
				this._hasType = true;
			}
		}
		//
		public void removePlatid() {
			_platid = null;
		}
		public bool hasPlatid {
			get { return _platid != null; }
		}
		public string platid {
			get { return _platid; }
			set {
				this._platid = value;
			}
		}
		//
		public void removeName() {
			_name = null;
		}
		public bool hasName {
			get { return _name != null; }
		}
		public String name {
			get { return _name; }
			set {
				this._name = value;
			}
		}
		//
		public void removeImage() {
			_image = null;
		}
		public bool hasImage {
			get { return _image != null; }
		}
		public string image {
			get { return _image; }
			set {
				this._image = value;
			}
		}
		//
		public void removeBuildid() {
			_hasBuildid = false;
			_buildid = 0;
		}
		public bool hasBuildid {
			get { return _hasBuildid; }
		}
		public int buildid {
			get { return _buildid; }
			set {
				this._buildid = value;
				this._hasBuildid = true;
			}
		}
		//
		public void removeBuildtype() {
			_hasBuildtype = false;
			_buildtype = 0;
		}
		public bool hasBuildtype {
			get { return _hasBuildtype; }
		}
		public int buildtype {
			get { return _buildtype; }
			set {
				this._buildtype = value;
				this._hasBuildtype = true;
			}
		}
		//
		public void removeStatus() {
			_hasStatus = false;
			_status = 0;
		}
		public bool hasStatus {
			get { return _hasStatus; }
		}
		public int status {
			get { return _status; }
			set {
				this._status = value;
				this._hasStatus = true;
			}
		}
		//
		public void removeTime() {
			_time = null;
		}
		public bool hasTime {
			get { return _time != null; }
		}
		public string time {
			get { return _time; }
			set {
				this._time = value;
			}
		}


		/// <summary>
		/// Each field is a presence flag, followed by its value only when the flag is true, in this
		/// fixed order. Moving a block changes the byte layout for whatever reads it. Unknown
		/// fields kept from parsing always go last.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			d.writeBoolean(hasType);
			if(hasType) {
				d.writeInt32(type);
			}
			d.writeBoolean(hasName);
			if(hasName) {
				d.writeString(name);
			}
			d.writeBoolean(hasImage);
			if(hasImage) {
				d.writeString(image);
			}
			d.writeBoolean(hasPlatid);
			if(hasPlatid) {
				d.writeString(platid);
			}
			d.writeBoolean(hasBuildid);
			if(hasBuildid) {
				d.writeInt32(buildid);
			}
			d.writeBoolean(hasBuildtype);
			if(hasBuildtype) {
				d.writeInt32(buildtype);
			}
			d.writeBoolean(hasStatus);
			if(hasStatus) {
				d.writeInt32(status);
			}
			d.writeBoolean(hasTime);
			if(hasTime) {
				d.writeString(time);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		/// <summary>
		/// Reads tagged fields until tag 0, or until parseUnknownField returns false. Each tag is
		/// field number * 8 plus a low value of 0 for the int fields and 2 for the strings. For
		/// example, 8 = 1*8+0 is type and 42 = 5*8+2 is platid. Fields may come in any order, and a
		/// repeated tag overwrites the earlier value.
		/// </summary>
		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					// Any other tag is handed to parseUnknownField with unknownFields. A false
					// result ends the read, and the fields already read are kept.
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					case 8: {
						_hasType = true;
						type = d.readInt32();
						break;
					}
					case 18: {
						name = d.readString();
						break;
					}
					case 26: {
						image = d.readString();
						break;
					}
					case 42: {
						platid = d.readString();
						break;
					}
					case 48: {
						_hasBuildid = true;
						buildid = d.readInt32();
						break;
					}
					case 56: {
						_hasBuildtype = true;
						buildtype = d.readInt32();
						break;
					}
					case 64: {
						_hasStatus = true;
						status = d.readInt32();
						break;
					}
					case 74: {
						time = d.readString();
						break;
					}
				}
			}
		}
	}
}
