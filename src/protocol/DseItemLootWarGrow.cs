/*
 * Holds a loot-war growth message: a list of ItemLootWarGrow entries, then uid, name, level and
 * image, each written as a presence boolean plus its value. Presence is tracked three ways: a null
 * check for uid and name, a bit of hasField for level, and a bool for image. readExternal stores
 * uid and name directly but sets level and image through their setters so their flags go up.
 */
using System.Collections.Generic;
namespace MimeTec.Dragon.protocol
{
	public class DseItemLootWarGrow : Message , IExternalizable
	{
		public List<ItemLootWarGrow> growlist;


		private string _uid;

		private string _name;

		private int _level;

		private bool _hasImage;

		private string _image;


		/// <summary>
		/// growlist stays null here; writeToBuffer sends a 0 count for it, and readExternal always
		/// assigns a new list.
		/// </summary>
		public DseItemLootWarGrow() {

		}


		public void removeUid() {
			_uid = null;
		}


		/// <summary>
		/// uid has no presence flag of its own: it is present when not null, as is name.
		/// </summary>
		public bool hasUid {
			get {
				return _uid != null;
			}
		}


		public string uid {
			get {
				return _uid;
			}
			
			set {
				_uid = value;
			}
		}

		public void removeName() {
			_name = null;
		}


		public bool hasName {
			get {
				return _name != null;
			}
		}


		public string name {
			get {
				return _name;
			}
			
			set {
				_name = value;
			}
		}

		/// <summary>
		/// Masks off only the 1u bit, leaving other hasField bits as they were, so level is then
		/// written as a false flag.
		/// </summary>
		public void removeLevel() {
			_level = 0;
			hasField &= ~1u;
		}


		/// <summary>
		/// level keeps its presence in bit 1 of hasField, raised by the setter.
		/// </summary>
		public bool hasLevel {
			get {
				return (hasField & 1u) != 0u;
			}
		}


		public int level {
			get {
				return _level;
			}
			
			set {
				_level = value;
				hasField |= 1u;
			}
		}

		/// <summary>
		/// Drops only the flag; _image keeps its string but is no longer written.
		/// </summary>
		public void removeImage() {
			_hasImage = false;
		}


		public bool hasImage {
			get {
				return _hasImage;
			}
		}


		public string image {
			get {
				return _image;
			}
			
			set {
				_hasImage = true;
				_image = value;
			}
		}

		override public void writeToBuffer(WritingBuffer d) {
			d.writeShort((short)(growlist == null ? 0 : growlist.Count));
			if (growlist != null)
			{
				foreach (ItemLootWarGrow value_growlist in growlist)
				{
					// The item reads its fields up to tag 0, so a 0 byte ends it.
					value_growlist.writeToBuffer(d);
					d.writeByte(0);
				}
			}
			d.writeBoolean(hasUid);
			if (hasUid){d.writeString(_uid);}
			d.writeBoolean(hasName);
			if (hasName){d.writeString(_name);}
			d.writeBoolean(hasLevel);
			if (hasLevel){d.writeInt(_level);}
			d.writeBoolean(hasImage);
			if (hasImage){d.writeString(_image);}
		}

		public void readExternal(IDataInput d) {
			// A zero or negative count gives an empty list.
			int length_growlist = d.readShort();
			growlist = new List<ItemLootWarGrow>();
			for (int i_growlist = 0; i_growlist < length_growlist; ++i_growlist)
			{
				ItemLootWarGrow value_growlist = new ItemLootWarGrow();
				value_growlist.readExternal(d);
				growlist.Add(value_growlist);
			}
			if (d.readBoolean()){_uid = d.readString();}
			if (d.readBoolean()){_name = d.readString();}
			if (d.readBoolean()){level = d.readInt();}
			if (d.readBoolean()){image = d.readString();}
		}
	}
}
