/*
 * Carries an optional building id and an optional float rate, each paired with a presence flag
 * that its setter raises and its remove method clears. writeToBuffer and readExternal must keep
 * one fixed order: building id first, then rate, each as a boolean followed by the value only when
 * it is true.
 */
namespace MimeTec.Dragon.protocol
{
	public class DceCollect : Message, IExternalizable
	{
		private int _buildingId;
		private bool _hasBuildingId;
		private float _rate;
		private bool _hasRate;

		/// <summary>
		/// Clears only the flag; the stored value stays readable through the getter, but
		/// writeToBuffer no longer writes it.
		/// </summary>
		public void removeBuildingId()
		{
			_hasBuildingId = false;
		}

		public bool hasBuildingId
		{
			get { return _hasBuildingId; }
		}

		public int buildingId
		{
			get { return _buildingId; }
			set { _buildingId = value; _hasBuildingId = true; }
		}

		public void removeRate()
		{
			_hasRate = false;
		}

		public bool hasRate
		{
			get { return _hasRate; }
		}

		public float rate
		{
			get { return _rate; }
			set { _rate = value; _hasRate = true; }
		}

		/// <summary>
		/// The layout of DseCollect: for buildingId, then rate, a presence boolean and the value
		/// only when it is true.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			d.writeBoolean(hasBuildingId);
			if (hasBuildingId)
			{
				d.writeInt(buildingId);
			}
			d.writeBoolean(hasRate);
			if (hasRate)
			{
				d.writeFloat(rate);
			}
		}

		public void readExternal(IDataInput d)
		{
			if (d.readBoolean())
			{
				buildingId = d.readInt();
			}
			if (d.readBoolean())
			{
				rate = d.readFloat();
			}
		}
	}
}
