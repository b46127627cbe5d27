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
