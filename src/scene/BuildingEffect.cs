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
