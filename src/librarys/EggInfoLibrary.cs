/*
 * Loads egg award rows by handing the base decoder six fixed column names, so each row's values
 * are read in the order lineID, awardID, awardType, awardNum, then the free and paid
 * probabilities.
 */
using MimeTec.JSON;
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class EggInfoLibrary : EInfoLib
    {
        public EggInfoLibrary(IList data) : base()
        {
            base.decode(data, new ArrayList
            {
                "lineID",
                "awardID",
                "awardType",
                "awardNum",
                "probabilityForFree",
                "probabilityForPay"
            });
        }

        /// <summary>
        /// These keys must match the list passed to decode; rename both together, or lookups by
        /// these names find nothing.
        /// </summary>
        public const string LINE_ID = "lineID";

        public const string AWARD_ID = "awardID";

        public const string AWARD_TYPE = "awardType";

        public const string AWARD_NUM = "awardNum";

        public const string PROBABILITY_FOR_FREE = "probabilityForFree";

        public const string PROBABILITY_FOR_PAY = "probabilityForPay";
    }
}
