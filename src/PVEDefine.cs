/*
 * Holds constant codes and reason strings for stage fights: stage and sweep type numbers, a sweep
 * cooldown in seconds, crystal costs, and the keys given when a fight is refused. Every member is
 * a constant except CLEAN_FIGHT_COST_MOJING, a static array that stays null until some code
 * assigns it.
 */
using MimeTec.Dragon.librarys;

namespace MimeTec.Dragon
{
    //重新标准化
    public class PVEDefine
    {
        public const int TYPE_TOLLGATE_NORMAL = 1;     	//关卡类型 1普通关卡
        public const int TYPE_TOLLGATE_BOSS1 = 2;   // 关底boss
        public const int TYPE_TOLLGATE_BOSS2 = 3;   // 关底boss
        public const int TYPE_TOLLGATE_BOSS = 4;  		//关卡类型 4boss关卡
        public const int _NT = 4;  		//关卡类型 4boss关卡
        public const int BOSS_REWARD_NUM = 4;
        public const int TYPE_CLEAN_NORMAL = 5;		//扫荡类型 5普通扫荡
        /// <summary>
        /// Same value, 4, as TYPE_TOLLGATE_BOSS, so a bare 4 can't tell by itself whether it is a
        /// stage type or a sweep type.
        /// </summary>
        public const int TYPE_CLEAN_BOSS = 4;		//扫荡类型 4boss扫荡
        public const int _DW = 3;
        public const int CLEAN_CD_NORMAL = 60;	//普通关卡扫荡CD（秒）
        public const int QUICK_FIGHT_COST_MOJING = 8;		//快速战斗墨晶消耗（点）
        public const int _1U = 3;
        public const int _Cb = 10;
        public const string THEW_NOT_ENOUGH = "thewnotenough";  //条件不足，不能战斗
        public const string TOLLGATE_IS_LOCK = "tollgateislock";  //关卡未解锁，不能战斗
        public const string NOT_ENOUGH_TIMES = "unenoughtimes";  //副本剩余次数为零，不能战斗


        public const int _Oi = 3610;
        public const int _0T = 1;
        public static int[] CLEAN_FIGHT_COST_MOJING;
        public const int _Mg = 20;

        public PVEDefine()
        {
            return;
        }
    }
}
