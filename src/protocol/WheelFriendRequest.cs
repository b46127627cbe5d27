namespace MimeTec.Dragon.protocol {
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Four optional int32 fields: index, lvl, needNum and num under numbers 1 to 4. Each has its
	/// own flag, so a value of 0 is still written once assigned.
	/// </summary>
	public class WheelFriendRequest : Message, IExternalizable {
		
		private int _index = 0;
		
		private bool _hasIndex = false;
		
		private int _lvl = 0;
		
		private bool _hasLvl = false;
		
		private int _needNum = 0;
		
		private bool _hasNeedNum = false;
		
		private int _num = 0;
		
		private bool _hasNum = false;
		
		
		
		/// <summary>
		/// NoInlining only keeps the JIT from inlining these members. It does not change what they
		/// read or write.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WheelFriendRequest() {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIndex() {
			// The value is zeroed along with the flag, so a removed field reads back as 0.
			this._hasIndex = false;
			this._index = 0;
		}

		public bool hasIndex {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._hasIndex;
			}
			
		}

		public int index {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._index;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this._index = value;
				this._hasIndex = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeLvl() {
			this._hasLvl = false;
			this._lvl = 0;
		}

		public bool hasLvl {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._hasLvl;
			}
			
		}

		public int lvl {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._lvl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this._lvl = value;
				this._hasLvl = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeNeedNum() {
			this._hasNeedNum = false;
			this._needNum = 0;
		}

		public bool hasNeedNum {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._hasNeedNum;
			}
			
		}

		public int needNum {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._needNum;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this._needNum = value;
				this._hasNeedNum = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeNum() {
			this._hasNum = false;
			this._num = 0;
		}

		public bool hasNum {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._hasNum;
			}
			
		}

		public int num {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this._num;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this._num = value;
				this._hasNum = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void writeToBuffer(WritingBuffer buffer) {
			// Fields are written in order 1 to 4 and only when flagged. The reader accepts them in
			// any order.
			if (this._hasIndex)
			{
				this.writeTag(buffer, WireType.VARINT, 1u);
				buffer.writeInt32(this._index);
			}
			if (this._hasLvl)
			{
				this.writeTag(buffer, WireType.VARINT, 2u);
				buffer.writeInt32(this._lvl);
			}
			if (this._hasNeedNum)
			{
				this.writeTag(buffer, WireType.VARINT, 3u);
				buffer.writeInt32(this._needNum);
			}
			if (this._hasNum)
			{
				this.writeTag(buffer, WireType.VARINT, 4u);
				buffer.writeInt32(this._num);
			}
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void readExternal(IDataInput input) {
			while (true)
			{
				uint tag = this.readTag(input);
				if (tag == 0u)
				{
					break;
				}
				switch (tag >> 3)
				{
					case 1:
						// Each field is read through its setter, so a read 0 still marks it
						// present, and a repeated field keeps the last value.
						this.index = input.readInt32();
						break;
					case 2:
						this.lvl = input.readInt32();
						break;
					case 3:
						this.needNum = input.readInt32();
						break;
					case 4:
						this.num = input.readInt32();
						break;
					default:
						// Unknown fields are skipped by wire type, which is the low 3 bits of the
						// tag, and are not kept.
						this.skipField(input, tag & 7u);
						break;
				}
			}
		}
	}
}
