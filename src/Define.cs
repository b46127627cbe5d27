/*
 * Holds shared constants: the view size and the element type codes, numbered 1 to 9.
 */
#pragma warning disable 1591

namespace MimeTec.Dragon
{
    public class Define
    {
        public const double VIEW_WIDTH = 950;
        public const double VIEW_HEIGHT = 600;

        /// <summary>
        /// MagicZoneLibrary maps codes 1 to 8 to zone flags by their offset from
        /// ELEMENT_TYPE_EARTH, so these values must stay consecutive.
        /// </summary>
        public const int ELEMENT_TYPE_EARTH = 1;                     //!< 土
        public const int ELEMENT_TYPE_FIRE = 2;                      //!< 火
        public const int ELEMENT_TYPE_WATER = 3;                     //!< 水
        public const int ELEMENT_TYPE_PLANT = 4;                     //!< 生木
        public const int ELEMENT_TYPE_METAL = 5;                     //!< 金
        public const int ELEMENT_TYPE_ICE = 6;                       //!< 冰
        public const int ELEMENT_TYPE_ELECTRICITY = 7;               //!< 电
        public const int ELEMENT_TYPE_DARK = 8;                      //!< 暗
        /// <summary>
        /// Code 9 falls outside the eight flags MagicZoneLibrary checks.
        /// </summary>
        public const int ELEMENT_TYPE_PHY = 9;                       //!< 物理
    }
}

#pragma warning restore 1591
