namespace MimeTec.Dragon.scene
{
	/// <summary>
	/// Base of the scene's building records (ProgressData, ShelfData).
	/// </summary>
	public class BuildingData
	{
		public virtual string toString()
		{
			return this.GetType().Name;
		}
	}
}
