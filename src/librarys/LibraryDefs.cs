/*
 * Turns rows of table data into typed game definitions. Each row arrives as an IList; TopUpInfo
 * and TollgateRewardInfo parse string cells by position, while MonsterLibrary and FWLibrary wrap
 * every row in an entry object and find entries by id with a linear scan that returns the first
 * match or null. TopUpInfo can be turned back into a JavaScriptObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MimeTec.JSON;

namespace MimeTec.Dragon.librarys {
    public class TopUpInfo {
        public int id;
        public int maxPay;
        public int rewardType;
        public int rewardId;
        public int num;
        public TopUpInfo(IList data) {
            // Cells must be strings holding integers in the order id, maxPay, rewardType,
            // rewardId, num; a non-string cell fails the cast and a non-numeric one throws
            // FormatException.
            this.id = int.Parse((string)data[0]);
            this.maxPay = int.Parse((string)data[1]);
            this.rewardType = int.Parse((string)data[2]);
            this.rewardId = int.Parse((string)data[3]);
            this.num = int.Parse((string)data[4]);
        }
        public JavaScriptObject getData() {
            // The values are stored as boxed ints through the indexer, not through put, so they
            // are not turned into JSON text.
            JavaScriptObject jo = new JavaScriptObject();
            jo["id"] = this.id;
            jo["maxPay"] = this.maxPay;
            jo["rewardType"] = this.rewardType;
            jo["rewardId"] = this.rewardId;
            jo["num"] = this.num;
            return jo;
        
        }
    }
    public class TollgateRewardInfo {
        public int rewardID;
        public System.Collections.ArrayList rewardlist;
        public TollgateRewardInfo(IList data) {
            this.rewardID = int.Parse((string)data[0]);
            // Cell 1 is a comma-separated list of dash pairs; for example "3-10,5-2" gives
            // rewardlist entries {3,10} and {5,2}. An item without a dash makes str[1] throw.
            string[] item = ((string)data[1]).Split(new char[] { ',' });
            this.rewardlist = new ArrayList();
            for (int i = 0; i < item.Length; i ++) {
                string[] str = item[i].Split(new char[] { '-' });
                this.rewardlist.Add( new int[] {int.Parse(str[0]), int.Parse(str[1])} );
            }
        }
    }
    public class PlunderSeedLibrary : BInfoLib {
        /// <summary>
        /// Rows carry the PlunderSeedInfo columns, looked up by ID; data[0] is the header of column
        /// positions.
        /// </summary>
        public PlunderSeedLibrary(IList data) {
            decode(new ArrayList { "ID", "MIN_LVL", "MAX_LVL", "MIN_SCORE", "MAX_SCORE", "PROP_TYPE", "PROP_ID", "PROP_NUM", "PLANT_TIME", "PERCENT", "SEED_NAME", "SEED_ICON" }, data);
        }
    }
    public class MonsterLibrary {

        private List<LibMonsterInfo> libMonsterInfoList;

        public MonsterLibrary(IList data) {
            this.libMonsterInfoList = new List<LibMonsterInfo>();
            for (int i = 0,len=data.Count ; i < len ; i++) {
                this.libMonsterInfoList.Add(new LibMonsterInfo( (IList)data[i] ));
            }
        }
        public LibMonsterInfo getMonsterInfoById(int id) {
            for (int i = 0, len = this.libMonsterInfoList.Count; i < len; i++) {
                LibMonsterInfo info = this.libMonsterInfoList[i];
                // Duplicate ids resolve to the first one in row order.
                if (info.id == id) { return info; }
            }
            return null;
        }
    }
    public class FWLibrary {
        private List<FwDataInfo> fWList;
        public FWLibrary(IList data) {
            this.fWList = new List<FwDataInfo>();
            for (int i = 0, len = data.Count; i < len; i++) {
                this.fWList.Add((new FwDataInfo((IList)data[i])));
            }
        }
        public FwDataInfo getFWByID(int fwid) {
            for (int i = 0, len = this.fWList.Count; i < len; i++) {
                FwDataInfo info = this.fWList[i];
                if (info.id == fwid) { return info; }
            }
            return null;
        }
        /// <summary>
        /// The next level is the entry named by nextlevelID. Returns null when no such entry
        /// exists.
        /// </summary>
        public FwDataInfo getFWNextLevel(object fw) {
            // The argument is cast, so anything other than an FwDataInfo throws.
            int nextLevelFwid = ((FwDataInfo)fw).nextlevelID;
            return this.getFWByID(nextLevelFwid);
        }
    }
}
