/*
 * Holds the battle-start message as optional fields and converts it to and from the tagged wire
 * form. Plain int and bool fields keep a separate has-flag that each setter raises, while nested
 * objects count as present when not null, and missionlist repeats its tag once per entry.
 * writeToBuffer writes the pid, then each present field as a tag, a kind code and the value,
 * inside a block opened by beginBlock and closed by endBlock. readExternal takes tags in any order
 * until tag 0, an unknown tag or a mismatched kind code.
 */
using MimeTec.Dragon.core;

namespace MimeTec.Dragon.protocol {
	public class DseWarBattleStart : Message, IExternalizable {
		/// <summary>
		/// Scalar fields pair a value with a has-flag; the flag, not the value, decides whether the
		/// field is written, so setting result to 0 still sends it.
		/// </summary>
		private int result_ = default(int);
		private bool hasResult_ = default(bool);
		private bool bwin_ = default(bool);
		private bool hasBwin_ = default(bool);
		/// <summary>
		/// Repeated field: writeToBuffer emits one tag-120 entry per element, and readExternal
		/// appends, so reading into an instance that already holds missions keeps the old ones
		/// ahead of the new.
		/// </summary>
		public System.Collections.Generic.List<ExMissionData> missionlist = new System.Collections.Generic.List<ExMissionData>();
		private ExBattlePlayer attackPlayer_ = default(ExBattlePlayer);
		private ExBattlePlayer defendPlayer_ = default(ExBattlePlayer);
		private ExTacticInfo attackdragonlist_ = default(ExTacticInfo);
		private ExTacticInfo defenddragonlist_ = default(ExTacticInfo);
		private int battletype_ = default(int);
		private bool hasBattletype_ = default(bool);
		private int bwid_ = default(int);
		private bool hasBwid_ = default(bool);
		private bool bboss_ = default(bool);
		private bool hasBboss_ = default(bool);
		private ExTacticInfo endattacktacticinfo_ = default(ExTacticInfo);
		private ExTacticInfo enddefendtacticinfo_ = default(ExTacticInfo);
		private int itemnum_ = default(int);
		private bool hasItemnum_ = default(bool);
		private int pointnum_ = default(int);
		private bool hasPointnum_ = default(bool);
		
		public DseWarBattleStart()
		{
			
		}
		
		/// <summary>
		/// Clears only the flag; result keeps its last value and the getter still returns it, but
		/// writeToBuffer no longer sends it.
		/// </summary>
		public void removeResult()
		{
			hasResult_ = false;
		}
		//Result
		public bool hasResult
		{
			get{ return hasResult_; }
		}
		
		public int result
		{
			get{ return result_; }
			set{ result_ = value;
				hasResult_ = true;
			}
		}
		
		public void removeBwin()
		{
			hasBwin_ = false;
		}
		//是否赢了
		public bool hasBwin
		{
			get{ return hasBwin_; }
		}
		
		public bool bwin
		{
			get{ return bwin_; }
			set{ bwin_ = value;
				hasBwin_ = true;
			}
		}
		
		/// <summary>
		/// Object fields have no flag: setting null is the same as removing, and hasAttackPlayer
		/// follows from that.
		/// </summary>
		public void removeAttackPlayer()
		{
			attackPlayer_ = null;
		}
		//攻击玩家
		public bool hasAttackPlayer
		{
			get{ return attackPlayer_ != null; }
		}
		
		public ExBattlePlayer attackPlayer
		{
			get{ return attackPlayer_; }
			set{ attackPlayer_ = value; }
		}
		
		public void removeDefendPlayer()
		{
			defendPlayer_ = null;
		}
		//防守玩家
		public bool hasDefendPlayer
		{
			get{ return defendPlayer_ != null; }
		}
		
		public ExBattlePlayer defendPlayer
		{
			get{ return defendPlayer_; }
			set{ defendPlayer_ = value; }
		}
		
		public void removeAttackdragonlist()
		{
			attackdragonlist_ = null;
		}
		
		public bool hasAttackdragonlist
		{
			get{ return attackdragonlist_ != null; }
		}
		
		public ExTacticInfo attackdragonlist
		{
			get{ return attackdragonlist_; }
			set{ attackdragonlist_ = value; }
		}
		
