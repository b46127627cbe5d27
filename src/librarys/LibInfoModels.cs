/*
 * Turns table rows, each passed as an IList, into read-only models for skills, monsters and war
 * levels, and holds two lookup collections for equipment fragments and dragon attacks. Each model
 * constructor reads its columns by fixed position, converts them with Convert, and stores them in
 * private fields. Only the constructor writes those fields, and the properties just return them.
 * The two library classes take a list of rows, build one model per row in load order, and answer
 * lookups with a linear List.Find. The column order of the source table must therefore match the
 * indices used here exactly.
 */
using System;
using System.Collections;
using MimeTec.Dragon.core;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
    /// <summary>
    /// Skill row model. The row must hold at least 18 entries, indices 0 to 17, in the order the
    /// constructor reads them; a shorter row makes the indexer fail before the object exists.
    /// </summary>
    public class LibSkillInfo
    {
        private int m_id;

        private string m_name;

        private int m_hy;

        private int m_element1;

        private int m_element2;

        private int m_type;

        private int m_quality;

        private int m_target;

        private int m_effect1;

        private int m_effect2;

        private int m_effect3;

        private int m_level;

        private int m_rate;

        private string m_image;

        private string m_atkEffect;

        private string m_defEffect;

        private int m_atkSound;

        private string m_des;

        /**
         * <summary>
         * Lib_Skill数据库模型，当前游戏的所有技能
         * </summary>
         */
        public LibSkillInfo(IList row)
		{
			// Convert.ToInt32 accepts numbers or numeric text. For example, "7" gives 7, 7.5
			// rounds to even and gives 8, and a null entry gives 0. Non-numeric text throws
			// FormatException, and DBNull throws InvalidCastException.
			this.m_id = Convert.ToInt32(row[0]);
			// Convert.ToString turns a null entry into an empty string, so text properties built
			// from a row are not null even when the column held null.
			this.m_name = Convert.ToString(row[1]);
			this.m_hy = Convert.ToInt32(row[2]);
			this.m_element1 = Convert.ToInt32(row[3]);
			this.m_element2 = Convert.ToInt32(row[4]);
			this.m_type = Convert.ToInt32(row[5]);
			this.m_quality = Convert.ToInt32(row[6]);
			this.m_target = Convert.ToInt32(row[7]);
			this.m_effect1 = Convert.ToInt32(row[8]);
			this.m_effect2 = Convert.ToInt32(row[9]);
			this.m_effect3 = Convert.ToInt32(row[10]);
			this.m_level = Convert.ToInt32(row[11]);
			this.m_rate = Convert.ToInt32(row[12]);
			this.m_image = Convert.ToString(row[13]);
			this.m_atkEffect = Convert.ToString(row[14]);
			this.m_defEffect = Convert.ToString(row[15]);
			// The attack sound is read as a number, unlike the two effect columns just before it,
			// which are kept as text.
			this.m_atkSound = Convert.ToInt32(row[16]);
			this.m_des = Convert.ToString(row[17]);
		}
       //技能编号
		public int id
		{
			get
			{
				return this.m_id;
			}
		}

        //技能名称
		public string name
		{
			get
			{
				return this.m_name;
			}
		}

		public int _HY
		{
			get
			{
				return this.m_hy;
			}
		}

        //技能元素
		public int element_1
		{
			get
			{
				return this.m_element1;
			}
		}

		public int element_2
		{
			get
			{
				return this.m_element2;
			}
		}

        //技能类型，formation战斗阵型，active主动技能，passive被动技能
		public int type
		{
			get
			{
				return this.m_type;
			}
		}

        //品质等级
		public int quality
		{
			get
			{
				return this.m_quality;
			}
		}

        //技能目标
		public int target
		{
			get
			{
				return this.m_target;
			}
		}

        //技能效果 1-buff1 2-debuff1 3-buff2 4-debuff2 5-buff3 6-debuff3
		public int effect_1
		{
			get
			{
				return this.m_effect1;
			}
		}

		public int effect_2
		{
			get
			{
				return this.m_effect2;
			}
		}

		public int effect_3
		{
			get
			{
				return this.m_effect3;
			}
		}

        //怒气达到此技能才可释放
		public int level
		{
			get
			{
				return this.m_level;
			}
		}

        //技能触发概率
		public int rate
		{
			get
			{
				return this.m_rate;
			}
		}

        //技能图标
		public string image
		{
			get
			{
				return this.m_image;
			}
		}

        //施放技能时单位的动作
		public string atk_effect
		{
			get
			{
				return this.m_atkEffect;
			}
		}

		public string def_effect
		{
			get
			{
				return this.m_defEffect;
			}
		}

		public int atk_sound
		{
			get
			{
				return this.m_atkSound;
			}
		}

		public string des
		{
			get
			{
				return this.m_des;
			}
		}
	}
    /**
     * <summary>
     * Lib_Monster数据库模型，当前游戏的所有怪物
     * </summary>
     */
    public class LibMonsterInfo
    {
        #region 部分属性定义

        /// <summary>
        /// Monster row model. The constructor reads 22 entries, indices 0 to 21; the name at index
        /// 20 is the only text column, and every other column is converted to an integer.
        /// </summary>
        private int m_id;

        private int m_element1;

        private int m_element2;

        private int m_level;

        private int m_attack;

        private int m_defence;

        private int m_life;

        private int m_resistance;

        private int m_spellPenetration;

        private int m_hit;

        private int m_dodge;

        private int m_critical;

        private int m_resilience;

        private int m_anger;

        private int m_skill1;

        private int m_skill2;

        private int m_skill3;

        private int m_skill4;

        private int m_quality;

        private int m_type;

        private string m_name;

        private int m_ai;
        
        #endregion
        public LibMonsterInfo(IList row)
		{
			// Column positions are fixed. Numeric text in the name column is simply stored as
			// text, but a text name shifted into any integer column throws FormatException.
			this.m_id = Convert.ToInt32(row[0]);
			this.m_element1 = Convert.ToInt32(row[1]);
			this.m_element2 = Convert.ToInt32(row[2]);
			this.m_level = Convert.ToInt32(row[3]);
			this.m_attack = Convert.ToInt32(row[4]);
			this.m_defence = Convert.ToInt32(row[5]);
			this.m_life = Convert.ToInt32(row[6]);
			this.m_resistance = Convert.ToInt32(row[7]);
			this.m_spellPenetration = Convert.ToInt32(row[8]);
			this.m_hit = Convert.ToInt32(row[9]);
			this.m_dodge = Convert.ToInt32(row[10]);
			this.m_critical = Convert.ToInt32(row[11]);
			this.m_resilience = Convert.ToInt32(row[12]);
			this.m_anger = Convert.ToInt32(row[13]);
			// The four skill slots are stored as plain integers and are not checked against any
			// skill model when the row is read.
			this.m_skill1 = Convert.ToInt32(row[14]);
			this.m_skill2 = Convert.ToInt32(row[15]);
			this.m_skill3 = Convert.ToInt32(row[16]);
			this.m_skill4 = Convert.ToInt32(row[17]);
			this.m_quality = Convert.ToInt32(row[18]);
			this.m_type = Convert.ToInt32(row[19]);
			this.m_name = Convert.ToString(row[20]);
			this.m_ai = Convert.ToInt32(row[21]);
		}
        //怪物编号
		public int id
		{
			get
			{
				return this.m_id;
			}
		}

        //怪物元素1
		public int element_1
		{
			get
			{
				return this.m_element1;
			}
		}

        //怪物元素2
		public int element_2
		{
			get
			{
				return this.m_element2;
			}
		}

        //怪物等级
		public int level
		{
			get
			{
				return this.m_level;
			}
		}

        //怪物攻击力
		public int attack
		{
			get
			{
				return this.m_attack;
			}
		}

        //怪物防御力
		public int defence
		{
			get
			{
				return this.m_defence;
			}
		}

        //怪物生命力
		public int life
		{
			get
			{
				return this.m_life;
			}
		}

        //怪物免疫力
		public int resistance
		{
			get
			{
				return this.m_resistance;
			}
		}

        //怪物法术强度
		public int spellPenetration
		{
			get
			{
				return this.m_spellPenetration;
			}
		}

        //怪物命中率
		public int hit
		{
			get
			{
				return this.m_hit;
			}
		}

        //怪物闪避率
		public int dodge
		{
			get
			{
				return this.m_dodge;
			}
		}

        //怪物暴击率
		public int critical
		{
			get
			{
				return this.m_critical;
			}
		}

        //怪物韧性
		public int resilience
		{
			get
			{
				return this.m_resilience;
			}
		}

        //怪物每回合愤怒值
		public int anger
		{
			get
			{
				return this.m_anger;
			}
		}

        //怪物技能1
		public int skill_1
		{
			get
			{
				return this.m_skill1;
			}
		}

        //怪物技能2
		public int skill_2
		{
			get
			{
				return this.m_skill2;
			}
		}

        //怪物技能3
		public int skill_3
		{
			get
			{
				return this.m_skill3;
			}
		}

        //怪物技能4
		public int skill_4
		{
			get
			{
				return this.m_skill4;
			}
		}

        //怪物品质
		public int quality
		{
			get
			{
				return this.m_quality;
			}
		}

        //怪物类型
		public int type
		{
			get
			{
				return this.m_type;
			}
		}

        //怪物名称
		public string name
		{
			get
			{
				return this.m_name;
			}
		}

        //怪物AI编号
		public int ai
		{
			get
			{
				return this.m_ai;
			}
		}
	}
    /**
     * <summary>
     * Lib_War_Level数据库模型，当前游戏的所有关卡
     * </summary>
     */
    public class LibBloodWarLevelInfo
    {
        /// <summary>
        /// War level model of 12 columns: the id, two counts, and then three blessing groups. Each
        /// group is a buff id, a cost and a description.
        /// </summary>
        private int m_id;

        private int m_autoPassNeed;

        private int m_passAward;

        private int m_buff1Id;

        private int m_buff1Cost;

        private string m_buff1Desc;

        private int m_buff2Id;

        private int m_buff2Cost;

        private string m_buff2Desc;

        private int m_buff3Id;

        private int m_buff3Cost;

        private string m_buff3Desc;

        /// <summary>
        /// Conversion follows the same rules as the skill row: numeric text is parsed, a null
        /// number becomes 0 and a null description becomes an empty string.
        /// </summary>
        public LibBloodWarLevelInfo(IList row)
		{
			this.m_id = Convert.ToInt32(row[0]);
			this.m_autoPassNeed = Convert.ToInt32(row[1]);
			this.m_passAward = Convert.ToInt32(row[2]);
			// Blessing tier n occupies columns 3n, 3n+1 and 3n+2, so tier 2 reads columns 6, 7 and
			// 8. A fourth tier would need three more trailing columns and matching fields.
			this.m_buff1Id = Convert.ToInt32(row[3]);
			this.m_buff1Cost = Convert.ToInt32(row[4]);
			this.m_buff1Desc = Convert.ToString(row[5]);
			this.m_buff2Id = Convert.ToInt32(row[6]);
			this.m_buff2Cost = Convert.ToInt32(row[7]);
			this.m_buff2Desc = Convert.ToString(row[8]);
			this.m_buff3Id = Convert.ToInt32(row[9]);
			this.m_buff3Cost = Convert.ToInt32(row[10]);
			this.m_buff3Desc = Convert.ToString(row[11]);
		}

        //血斗关卡编号 10010101
		public int id
		{
			get
			{
				return this.m_id;
			}
		}

        //自动通关所需数目 10
		public int autoPassNeed
		{
			get
			{
				return this.m_autoPassNeed;
			}
		}

        //每日通关奖励血魂，120
		public int passAward
		{
			get
			{
				return this.m_passAward;
			}
		}

        //1级祝福对应buff的id 
		public int buff_1_id
		{
			get
			{
				return this.m_buff1Id;
			}
		}

        //1级祝福需要消耗祝福值
		public int buff_1_cost
		{
			get
			{
				return this.m_buff1Cost;
			}
		}

        //1级祝福描述
		public string buff_1_desc
		{
			get
			{
				return this.m_buff1Desc;
			}
		}

        //2级祝福对应buff的id
		public int buff_2_id
		{
			get
			{
				return this.m_buff2Id;
			}
		}

        //2级祝福需要消耗祝福值
		public int buff_2_cost
		{
			get
			{
				return this.m_buff2Cost;
			}
		}

        //2级祝福描述
		public string buff_2_desc
		{
			get
			{
				return this.m_buff2Desc;
			}
		}

        //3级祝福对应buff的id
		public int buff_3_id
		{
			get
			{
				return this.m_buff3Id;
			}
		}

        //3级祝福需要消耗祝福值
		public int buff_3_cost
		{
			get
			{
				return this.m_buff3Cost;
			}
		}

        //3级祝福描述
		public string buff_3_desc
		{
			get
			{
				return this.m_buff3Desc;
			}
		}
	}
    /**
     * <summary>
     * Lib_Bond_Equip数据库模型，当前游戏的装备碎片信息
     * </summary>
     */
    public class EquipFragInfoLibrary
    {
        #region 部分属性定义

        /// <summary>
        /// Fragment entries are kept in load order. Only the constructor fills this list, so
        /// lookups see exactly the rows passed in.
        /// </summary>
        private List<EquipFragInfo> m_fragInfos = new List<EquipFragInfo>();

        #endregion
 
        /// <summary>
        /// A null rows argument makes the foreach throw NullReferenceException before any entry is
        /// added.
        /// </summary>
        public EquipFragInfoLibrary(IList rows)
		{
			// Foreach casts each element of rows to IList. An element of another type throws
			// InvalidCastException and aborts the whole load.
			foreach (IList row in rows)
			{
				this.m_fragInfos.Add(new EquipFragInfo(row));
			}
		}

		/// <summary>
		/// Scans from the start and returns the first entry whose id matches, so later rows with a
		/// duplicate id are never returned. A miss yields the default value of EquipFragInfo rather
		/// than an exception. Each call takes time proportional to the number of rows.
		/// </summary>
		public EquipFragInfo getEquipFragInfoByID(int id)
		{
			return this.m_fragInfos.Find(info => info.id == id);
		}
	}

    /**
     * <summary>
     * Lib_Follow_Atk数据库模型
     * </summary>
     */
    public class DragonAtksLibrary
    {
        /// <summary>
        /// Attack entries are kept in row order. The list is created before the loop, so an empty
        /// rows list leaves an empty list and every lookup misses.
        /// </summary>
        private List<LibDragonAtksInfo> m_atksInfos;

        public DragonAtksLibrary(IList rows)
		{
			this.m_atksInfos = new List<LibDragonAtksInfo>();
			foreach (IList row in rows)
			{
				this.m_atksInfos.Add(new LibDragonAtksInfo(row));
			}
		}

		/// <summary>
		/// An entry is keyed by the pair of dragon id and level (the row's quality), so one dragon
		/// can have a separate entry for each level, and both must match. The first match in load
		/// order wins, and a miss returns the default value instead of throwing.
		/// </summary>
		public LibDragonAtksInfo getDragonAtksInfo(int id, int level)
		{
			// Each call walks the whole list until it finds a match. For example, with 300 rows,
			// looking up the last entry compares the id and level pair 300 times.
			return this.m_atksInfos.Find(info => info.dragonId == id && info.quality == level);
		}
	}
}
