/*
 * Turns each row of an array into a StoneJiangLiInfo once, at construction, and finds entries by
 * id with a linear scan.
 */
using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    public class StoneJiangLiRankInfoLibrary
    {
        private List<StoneJiangLiInfo> _stoneJiangLiRankInfos;

        public StoneJiangLiRankInfoLibrary(IList rankInfoArray)
        {
            _stoneJiangLiRankInfos = new List<StoneJiangLiInfo>();
            // A null array leaves the list empty, so every later lookup returns null.
            if (rankInfoArray == null) return;

            int len = rankInfoArray.Count;
            for (int i = 0; i < len; i++)
            {
                var info = new StoneJiangLiInfo(rankInfoArray[i] as IList);
                _stoneJiangLiRankInfos.Add(info);
            }
        }

        /// <summary>
        /// Returns the first match in input order, so a later duplicate id is never returned; no
        /// match gives null.
        /// </summary>
        public StoneJiangLiInfo getInfoByID(int _id)
        {
            int len = _stoneJiangLiRankInfos.Count;
            for (int i = 0; i < len; i++)
            {
                if (_stoneJiangLiRankInfos[i].id == _id)
                {
                    return _stoneJiangLiRankInfos[i];
                }
            }
            return null;
        }
    }
}
