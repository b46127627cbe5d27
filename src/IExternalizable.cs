namespace MimeTec
{
	/// <summary>
	/// A message that reads itself from an IDataInput and writes itself to a WritingBuffer;
	/// pid is its packet id (see Message.pid).
	/// </summary>
	public interface IExternalizable
	{
		int pid();
		void readExternal(IDataInput d);
		void writeToBuffer(MimeTec.Dragon.WritingBuffer d);
	}
}
