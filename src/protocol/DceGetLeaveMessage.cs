/*
 * Represents a message with no fields: writing adds nothing to the buffer, and reading accepts
 * only a zero tag as its end marker, throwing on any other tag.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceGetLeaveMessage : Message, IExternalizable
    {
        public override void writeToBuffer(WritingBuffer buffer)
        {
        }

        public void readExternal(IDataInput input)
        {
            while (input.bytesAvailable > 0L)
            {
                int key = input.readInt();
                if (key == 0)
                {
                    break;
                }
                throw new ParsingProtocolException("Bad tag in MimeTec.IntoTheWild.DceGetLeaveMessage: " + key);
            }
        }
    }
}
