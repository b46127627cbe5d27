/*
 * Lists the six wire-type codes that the low three bits of a field tag carry.
 */
namespace MimeTec.Dragon
{
    public static class WireType
    {
        public const uint VARINT = 0u;
        public const uint FIXED_64_BIT = 1u;
        public const uint LENGTH_DELIMITED = 2u;
        public const uint START_GROUP = 3u;
        public const uint END_GROUP = 4u;
        public const uint FIXED_32_BIT = 5u;

        /// <summary>
        /// Masking with 7 keeps those bits, so tag 12 (field 1) gives 4.
        /// </summary>
        public static bool isEndGroupTag(uint tag)
        {
            return (tag & 7u) == END_GROUP;
        }
    }
}
