using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	public class DseDragonList : Message, IExternalizable
	{
		/// <summary>
		/// This has no initialiser, so dragons is null rather than empty after construction. Check
		/// it before iterating.
		/// </summary>
		public List<ExDragonData> dragons;

        public DseDragonList()
        {
            return;
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            return;
        }

        public void readExternal(IDataInput d)
        {
            return;
        }
    }
}
