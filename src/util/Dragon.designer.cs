#pragma warning disable 1591

namespace MimeTec.Dragon.util {
	using System.Runtime.CompilerServices;
	internal class Base64 {
		
		
		private const string BASE64_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
		public const string VERSION = "1.0.0";
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encode(string text) {
			return encodeByteArray(System.Text.Encoding.UTF8.GetBytes(text));
		}
		
		
		
		/// <summary>
		/// Each three bytes become four characters of BASE64_CHARS; a last group of one or two
		/// bytes is padded with its 65th character, '='.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encodeByteArray(byte[] data) {
			System.Text.StringBuilder output = new System.Text.StringBuilder((data.Length + 2) / 3 * 4);
			for (int i = 0; i < data.Length; i += 3) {
				int count = System.Math.Min(3, data.Length - i);
				int group = data[i] << 16 | (count > 1 ? data[i + 1] << 8 : 0) | (count > 2 ? data[i + 2] : 0);
				for (int j = 0; j < 4; j++) {
					output.Append(j <= count ? BASE64_CHARS[group >> (18 - 6 * j) & 63] : BASE64_CHARS[64]);
				}
			}
			return output.ToString();
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string decode(string text) {
			return System.Text.Encoding.UTF8.GetString(decodeToByteArray(text).Buffer);
		}
		
		
		
		/// <summary>
		/// Characters outside the alphabet are passed over; padding ends the data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MimeTec.Dragon.ByteArray decodeToByteArray(string text) {
			MimeTec.Dragon.ByteArray output = new MimeTec.Dragon.ByteArray();
			int group = 0;
			int count = 0;
			foreach (char c in text) {
				int index = BASE64_CHARS.IndexOf(c);
				if (index == 64) {
					break;
				}
				if (index < 0) {
					continue;
				}
				group = group << 6 | index;
				if (++count == 4) {
					output.writeByte(group >> 16);
					output.writeByte(group >> 8);
					output.writeByte(group);
					group = count = 0;
				}
			}
			if (count > 1) {
				group <<= 6 * (4 - count);
				output.writeByte(group >> 16);
				if (count > 2) {
					output.writeByte(group >> 8);
				}
			}
			output.position = 0u;
			return output;
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Base64() {
		}
	}
}



namespace MimeTec.Dragon.protocol {
	using System.Runtime.CompilerServices;
	public class WheelFriendRequest : Message, IExternalizable {
		
		private int _index = 0;
		
		private bool _hasIndex = false;
		
		private int _lvl = 0;
		
		private bool _hasLvl = false;
		
		private int _needNum = 0;
		
		private bool _hasNeedNum = false;
		
		private int _num = 0;
		
		private bool _hasNum = false;
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WheelFriendRequest() {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIndex() {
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
			if (this._hasIndex)
			{
				this.writeTag(buffer, 0u, 1u);
				buffer.writeInt32(this._index);
			}
			if (this._hasLvl)
			{
				this.writeTag(buffer, 0u, 2u);
				buffer.writeInt32(this._lvl);
			}
			if (this._hasNeedNum)
			{
				this.writeTag(buffer, 0u, 3u);
				buffer.writeInt32(this._needNum);
			}
			if (this._hasNum)
			{
				this.writeTag(buffer, 0u, 4u);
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
						this.skipField(input, tag & 7u);
						break;
				}
			}
		}
	}
}


namespace MimeTec.Dragon.scene {
	using System.Runtime.CompilerServices;
	public class ProgressData : BuildingData {
		
		public int waitTime = 0;
		
		public int totalTime = 0;
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressData() {
		}
	}
}


namespace MimeTec.Dragon.scene {
	using System.Runtime.CompilerServices;
	public class ShelfData : ProgressData {
		
		public bool inplant = false;
		
		public bool _lock = false;
		
		public int goodsId = 0;
		
		public int count = 0;
		
		public bool isLevelup = false;
		
		public int sellSpeed = 0;
		
		public int hurt = 0;
		
		public int capacity = 0;
		
		public System.Collections.ArrayList stones = null;
		
		public System.Collections.Generic.List<BuildingEffect> effectList = null;
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShelfData() {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString() {
			return null;
		}
	}
}


namespace MimeTec.Dragon.scene {
	using System.Runtime.CompilerServices;
	public class BuildingEffect {
		
		public const int TYPE_HURT_VALUE = 0;
		
		public const int TYPE_CAPACITY_VALUE = 1;
		
		public const int TYPE_FACE_VALUE = 2;
		
		public int value = 0;
		
		public int type = 0;
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BuildingEffect(int value = 0, int type = 0) {
		}
	}
}


namespace MimeTec.Dragon.scene {
	using System.Runtime.CompilerServices;
	public class Dot {
		
		public object x;
		
		public object y;
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dot() {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dot(object point) {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dot(object x, object y) {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void toNull() {
		}

		public bool isEmpty {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return true;
			}
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string toString() {
			return null;
		}
	}
}


namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	public class Good {
		
		private int _id = 0;
		
		private int _type = 0;
		
		private string _name = null;
		
		private int _space = 0;
		
		private int _shelf = 0;
		
		private int _price = 0;
		
		private int _sellprice = 0;
		
		private bool _isNew = false;
		
		private bool _discount = false;
		
		private int _goodstype = 0;
		
		private bool _fram = false;
		
		private string _unitname = null;
		
		private bool _display = false;
		
		private int _unlockLvl = 0;
		
		private int _unlockTypeLvl = 0;
		
		private int _unlockMoney = 0;
		
		public int id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_id = value;
			}
		}

		public int type {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_type = value;
			}
		}

		public string name {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_name = value;
			}
		}

		public int space {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _space;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_space = value;
			}
		}

		public int shelf {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _shelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_shelf = value;
			}
		}

		public int price {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_price = value;
			}
		}

		public int sellprice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _sellprice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_sellprice = value;
			}
		}

		public bool isNew {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _isNew;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_isNew = value;
			}
		}

		public bool discount {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _discount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_discount = value;
			}
		}

		public int goodstype {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _goodstype;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_goodstype = value;
			}
		}

		public bool fram {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _fram;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_fram = value;
			}
		}

		public string unitname {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _unitname;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_unitname = value;
			}
		}

		public bool display {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _display;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_display = value;
			}
		}

		public int unlock_lvl {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _unlockLvl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_unlockLvl = value;
			}
		}

		public int unlock_type_lvl {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _unlockTypeLvl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_unlockTypeLvl = value;
			}
		}

		public int unlock_money {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _unlockMoney;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_unlockMoney = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Good() {
		}
	}
}


namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	public class Queue<T> {
		
		public LinkNode<T> head = null;
		
		public LinkNode<T> rear = null;

		public bool IsEmpty {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return true;
			}
			
		}

		public int Count {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Append(T t) {
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public T PickUp() {
			return default(T);
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Queue() {
		}
	}
}


namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	public class LinkNode<T> {
		
		private T data;
		
		private LinkNode<T> prev;
		
		private LinkNode<T> next;
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LinkNode(T value) {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LinkNode(T value, LinkNode<T> prev, LinkNode<T> next) {
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LinkNode() {
		}
		
		public LinkNode<T> Prev {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}

		public LinkNode<T> Next {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}

		public T Data {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return default(T);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
