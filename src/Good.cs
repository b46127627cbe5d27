namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Plain holder: each property reads and writes its own field and nothing else. Ints start 0,
	/// bools false, strings null.
	/// </summary>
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
			// NoInlining makes the JIT always emit a real call for this accessor. The same holds
			// for every accessor and the constructor here.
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

		/// <summary>
		/// The public names use underscores, the fields do not. Code that looks members up by name
		/// sees unlock_lvl, unlock_type_lvl and unlock_money.
		/// </summary>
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
