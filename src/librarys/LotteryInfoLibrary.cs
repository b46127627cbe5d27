/*
 * Loads a table by handing the raw rows and six column-name constants, listed in a fixed order, to
 * the inherited BInfoLib decode method.
 */
using System.Collections;

namespace MimeTec.Dragon.librarys
{
public class LotteryInfoLibrary : BInfoLib
{
public LotteryInfoLibrary(IList data)
{
decode(new ArrayList { LINE_ID, AWARD_ID, AWARD_TYPE, AWARD_NUM, PROBABILITY_FOR_FREE, PROBABILITY_FOR_PAY }, data);
}
public const string LINE_ID = "lineID";
public const string AWARD_ID = "awardID";
public const string AWARD_TYPE = "awardType";
public const string AWARD_NUM = "awardNum";
public const string PROBABILITY_FOR_FREE = "probabilityForFree";
public const string PROBABILITY_FOR_PAY = "probabilityForPay";

}
}
