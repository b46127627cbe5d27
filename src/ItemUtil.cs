/*
 * Defines named integer codes from GOLD as 1 through SAVESIGIL as 11 on a class that holds no
 * state.
 */
namespace MimeTec.Dragon
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class ItemUtil
    {
        /// <summary>
        /// The codes run consecutively from 1 to 11 with no gaps, and none of them is 0.
        /// </summary>
        public const int GOLD = 1;
        public const int FOOD = 2;
        public const int MOJING = 3;
        public const int PROP = 4;
        public const int EGG = 5;
        public const int RUNE = 6;
        public const int LONGHUN = 7;
        public const int EQUIP = 8;
        public const int EQUIPPACK = 9;
        public const int ENHANCED_STONE = 10;
        public const int SAVESIGIL = 11;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemUtil()
        {
        }
    }
}
