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
