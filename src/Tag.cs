/*
 * Holds a field number and wire type as two public unsigned fields.
 */
namespace MimeTec.Dragon
{
    public class Tag
    {
        public uint wireType;
        public uint number;
    }
}
