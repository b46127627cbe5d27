namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	public class LinkNode<T> {
		
		/// <summary>
		/// One value, with links to the nodes before and after it.
		/// </summary>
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
