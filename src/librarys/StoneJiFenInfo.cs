namespace MimeTec.Dragon.librarys
{
    #region 宝石积分加成数值类
    public class StoneJiFenInfo
    {
        public int id, stoneID, value;
        /// <summary>
        /// Expects at least three entries in the order id, stoneID, value.
        /// </summary>
        public StoneJiFenInfo(System.Collections.IList d)
        {
            id = d[0].decodeInt();
            stoneID = d[1].decodeInt();
            value = d[2].decodeInt();
        }
    }
    #endregion
}
