namespace MimeTec.Dragon {
	using System.Runtime.CompilerServices;
	public class Queue<T> {
		
		/// <summary>
		/// Both start null.
		/// </summary>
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
