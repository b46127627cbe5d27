using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Input that is not a valid message: a bad tag, wire type or object marker.
	/// </summary>
	public class ParsingProtocolException : Exception
	{
		public ParsingProtocolException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// A message that cannot be written or read as it stands, e.g. a required field left null.
	/// </summary>
	public class ProtocolBufferException : Exception
	{
		public ProtocolBufferException(string message) : base(message)
		{
		}
	}
}
