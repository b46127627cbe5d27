using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	public class DseWarDragonList : Message, IExternalizable
	{
		/// <summary>
		/// This list has no presence flag and stays null until assigned, so check it before
		/// iterating.
		/// </summary>
		public List<ExWarDragonData> wardragonlist;

		public void readExternal(IDataInput d)
		{
		}
	}
}
