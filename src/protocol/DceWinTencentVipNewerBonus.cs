/*
 * Message with no fields: writeToBuffer writes nothing, and readExternal accepts only zero keys,
 * returning on the second one and throwing on any other key.
 */
using System;

namespace MimeTec.Dragon.protocol {	[SMessageHandler(2165762, false, false, 2165762)]
	public class DceWinTencentVipNewerBonus : Message, IExternalizable
	{
		public override void writeToBuffer(WritingBuffer d)
		{
		}
		public void readExternal(IDataInput d)
		{
			bool keyRead = false;
			while (!d.eof)
			{
				uint key = d.readUInt32();
				if (key == 0u)
				{
					if (keyRead)
					{
						return;
					}
				}
				else
				{
					throw new Exception("error read key");
				}
				keyRead = true;
			}
		}
	}
}
