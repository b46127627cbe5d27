/*
 * Builds one chapter record from a row list. Columns 0 to 6 fill the index, id, full-reward
 * fields, title and image, and setReward turns the remaining columns into BossReward entries. The
 * constructor then marks each reward reached or not by comparing mystar with its star. perfect is
 * true only when all rewards are reached, and also when the list is empty. A null row leaves every
 * field at its default, including a null bossrewardList, which makes perfect false.
 */
using System.Collections;

namespace MimeTec.Dragon.librarys
{
    public class ChaptersInfo
    {
        public ChaptersInfo(System.Collections.IList d , int mystar)
        {
            if (d == null)
                return;
            int i;
            BossReward reward;
            // Each cast needs the entry to hold a boxed int (or a string for title and image); any
            // other type throws InvalidCastException.
            index = (int)d[0];
            this.mystar = mystar;
            id = (int)d[1];
            fullRewardType = (int)d[2];
            rewardID = (int)d[3];
            rewardNum = (int)d[4];
            title = (string)d[5];
            image = (string)d[6];
            bossrewardList = new ArrayList();
            this.setReward(d,index);
            for (i = 0; i < bossrewardList.Count; ++i)
            {
                reward = (BossReward)bossrewardList[i];
                // The comparison includes equality: with mystar 3, a reward with star 3 gets isget
                // 1 and one with star 4 gets 0.
                if (mystar >= reward.star)
                {
                    reward.isget = 1;
                    continue;
                }
                reward.isget = 0;
            }
        }
        /// <summary>
        /// Columns from 7 on hold the boss rewards, four to a reward: star, type, id, count.
        /// </summary>
        private void setReward(System.Collections.IList d, int index)
        {
            // Only complete groups of four are read: with Count 15, rewards come from 7–10 and
            // 11–14; with Count 14, only 7–10, and the three trailing columns are ignored.
            for (int i = 7; i + 3 < d.Count; i += 4)
            {
                BossReward reward = new BossReward();
                reward.star = (int)d[i];
                reward.rewardType = (int)d[i + 1];
                reward.rewardID = (int)d[i + 2];
                reward.rewardNum = (int)d[i + 3];
                bossrewardList.Add(reward);
            }
        }
        /// <summary>
        /// isopen is not set here, so _lock stays true until something outside sets isopen.
        /// </summary>
        public bool _lock
        {
            get { return !isopen; }
        }
        public bool perfect
        {
            get
            {
                if (bossrewardList == null)
                    return false;
                foreach (BossReward reward in bossrewardList)
                {
                    if (reward.isget != 1)
                        return false;
                }
                return true;
            }
        }
        public int id;

        public int fullRewardType;
        public int rewardID;
        public int rewardNum;
        public string title;
        public string image;
        public bool isopen;
        public ArrayList friendArr;
        public int mystar;
        public int index;
        public bool isRward;
        public ArrayList bossrewardList;
    }
}
