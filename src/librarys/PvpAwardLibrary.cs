namespace MimeTec.Dragon.librarys
{
    #region 派生实现 

    /// <summary>
    /// 排位赛奖励相关
    /// </summary>
    /// 
    public class PvpAwardLibrary : BInfoLib
    {

        /// <summary>
        /// decode takes these names in list order, so the header row must hold exactly fourteen
        /// positions. Column 0 is "id", and it becomes the record key.
        /// </summary>
        public const string ID = "id"
          , PVP_LEVEL = "pvpLevel", MAX_RANK = "maxRank", MIN_RANK = "minRank"
             , MAX_RANDOM = "maxRandom", MIN_RANDOM = "minRandom"
             , AWARD_FOR_RANK = "awardForRank", AWARD_NUM_FOR_RANK = "awardNumForRank"
             , GOLD_FOR_RANK = "goldForRank", AWARD_NUM_WIN = "awardNumWin"
             , GOLD_WIN = "goldWin", AWARD_NUM_LOST = "awardNumLost"
             , GOLD_LOST = "goldLost", BOX_ICON = "boxIcon";

        public PvpAwardLibrary(System.Collections.IList lin)
        {
            decode(new System.Collections.ArrayList { ID, PVP_LEVEL, MAX_RANK, MIN_RANK, MAX_RANDOM, MIN_RANDOM, AWARD_FOR_RANK, AWARD_NUM_FOR_RANK,
                GOLD_FOR_RANK, AWARD_NUM_WIN, GOLD_WIN, AWARD_NUM_LOST, GOLD_LOST, BOX_ICON }, lin);
        }
        /// <summary>
        /// The awardForRank cell of the row, as text; null for an unknown id.
        /// </summary>
        public string getAwardString(int id)
        {
            System.Collections.ArrayList award = getInfoByLineID(id, AWARD_FOR_RANK);
            // getInfoByLineID returns the picked fields in order, so award[0] is the awardForRank
            // cell.
            return award == null ? null : award[0].decodeStr();
        }
       
    }

    #endregion
}