		public void removeDefenddragonlist()
		{
			defenddragonlist_ = null;
		}
		
		public bool hasDefenddragonlist
		{
			get{ return defenddragonlist_ != null; }
		}
		
		public ExTacticInfo defenddragonlist
		{
			get{ return defenddragonlist_; }
			set{ defenddragonlist_ = value; }
		}
		
		public void removeBattletype()
		{
			hasBattletype_ = false;
		}
		
		public bool hasBattletype
		{
			get{ return hasBattletype_; }
		}
		
		public int battletype
		{
			get{ return battletype_; }
			set{ battletype_ = value;
				hasBattletype_ = true;
			}
		}
		
		public void removeBwid()
		{
			hasBwid_ = false;
		}
		
		public bool hasBwid
		{
			get{ return hasBwid_; }
		}
		
		public int bwid
		{
			get{ return bwid_; }
			set{ bwid_ = value;
				hasBwid_ = true;
			}
		}
		
		public void removeBboss()
		{
			hasBboss_ = false;
		}
		
		public bool hasBboss
		{
			get{ return hasBboss_; }
		}
		
		public bool bboss
		{
			get{ return bboss_; }
			set{ bboss_ = value;
				hasBboss_ = true;
			}
		}
		
		public void removeEndattacktacticinfo()
		{
			endattacktacticinfo_ = null;
		}
		
		public bool hasEndattacktacticinfo
		{
			get{ return endattacktacticinfo_ != null; }
		}
		
		public ExTacticInfo endattacktacticinfo
		{
			get{ return endattacktacticinfo_; }
			set{ endattacktacticinfo_ = value; }
		}
		
		public void removeEnddefendtacticinfo()
		{
			enddefendtacticinfo_ = null;
		}
		
		public bool hasEnddefendtacticinfo
		{
			get{ return enddefendtacticinfo_ != null; }
		}
		
		public ExTacticInfo enddefendtacticinfo
		{
			get{ return enddefendtacticinfo_; }
			set{ enddefendtacticinfo_ = value; }
		}
		
		public void removeItemnum()
		{
			hasItemnum_ = false;
		}
		//道具
		public bool hasItemnum
		{
			get{ return hasItemnum_; }
		}
		
		public int itemnum
		{
			get{ return itemnum_; }
			set{ itemnum_ = value;
				hasItemnum_ = true;
			}
		}
		
		public void removePointnum()
		{
			hasPointnum_ = false;
		}
		//点数
		public bool hasPointnum
		{
			get{ return hasPointnum_; }
		}
		
		public int pointnum
		{
			get{ return pointnum_; }
			set{ pointnum_ = value;
				hasPointnum_ = true;
			}
		}
		
		/// <summary>
		/// Fields are written in this order, with tag 120 after 14 and before 24, which is not tag
		/// order; readExternal does not depend on the order.
		/// </summary>
		public override void writeToBuffer(WritingBuffer output)
		{
			output.writeUint((uint)pid());
			// The position beginBlock returns goes back to endBlock after the last field, so every
			// field lies inside that block.
			uint field_start = output.beginBlock();
			if(hasResult_)
			{
				// Each entry is tag, kind code, value: for result = 5 the output is writeInt(1),
				// writeUint(4), writeInt(5).
				output.writeInt(1);
				output.writeUint(4);
				output.writeInt(result_);
			}
			if(hasBwin_)
			{
				output.writeInt(3);
				output.writeUint(1);
				output.writeBoolean(bwin_);
			}
			if(attackPlayer_ != null)
			{
				output.writeInt(11);
				output.writeUint(8);
				// Kind code 8 marks a nested object, written whole by writeObject.
				output.writeObject(attackPlayer_);
			}
			if(defendPlayer_ != null)
			{
				output.writeInt(12);
				output.writeUint(8);
				output.writeObject(defendPlayer_);
			}
			if(attackdragonlist_ != null)
			{
				output.writeInt(13);
				output.writeUint(8);
				output.writeObject(attackdragonlist_);
			}
			if(defenddragonlist_ != null)
			{
				output.writeInt(14);
				output.writeUint(8);
				output.writeObject(defenddragonlist_);
			}
			// An empty missionlist writes nothing, so on the wire the field is simply absent.
			for(int i = 0; i < missionlist.Count; i++)
			{
				output.writeInt(120);
				output.writeUint(8);
				output.writeObject(missionlist[i]);
			}
			if(hasBattletype_)
			{
				output.writeInt(24);
				output.writeUint(4);
				output.writeInt(battletype_);
			}
			if(hasBwid_)
			{
				output.writeInt(25);
				output.writeUint(4);
				output.writeInt(bwid_);
			}
			if(hasBboss_)
			{
				output.writeInt(27);
				output.writeUint(1);
				output.writeBoolean(bboss_);
			}
			if(endattacktacticinfo_ != null)
			{
				output.writeInt(28);
				output.writeUint(8);
				output.writeObject(endattacktacticinfo_);
			}
			if(enddefendtacticinfo_ != null)
			{
				output.writeInt(29);
				output.writeUint(8);
				output.writeObject(enddefendtacticinfo_);
			}
			if(hasItemnum_)
			{
				output.writeInt(37);
				output.writeUint(4);
				output.writeInt(itemnum_);
			}
			if(hasPointnum_)
			{
				output.writeInt(38);
				output.writeUint(4);
				output.writeInt(pointnum_);
			}
			output.endBlock(field_start);
		}
		
