/*
 * Holds a rune-draw reply: level and result always go out as ints, while type, a first-draw count
 * and three draw times are optional, each sent as a presence boolean plus an int. A list of ints
 * and a list of ExRuneRandInfo entries sit between them. Optional setters raise their flags, and
 * readExternal fills optional fields through them. Both lists start empty in the constructor and
 * are replaced by fresh lists on each read.
 */
using System.Collections.Generic;
namespace MimeTec.Dragon.protocol
{
	public class DseGetRandRune : Message , IExternalizable
	{
		public int[] TIME_BETTWEN;
		private int _level;

		private bool _hasLevel;

		private bool _hasType;

		private int _type;

		private bool _hasResult;

		private int _result;

		private bool _hasFirstrunerandcount;

		private int _firstrunerandcount;

		public List<int> runerandlist;

		public List<ExRuneRandInfo> runerandinfolist;

		private bool _hasFirstrunerandtime;

		private int _firstrunerandtime;

		private bool _hasSecondrunerandtime;

		private int _secondrunerandtime;

		private bool _hasThirdrunerandtime;

		private int _thirdrunerandtime;


		/// <summary>
		/// Starting the lists empty lets writeToBuffer take their Count directly on a fresh
		/// instance.
		/// </summary>
		public DseGetRandRune() {
			TIME_BETTWEN = new int[3] {
				360000,
				300000,
				360000};
			runerandlist = new List<int>();
			runerandinfolist = new List<ExRuneRandInfo>();

		}


		/// <summary>
		/// Only zeroes the value; level is still written since hasLevel stays true.
		/// </summary>
		public void removeLevel() {
			_level = 0;
		}


		public bool hasLevel {
			get {
				return true;
			}
		}


		public int level {
			get {
				return _level;
			}
			
			set {
				_level = value;
			}
		}

		/// <summary>
		/// Drops only the flag: _type keeps its old value but is no longer written, and the same
		/// holds for the other remove methods of flagged fields.
		/// </summary>
		public void removeType() {
			_hasType = false;
		}


		public bool hasType {
			get {
				return _hasType;
			}
		}


		public int type {
			get {
				return _type;
			}
			
			set {
				_hasType = true;
				_type = value;
			}
		}

		public void removeResult() {
			_result = 0;
		}


		public bool hasResult {
			get {
				return true;
			}
		}


		public int result {
			get {
				return _result;
			}
			
			set {
				_result = value;
			}
		}

		public void removeFirstrunerandcount() {
			_hasFirstrunerandcount = false;
		}


		public bool hasFirstrunerandcount {
			get {
				return _hasFirstrunerandcount;
			}
		}


		public int firstrunerandcount {
			get {
				return _firstrunerandcount;
			}
			
			set {
				_hasFirstrunerandcount = true;
				_firstrunerandcount = value;
			}
		}

		public void removeFirstrunerandtime() {
			_hasFirstrunerandtime = false;
		}


		public bool hasFirstrunerandtime {
			get {
				return _hasFirstrunerandtime;
			}
		}


		public int firstrunerandtime {
			get {
				return _firstrunerandtime;
			}
			
			set {
				_hasFirstrunerandtime = true;
				_firstrunerandtime = value;
			}
		}

		public void removeSecondrunerandtime() {
			_hasSecondrunerandtime = false;
		}


		public bool hasSecondrunerandtime {
			get {
				return _hasSecondrunerandtime;
			}
		}


		public int secondrunerandtime {
			get {
				return _secondrunerandtime;
			}
			
			set {
				_hasSecondrunerandtime = true;
				_secondrunerandtime = value;
			}
		}

		public void removeThirdrunerandtime() {
			_hasThirdrunerandtime = false;
		}


		public bool hasThirdrunerandtime {
			get {
				return _hasThirdrunerandtime;
			}
		}


		public int thirdrunerandtime {
			get {
				return _thirdrunerandtime;
			}
			
			set {
				_hasThirdrunerandtime = true;
				_thirdrunerandtime = value;
			}
		}

		/// <summary>
		/// Writes what readExternal reads. Each rune info reads its fields up to a field-0 tag, so
		/// a 0 byte follows it.
		/// </summary>
		override public void writeToBuffer(WritingBuffer d) {
			d.writeInt(_level);
			d.writeBoolean(hasType);
			if (hasType){d.writeInt(_type);}
			d.writeInt(_result);
			d.writeBoolean(hasFirstrunerandcount);
			if (hasFirstrunerandcount){d.writeInt(_firstrunerandcount);}
			// Counts are narrowed to short, so up to 32767 entries round-trip; 40000 would be
			// written as -25536, and the reader's loop would then run zero times.
			d.writeShort((short)runerandlist.Count);
			foreach (int value_runerandlist in runerandlist)
			{
				d.writeInt(value_runerandlist);
			}
			d.writeShort((short)runerandinfolist.Count);
			foreach (ExRuneRandInfo value_runerandinfolist in runerandinfolist)
			{
				value_runerandinfolist.writeToBuffer(d);
				d.writeByte(0);
			}
			d.writeBoolean(hasFirstrunerandtime);
			if (hasFirstrunerandtime){d.writeInt(_firstrunerandtime);}
			d.writeBoolean(hasSecondrunerandtime);
			if (hasSecondrunerandtime){d.writeInt(_secondrunerandtime);}
			d.writeBoolean(hasThirdrunerandtime);
			if (hasThirdrunerandtime){d.writeInt(_thirdrunerandtime);}
		}

		/// <summary>
		/// Reads in the same order writeToBuffer writes: level, type, result, count, both lists,
		/// then the three times.
		/// </summary>
		public void readExternal(IDataInput d) {
			_level = d.readInt();
			if (d.readBoolean()){type = d.readInt();}
			_result = d.readInt();
			if (d.readBoolean()){firstrunerandcount = d.readInt();}
			// The list is replaced, not appended to; a zero length leaves it empty.
			int length_runerandlist = d.readShort();
			runerandlist = new List<int>();
			for (int i_runerandlist = 0; i_runerandlist < length_runerandlist; ++i_runerandlist)
			{
				int value_runerandlist;
				value_runerandlist = d.readInt();
				runerandlist.Add(value_runerandlist);
			}
			int length_runerandinfolist = d.readShort();
			runerandinfolist = new List<ExRuneRandInfo>();
			// Entries decode back to back, so each must consume all of its own bytes before the
			// next starts, or the times after the list are misread.
			for (int i_runerandinfolist = 0; i_runerandinfolist < length_runerandinfolist; ++i_runerandinfolist)
			{
				ExRuneRandInfo value_runerandinfolist = new ExRuneRandInfo();
				value_runerandinfolist.readExternal(d);
				runerandinfolist.Add(value_runerandinfolist);
			}
			// Absent times leave whatever value and flag this instance already held, so reusing an
			// instance for a second read can carry old times forward.
			if (d.readBoolean()){firstrunerandtime = d.readInt();}
			if (d.readBoolean()){secondrunerandtime = d.readInt();}
			if (d.readBoolean()){thirdrunerandtime = d.readInt();}
		}
	}
}
