using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Fields a message read but did not know, as tag and raw value bytes, kept so writeTo can
	/// write them back unchanged.
	/// </summary>
	public class UnknownFieldSet
	{
		private List<KeyValuePair<uint, byte[]>> fields = new List<KeyValuePair<uint, byte[]>>();

		public void add(uint tag, byte[] value)
		{
			this.fields.Add(new KeyValuePair<uint, byte[]>(tag, value));
		}

		public void writeTo(WritingBuffer d)
		{
			foreach (KeyValuePair<uint, byte[]> field in this.fields)
			{
				d.writeRawVarint32(field.Key);
				d.writeRawBytes(field.Value);
			}
		}
	}
}