		/// <summary>
		/// Reads fields into this instance without clearing it first, so any field not in the input
		/// keeps its current value and has-flag.
		/// </summary>
		public void readExternal(IDataInput input)
		{
			while(true)
			{
				// Reading starts with a tag; nothing here reads a pid or block header, so the
				// input must already be positioned at the first field.
				int tag = input.readInt();
				switch(tag)
				{
					// Tag 0 is the only normal end of the loop.
					case 0:
						return;
					case 1:
						// A kind code other than the one this tag is written with stops reading at
						// once, keeping the fields read so far and leaving the rest unread.
						if(input.readUint() != 4)
							return;
						result_ = input.readInt();
						hasResult_ = true;
						continue;
					case 3:
						if(input.readUint() != 1)
							return;
						bwin_ = input.readBoolean();
						hasBwin_ = true;
						continue;
					case 11:
						if(input.readUint() != 8)
							return;
						// readObject is given a fresh instance to fill; the cast assumes it
						// returns that type.
						attackPlayer_ = (ExBattlePlayer)input.readObject(new ExBattlePlayer());
						continue;
					case 12:
						if(input.readUint() != 8)
							return;
						defendPlayer_ = (ExBattlePlayer)input.readObject(new ExBattlePlayer());
						continue;
					case 13:
						if(input.readUint() != 8)
							return;
						attackdragonlist_ = (ExTacticInfo)input.readObject(new ExTacticInfo());
						continue;
					case 14:
						if(input.readUint() != 8)
							return;
						defenddragonlist_ = (ExTacticInfo)input.readObject(new ExTacticInfo());
						continue;
					case 120:
						if(input.readUint() != 8)
							return;
						// Each tag-120 entry adds one mission, so repeated entries build the list
						// in wire order.
						missionlist.Add((ExMissionData)input.readObject(new ExMissionData()));
						continue;
					case 24:
						if(input.readUint() != 4)
							return;
						battletype_ = input.readInt();
						hasBattletype_ = true;
						continue;
					case 25:
						if(input.readUint() != 4)
							return;
						bwid_ = input.readInt();
						hasBwid_ = true;
						continue;
					case 27:
						if(input.readUint() != 1)
							return;
						bboss_ = input.readBoolean();
						hasBboss_ = true;
						continue;
					case 28:
						if(input.readUint() != 8)
							return;
						endattacktacticinfo_ = (ExTacticInfo)input.readObject(new ExTacticInfo());
						continue;
					case 29:
						if(input.readUint() != 8)
							return;
						enddefendtacticinfo_ = (ExTacticInfo)input.readObject(new ExTacticInfo());
						continue;
					case 37:
						if(input.readUint() != 4)
							return;
						itemnum_ = input.readInt();
						hasItemnum_ = true;
						continue;
					case 38:
						if(input.readUint() != 4)
							return;
						pointnum_ = input.readInt();
						hasPointnum_ = true;
						continue;
					// Any tag this class does not know also ends reading, so fields after it are
					// not read.
					default:
						return;
				}
			}
		}
	}
}
