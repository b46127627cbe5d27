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
