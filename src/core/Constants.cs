/*
 * Defines the game's shared numeric and string codes as public static fields of one class. Among
 * them are key codes, catalog categories, building, dragon and item ids, element and faction
 * names, animation, orientation, cursor and AI codes, and cost and sell-reason keys. The static
 * constructor assigns the values, and the runtime runs it before the first access to any member of
 * the class, so a read never sees one of those assignments still pending, whether or not
 * initConstants has been called. initConstants only sets the initialized flag. getRaceFromId finds
 * a dragon's race by reflecting over the ID_DRAGON_ fields, so those field names also serve as
 * data.
 */
namespace MimeTec.Dragon.core {

    /// <summary>
    /// Every member is static, yet the class is not marked static, so it can still be instantiated.
    /// No field is const or readonly, so any code can reassign a value and every later reader sees
    /// the change, and none of the fields can be used as a switch case label or attribute argument:
    /// compare with == instead.
    /// </summary>
    public class Constants {

        /// <summary>
        /// Weekdays run from 0 for Sunday to 6 for Saturday, the same numbering as
        /// System.DayOfWeek, so (int)DateTime.Now.DayOfWeek == WEEKDAY_MONDAY is true on a Monday.
        /// </summary>
        public static int WEEKDAY_SUNDAY;
        public static int WEEKDAY_MONDAY;
        public static int WEEKDAY_TUESDAY;
        public static int WEEKDAY_WEDNESDAY;
        public static int WEEKDAY_THURSDAY;
        public static int WEEKDAY_FRIDAY;
        public static int WEEKDAY_SATURDAY;

        /// <summary>
        /// Key codes are uint. The digit keys KEY_0 to KEY_9 take 48 to 57, the ASCII codes of the
        /// characters '0' to '9', so KEY_0 + 5 gives 53, which is KEY_5. KEY_SPACE is 32 and
        /// KEY_INTRO is 13, the ASCII codes for space and carriage return.
        /// </summary>
        public static uint KEY_SPACE;
        public static uint KEY_CONTROL;
        public static uint KEY_INTRO;
        public static uint KEY_ENYE;
        public static uint KEY_SLASH;
        public static uint KEY_LEFT;
        public static uint KEY_RIGHT;
        public static uint KEY_UP;
        public static uint KEY_DOWN;
        public static uint KEY_SHIFT;
        public static uint KEY_0;
        public static uint KEY_1;
        public static uint KEY_2;
        public static uint KEY_3;
        public static uint KEY_4;
        public static uint KEY_5;
        public static uint KEY_6;
        public static uint KEY_7;
        public static uint KEY_8;
        public static uint KEY_9;

        /// <summary>
        /// Category and subcategory codes are uint. For the two-digit subcategories up to 51, the
        /// tens digit is the category: 11, 12 and 13 divide by 10 to 1 (CAT_BUILDING_TOWN), 21 to
        /// 23 give 2 (CAT_BUILDING_WAR), 31 to 34 give 3, 41 gives 4 and 51 gives 5. SUBCAT_TERRAIN
        /// and SUBCAT_UNIT are instead equal to their category values, 8 and 7, and
        /// SUBCAT_TREASURE, 61, gives 6, which no CAT_ field holds.
        /// </summary>
        public static uint CAT_BUILDING_TOWN;
        public static uint CAT_BUILDING_WAR;
        public static uint CAT_BUILDING_TROOPS;
        public static uint CAT_DECO;
        public static uint CAT_WONDER;
        public static uint CAT_TERRAIN;
        public static uint CAT_UNIT;
        public static uint CAT_ENERGY;
        public static uint SUBCAT_HOUSE;
        public static uint SUBCAT_RESOURCE;
        public static uint SUBCAT_TOWN;
        public static uint SUBCAT_TOWER;
        public static uint SUBCAT_WALL;
        public static uint SUBCAT_SPECIAL;
        public static uint SUBCAT_BARRACKS;
        public static uint SUBCAT_ARCHERY;
        public static uint SUBCAT_STABLE;
        public static uint SUBCAT_WORKSHOP;
        public static uint SUBCAT_DECO;
        public static uint SUBCAT_WONDER;
        public static uint SUBCAT_TERRAIN;
        public static uint SUBCAT_UNIT;
        public static uint SUBCAT_TREASURE;

        /// <summary>
        /// Building, land, function and lost-item ids are uint. The habitat ids are the exception:
        /// they are declared int.
        /// </summary>
        public static uint ID_UNIT_ALLIED_CART;
        public static uint ID_BUILDING_INCUBATOR_1;
        public static uint ID_BUILDING_INCUBATOR_2;
        public static uint ID_BUILDING_INCUBATOR_3;
        public static uint ID_BUILDING_INCUBATOR_4;
        public static uint ID_BUILDING_BOOST_PLANT;
        public static uint ID_BUILDING_BOOST_EARTH;
        public static uint ID_BUILDING_BOOST_FIRE;
        public static uint ID_BUILDING_BOOST_ICE;
        public static uint ID_BUILDING_BOOST_ELECTRIC;
        public static uint ID_BUILDING_BOOST_WATER;
        public static uint ID_BUILDING_BOOST_DARK;
        public static uint ID_BUILDING_BOOST_LEGEND;   
        public static uint ID_BUILDING_BOOST_METAL;     
        public static uint ID_BUILDING_SHRINE_15;
        public static uint ID_BUILDING_SHRINE_20;
        public static uint ID_BUILDING_SHRINE_25;
        public static uint ID_BUILDING_SHRINE_30;
        public static uint ID_BUILDING_FARM_1;
        public static uint ID_BUILDING_FARM_2;
        public static uint ID_BUILDING_FARM_3;
        public static uint ID_BUILDING_BREEDING_CAVE;
        public static uint ID_BUILDING_STADIUM;
        public static uint ID_BUILDING_BREEDING_CAVE_2;
        public static uint ID_BUILDING_KINDERGARTEN;
        /// <summary>
        /// Unlike the uint ids around them, these habitat ids are int. Comparing an int with a uint
        /// widens both to long, so 24 == 24u is true, but storing one in a variable of the other
        /// type needs an explicit cast.
        /// </summary>
        public static int ID_BUILDING_HABITAT_PLANT_01;
        public static int ID_BUILDING_HABITAT_PLANT_02;
        public static int ID_BUILDING_HABITAT_EARTH_01;
        public static int ID_BUILDING_HABITAT_EARTH_02;
        public static int ID_BUILDING_HABITAT_FIRE_01;
        public static int ID_BUILDING_HABITAT_FIRE_02;
        public static int ID_BUILDING_HABITAT_WATER_01;
        public static int ID_BUILDING_HABITAT_WATER_02;
        public static int ID_BUILDING_HABITAT_ICE_01;
        public static int ID_BUILDING_HABITAT_ICE_02;
        public static int ID_BUILDING_HABITAT_ELECTRIC_01;
        public static int ID_BUILDING_HABITAT_ELECTRIC_02;
        public static int ID_BUILDING_HABITAT_METAL_01;
        public static int ID_BUILDING_HABITAT_METAL_02;
        public static int ID_BUILDING_HABITAT_DARK_01;
        public static int ID_BUILDING_HABITAT_DARK_02;
        public static int ID_BUILDING_HABITAT_LEGEND_01;
        public static uint ID_BUILDING_OBSTACLE_STONE_1;
        public static uint ID_BUILDING_OBSTACLE_STONE_2;
        public static uint ID_BUILDING_OBSTACLE_STONE_3;
        public static uint ID_BUILDING_OBSTACLE_STONE_4;
        public static uint ID_BUILDING_OBSTACLE_STONE_5;
        public static uint ID_BUILDING_OBSTACLE_TREE_1;
        public static uint ID_BUILDING_OBSTACLE_TREE_2;
        public static uint ID_BUILDING_OBSTACLE_TREE_3;
        public static uint ID_BUILDING_DECO_ELF_HOME;
        public static uint ID_BUILDING_DECO_FONT;
        public static uint ID_BUILDING_DECO_MAGIC_MUSHROOM;
        public static uint ID_BUILDING_DECO_GLOWY_FLOWER;
        public static uint ID_BUILDING_DECO_CATEYE_FLOWER;
        public static uint ID_BUILDING_DECO_BLUE_SNAIL_PLANT;
        public static uint ID_BUILDING_DECO_PURPLE_SNAIL_PLANT;
        public static uint ID_BUILDING_DECO_CHINESE_ARCH;
        public static uint ID_BUILDING_DECO_LITLE_DRAGON_STATUE;
        public static uint ID_BUILDING_DECO_DRAGON_STATUE;
        public static uint ID_BUILDING_DECO_OLD_PONT;
        public static uint ID_BUILDING_DECO_WILLOW_TREE;
        public static uint ID_BUILDING_DECO_STONE_TAIL;
        public static uint ID_BUILDING_DECO_FANCY_TILE;
        public static uint ID_BUILDING_DECO_LUXURY_TILE;
        public static uint ID_BUILDING_DECO_SUPER_TILE;
        public static uint ID_BUILDING_BRIDGE;
        public static uint ID_BUILDING_DECO_FLAG_YING;
        public static uint ID_BUILDING_DECO_FLAG_DRAGONHEAD;
        public static uint ID_BUILDING_DECO_FLAG_DRAGON;
        public static uint ID_BUILDING_DECO_FLAG_CLOUD;
        public static uint ID_BUILDING_DECO_FLAG_EGG;
        public static uint ID_BUILDING_DECO_FLAG_TOWER;
        public static uint ID_BUILDING_DECO_DRAGON_HEDGE;   
        public static uint ID_BUILDING_DECO_LUX_EGG_STATUE; 
        public static uint ID_BUILDING_DECO_DEUS_STATUE;   
        public static uint ID_LAND_EXPANDABLE;
        public static uint ID_BUILDING_DRAGON_MARKET;
        public static uint ID_BUILDING_RECRUITMENT_CENTER;
        public static uint ID_BUILDING_KINDERGARTEN_1;
        public static uint ID_BUILDING_KINDERGARTEN_2;
        public static uint ID_FUNCTION_ANCIENTRELICS;
        public static uint ID_LOSTITEMS_SNAIL_WIZARD;
        public static uint ID_LOSTITEMS_LOST_BABY_ELF;
        public static uint ID_LOSTITEMS_LOST_BABY_UNICORN;
        public static uint ID_LOSTITEMS_GOLD_TREE;
        public static uint ID_BUILDING_CROSS_SE;
        public static uint ID_BUILDING_CAMP;

        /// <summary>
        /// Dragon ids are uint and lie from 1000 to 1070. getRaceFromId derives the race string
        /// from each field's name, so renaming a field changes the race it returns. A new
        /// ID_DRAGON_ field is picked up with no other change, provided it is a public uint.
        /// </summary>
        public static uint ID_DRAGON_PLANT;
        public static uint ID_DRAGON_FIREBIRD;
        public static uint ID_DRAGON_MERCURIUM;
        public static uint ID_DRAGON_GUMMY;
        public static uint ID_DRAGON_LANTERN_FISH;   
        public static uint ID_DRAGON_TROPICAL;  
        public static uint ID_DRAGON_ZOMBIE;
        public static uint ID_DRAGON_PETROLEUM;
        public static uint ID_DRAGON_DANDELION;
        public static uint ID_DRAGON_JADE;
        public static uint ID_DRAGON_STAR;     
        public static uint ID_DRAGON_EARTH;
        public static uint ID_DRAGON_FLAMING_ROCK; 
        public static uint ID_DRAGON_ARMADILLO; 
        public static uint ID_DRAGON_CLOUD;  
        public static uint ID_DRAGON_LASER;     
        public static uint ID_DRAGON_MUD;  
        public static uint ID_DRAGON_NENUFAR;  
        public static uint ID_DRAGON_HEDGEHOG;   
        public static uint ID_DRAGON_ICECUBE;
        public static uint ID_DRAGON_FIRE;
        public static uint ID_DRAGON_NEON;   
        public static uint ID_DRAGON_PEARL;
        public static uint ID_DRAGON_COOL_FIRE;   
        public static uint ID_DRAGON_MEDIEVAL;
        public static uint ID_DRAGON_PENGUIN;
        public static uint ID_DRAGON_ICE;
        public static uint ID_DRAGON_CARNIVORE;
        public static uint ID_DRAGON_FLUORESCENT;
        public static uint ID_DRAGON_ELECTRIC;
        public static uint ID_DRAGON_BATTERY;
        public static uint ID_DRAGON_WATER;
        public static uint ID_DRAGON_METAL;
        public static uint ID_DRAGON_DARK;
        public static uint ID_DRAGON_LEGEND;
        public static uint ID_DRAGON_VAMPIRE;
        public static uint ID_DRAGON_ALPINE;
        public static uint ID_DRAGON_POO;
        public static uint ID_DRAGON_VULCANO;
        public static uint ID_DRAGON_BLIZZARD;
        public static uint ID_DRAGON_RATTLESNAKE;
        public static uint ID_DRAGON_GOLD;
        public static uint ID_DRAGON_SOCCER;
        public static uint ID_DRAGON_PLATINUM;
        public static uint ID_DRAGON_PIRATE;
        public static uint ID_DRAGON_CRYSTAL;
        public static uint ID_DRAGON_WIND;
        public static uint ID_DRAGON_MIRROR;
        public static uint ID_DRAGON_CORAL;
        public static uint ID_DRAGON_SPICY;
        public static uint ID_DRAGON_WATERFALL;
        public static uint ID_DRAGON_CACTUS;
        public static uint ID_DRAGON_STORM;
        public static uint ID_DRAGON_ICECREAM;
        public static uint ID_DRAGON_MOJITO;
        public static uint ID_DRAGON_CHAMELEON;
        public static uint ID_DRAGON_INCANDESCENT;
        public static uint ID_DRAGON_SNOWFLAKE;
        public static uint ID_DRAGON_SEASHELL;
        public static uint ID_DRAGON_MOOSE;             
        public static uint ID_DRAGON_DRAGONFLY;         
        public static uint ID_DRAGON_VENOM;                       
        public static uint ID_DRAGON_STEAMPUNK;                       
        public static uint ID_DRAGON_DARKFIRE;

        /// <summary>
        /// Element names are lowercase strings. The strings are matched, not the field names, so
        /// ELEMENT_TYPE_LEGEND must be compared through the field, because its value differs from
        /// its name.
        /// </summary>
        public static string ELEMENT_TYPE_PLANT;
        public static string ELEMENT_TYPE_EARTH;
        public static string ELEMENT_TYPE_FIRE;
        public static string ELEMENT_TYPE_ICE;
        public static string ELEMENT_TYPE_ELECTRIC;
        public static string ELEMENT_TYPE_WATER;
        public static string ELEMENT_TYPE_DARK;
        public static string ELEMENT_TYPE_METAL;
        public static string ELEMENT_TYPE_LEGEND;
        public static string ELEMENT_TYPE_RANDOM;
        public static string ELEMENT_TYPE_ALL;
        public static string ELEMENT_TYPE_HIDDEN;
        /// <summary>
        /// Holds the nine elements a dragon or building can have, excluding the random, all and
        /// hidden markers. The array itself is mutable, so writing to one of its slots changes the
        /// value for every reader.
        /// </summary>
        public static string[] ELEMENTS;

        /// <summary>
        /// Group type strings are lowercase with underscores, for example "air_vehicle", and ==
        /// matches them by exact ordinal value.
        /// </summary>
        public static string GROUP_TYPE_FARM;
        public static string GROUP_TYPE_HABITAT;
        public static string GROUP_TYPE_DECORATION;
        public static string GROUP_TYPE_OBSTACLE;
        public static string GROUP_TYPE_BOOSTER;
        public static string GROUP_TYPE_AIR_VEHICLE;
        public static string GROUP_TYPE_LAND_VEHICLE;
        public static string GROUP_TYPE_LONG_RANGE;
        public static string GROUP_TYPE_SHORT_RANGE;
        public static string GROUP_TYPE_WATER_VEHICLE;
        public static string GROUP_TYPE_WORKER;

        public static string TYPE_BUILDING;
        public static string TYPE_UNIT;

        /// <summary>
        /// FACTION_ALL and ELEMENT_TYPE_ALL both hold "all", so the two compare equal as strings
        /// even though they belong to different sets.
        /// </summary>
        public static string FACTION_HUMAN;
        public static string FACTION_MONSTER;
        public static string FACTION_ENEMY;
        public static string FACTION_NEUTRAL;
        public static string FACTION_ALL;

        /// <summary>
        /// Animation codes are int. Three of them share the value 5 (REPAIRING, STRIKE and
        /// HARVESTING_OIL), so code that sees 5 cannot tell which of the three was meant.
        /// </summary>
        public static int ANIMATION_IDLE;
        public static int ANIMATION_WALKING;
        public static int ANIMATION_ATTACKING;
        public static int ANIMATION_DYING;
        public static int ANIMATION_HARVESTING;
        public static int ANIMATION_REPAIRING;
        public static int ANIMATION_STRIKE;
        public static int ANIMATION_HARVESTING_OIL;
        public static int ANIMATION_ATTACKING_SPECIAL1;
        public static int ANIMATION_ATTACKING_SPECIAL2;
        public static int ANIMATION_ATTACKING_SPECIAL3;
        public static int ANIMATION_ATTACKING_SPECIAL4;
        public static int ANIMATION_ATTACKING_SPECIAL5;
        public static int ANIMATION_ATTACKING_SPECIAL6;
        public static int ANIMATION_ATTACKING_SPECIAL7;
        public static int ANIMATION_ATTACKING_SPECIAL8;
        public static int ANIMATION_ATTACKING_SPECIAL9;

        /// <summary>
        /// Orientations use the eight values 1 to 8, and none of them is 0, so an int left at its
        /// default of 0 matches no orientation.
        /// </summary>
        public static int ORIENTATION_UP;
        public static int ORIENTATION_UP_RIGHT;
        public static int ORIENTATION_RIGHT;
        public static int ORIENTATION_DOWN_RIGHT;
        public static int ORIENTATION_DOWN;
        public static int ORIENTATION_DOWN_LEFT;
        public static int ORIENTATION_LEFT;
        public static int ORIENTATION_UP_LEFT;

        /// <summary>
        /// Cost keys are lowercase strings. _1R holds "1R" and COST_ZZ holds "zz", and both are
        /// used as they stand.
        /// </summary>
        public static string COST_QPOINT;
        public static string COST_CASH;
        public static string COST_GOLD;
        public static string COST_FOOD;
        public static string _1R;
        public static string COST_SOUL;
        public static string COST_XP;
        public static string COST_DAMAGE_SELF;
        public static string COST_DAMAGE_ENEMY;
        public static string COST_TIME;
        public static string COST_MANA;
        public static string COST_ZZ;
        public static string COST_ENERGY;
        public static string COST_LOVE;
        public static string COST_HEAL;
        public static string COST_ABSORBED;
        public static string GENDER_FEMALE;
        public static string GENDER_MALE;

        /// <summary>
        /// Text colour names are plain strings: "red", "green" and "black".
        /// </summary>
        public static string TEXT_RED;
        public static string TEXT_GREEN;
        public static string TEXT_BLACK;

        /// <summary>
        /// Collective AI states run from 1 to 12. No state uses 0, so a zero-initialised state
        /// field matches none of them.
        /// </summary>
        public static int COLLECTIVEIA_STATE_BANDITS_IDLE;
        public static int COLLECTIVEIA_STATE_BANDITS_PATROL;
        public static int COLLECTIVEIA_STATE_BANDITS_ASSAULT;
        public static int COLLECTIVEIA_STATE_VILLAGE_IDLE;
        public static int COLLECTIVEIA_STATE_VILLAGE_ASSAULT;
        public static int COLLECTIVEIA_STATE_VILLAGE_SIEGE;
        public static int COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_HALF_OUT;
        public static int COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_ALL_STAY;
        public static int COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_RANGED_VERSUS_SIEGE;
        public static int COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_ALL_FOCUS_SIEGE;
        public static int COLLECTIVEIA_STATE_BIGMOUNTS_ASSAULT;  
        public static int COLLECTIVEIA_STATE_ARMY_ASSAULT;

        /// <summary>
        /// Step codes start again at 0 for each AI group. Values from different groups overlap
        /// (step 1 is ATTACK1 for big mounts, army and siege, and ATTACK for assault), so a step
        /// only has meaning together with its state.
        /// </summary>
        public static int COLLECTIVEIA_BIGMOUNTS_STEP_WAIT;
        public static int COLLECTIVEIA_BIGMOUNTS_STEP_ATTACK1;
        public static int COLLECTIVEIA_BIGMOUNTS_STEP_ATTACK2;
        public static int COLLECTIVEIA_BIGMOUNTS_STEP_RETREAT;
        public static int COLLECTIVEIA_ARMY_STEP_WAIT;
        public static int COLLECTIVEIA_ARMY_STEP_ATTACK1;
        public static int COLLECTIVEIA_ARMY_STEP_ATTACK2;
        public static int COLLECTIVEIA_ARMY_STEP_ATTACK3;
        public static int COLLECTIVEIA_ARMY_STEP_RETREAT;
        public static int COLLECTIVEIA_ASSAULT_STEP_WAIT;
        public static int COLLECTIVEIA_ASSAULT_STEP_ATTACK;
        public static int COLLECTIVEIA_ASSAULT_STEP_RETREAT;
        public static int COLLECTIVEIA_SIEGE_STEP_WAIT;
        public static int COLLECTIVEIA_SIEGE_STEP_ATTACK1;
        public static int COLLECTIVEIA_SIEGE_STEP_ATTACK2;
        public static int COLLECTIVEIA_SIEGE_STEP_ATTACK3;
        public static int COLLECTIVEIA_SIEGE_STEP_RETREAT;

        /// <summary>
        /// Game modes are 0 to 4 and then 10 for the editor, so a range test such as mode &lt;=
        /// GAME_MODE_COMBAT excludes the editor.
        /// </summary>
        public static int GAME_MODE_TUTORIAL;
        public static int GAME_MODE_NORMAL;
        public static int GAME_MODE_NEIGHBOUR;
        public static int GAME_MODE_ASSAULT;
        public static int GAME_MODE_COMBAT;
        public static int GAME_MODE_EDITOR;

        /// <summary>
        /// Cursor codes run from 1 to 22. CURSOR_COLLECT and CURSOR_PICK share 7, so both name the
        /// same cursor value.
        /// </summary>
        public static int CURSOR_IDLE;
        public static int CURSOR_SELECT;
        public static int CURSOR_MOVE;
        public static int CURSOR_ATTACK;
        public static int CURSOR_HARVEST_PICK;
        public static int CURSOR_REPAIR;
        public static int CURSOR_COLLECT;
        public static int CURSOR_PICK;
        public static int CURSOR_CONSTRUCT;
        public static int CURSOR_BULLDOZE;
        public static int CURSOR_PAN;
        public static int CURSOR_INSIDE;
        public static int CURSOR_HARVEST_AXE;
        public static int CURSOR_CAPTURE;
        public static int CURSOR_SQUARE;
        public static int CURSOR_ASSIST;
        public static int CURSOR_MAGIC;
        public static int CURSOR_HARVEST_OIL;
        public static int CURSOR_ROTATE;
        public static int CURSOR_INSIDE_2;
        public static int CURSOR_FULL;
        public static int CURSOR_SELL;
        public static int CURSOR_LOCK;

        /// <summary>
        /// The command string is identical to its own field name.
        /// </summary>
        public static string CMD_ADMIN_SET_SEX;

        /// <summary>
        /// Sell reasons are lowercase strings with underscores, and == compares them by exact
        /// ordinal value.
        /// </summary>
        public static string SELL_REASON_KILL; 
        public static string SELL_REASON_CLEAN_BORDER;
        public static string SELL_REASON_SPAWN_SAVED_QUEST;
        public static string SELL_REASON_SPAWN_CUSTOM_QUEST;
        public static string SELL_REASON_REGEN;  
        public static string SELL_REASON_SPEED_UP;
        public static string SELL_REASON_TREASURE;
        public static string SELL_REASON_HARVEST;
        public static string SELL_REASON_STABLES;
        public static string SELL_REASON_UPGRADE;
        public static string SELL_REASON_FARM_DEPLETED;
        public static string SELL_REASON_BULLDOZE;
        public static string SELL_REASON_RECUADROINFO;
        public static string SELL_REASON_DEBUG;
        public static string SELL_REASON_EXPLORATION_VEHICLE;
        public static string SELL_REASON_ACTIVATOR;
        public static string SELL_REASON_ATREZZO;
        public static string SELL_REASON_COLLECT_QUEST;
        public static string SELL_REASON_BOSS;
        public static string SELL_REASON_OUT_OF_BOUNDS;
        public static string SELL_REASON_SUMMON;

        public static int ACTION_ZOOM;
        public static int ACTION_MULTISELECT;

        /// <summary>
        /// Token codes are int and take 1, 2 and 4 to 8 for the named resources, with no token
        /// field holding 3. TROPHY_ is a uint set to 1, and _3N is an int set to 9.
        /// </summary>
        public static uint TROPHY_;      
        public static int TOKEN_GOLD;
        public static int TOKEN_XP;
        public static int TOKEN_FOOD;
        public static int TOKEN_OIL;
        public static int TOKEN_STEEL;
        public static int TOKEN_ENERGY;
        public static int TOKEN_CASH;
        public static int _3N;
 
        /// <summary>
        /// Player codes are uint. PLAYER_UNDECIDED is 0, the default value of a uint, so a field
        /// that has not been assigned reads as undecided.
        /// </summary>
        public static uint PLAYER_UNDECIDED;
        public static uint PLAYER_SELF;
        public static uint PLAYER_ENEMY;
        public static uint PLAYER_NEUTRAL;

        /// <summary>
        /// The door states are the strings "open" and "closed". DIST_ALTURA_TIRO is the only double
        /// in the class.
        /// </summary>
        public static string DOOR_OPENED;
        public static string DOOR_CLOSED;
        public static double DIST_ALTURA_TIRO;
        /// <summary>
        /// Flame level runs from FLAME_NONE (0) to FLAME_MAX (4). Both are uint, so counting down
        /// below 0 wraps around instead of going negative.
        /// </summary>
        public static uint FLAME_MAX;
        public static uint FLAME_NONE;
        /// <summary>
        /// This is a uint. In the default unchecked context, 2u - 3u wraps to 4294967295, so
        /// compute a distance as signed or floating point before comparing it with this value.
        /// </summary>
        public static uint MIN_DISTANCE_PIXELS;

        /// <summary>
        /// Quest names are mixed-case strings, and == compares them case-sensitively, so "islaegg1"
        /// does not match QUEST_ISLA_EGG1.
        /// </summary>
        public static string QUEST_SHIP_OLD;
        public static string QUEST_ISLA_EGG1;
        public static string QUEST_ISLA_EGG2;
        public static string QUEST_BOSS_DRAGON_1;
        public static string QUEST_ISLA_RUBEN3D;
        public static string QUEST_ISLA_KASPAR;

        /// <summary>
        /// These are whole-number percentages. In integer arithmetic, multiply before dividing: 10
        /// * 70 / 100 gives 7, while 10 * (70 / 100) gives 0.
        /// </summary>
        public static int PERCENT_UNITS_RECOVERED_BOSS;
        public static int PERCENT_UNITS_RECOVERED_ISLE;

        /// <summary>
        /// The license item is 10 in both forms, once as uint and once as int, so the two compare
        /// equal after widening.
        /// </summary>
        public static uint ID_INV_ITEM_LICENSE;
        public static int INVENTORY_ITEM_BUILDING_LICENSE;
        public static int INVENTORY_ITEM_SYRINGE;

        /// <summary>
        /// World terrain codes are uint, from 0 for island to 2 for air.
        /// </summary>
        public static uint TERRAIN_ISLAND;
        public static uint TERRAIN_BRIDGE;   
        public static uint TERRAIN_AIR;

        /// <summary>
        /// Static field initializers run before the static constructor body. This false is set
        /// first, the constructor sets false again, and only initConstants sets it to true. Nothing
        /// in this class sets it back to false after that.
        /// </summary>
        public static bool initialized = false;
  
        /// <summary>
        /// The value of 10 is assigned at the end of the static constructor.
        /// </summary>
        public static int  MIN_SELL_DRAGON_LEVEL;
        public static int STATE_INQUIRE;
        public static int STATE_CONSTRUCT;
        public static int STATE_HARVEST;
        public static int STATE_MOVING;
        public static int STATE_BULLDOZE;
        public static int STATE_MASSCOLLECT;
        public static int STATE_MAGIC;
        public static int STATE_EXPANSION;
        public static int STATE_READY_TO_MOVE;
        public static int STATE_ROTATE;
        public static int STATE_ASSIGN_HABITAT;
        public static int STATE_STORE;
        public static int STATE_COMBAT;
      
        /// <summary>
        /// The runtime runs this once, before the first access to any static member. If it throws,
        /// the type raises TypeInitializationException from then on, so every field becomes
        /// unreadable.
        /// </summary>
        static Constants()
        {                                 

            WEEKDAY_SUNDAY = 0;
            WEEKDAY_MONDAY = 1;
            WEEKDAY_TUESDAY = 2;
            WEEKDAY_WEDNESDAY = 3;
            WEEKDAY_THURSDAY = 4;
            WEEKDAY_FRIDAY = 5;
            WEEKDAY_SATURDAY = 6;

            // The arrow keys hold the consecutive values 37 to 40 (left 37, up 38, right 39, down
            // 40). Among these keys, a test of 37 <= k && k <= 40 therefore matches exactly the
            // four arrows.
            KEY_SPACE = 32;
            KEY_CONTROL = 17;
            KEY_INTRO = 13;
            KEY_ENYE = 192;
            KEY_SLASH = 111;
            KEY_LEFT = 37;
            KEY_RIGHT = 39;
            KEY_UP = 38;
            KEY_DOWN = 40;
            KEY_SHIFT = 16;
            KEY_0 = 48;
            KEY_1 = 49;
            KEY_2 = 50;
            KEY_3 = 51;
            KEY_4 = 52;
            KEY_5 = 53;
            KEY_6 = 54;
            KEY_7 = 55;
            KEY_8 = 56;
            KEY_9 = 57; 

            // CAT_UNIT is 7, and CAT_TERRAIN and CAT_ENERGY both hold 8.
            CAT_BUILDING_TOWN = 1;
            CAT_BUILDING_WAR = 2;
            CAT_BUILDING_TROOPS = 3;
            CAT_DECO = 4;
            CAT_WONDER = 5;
            CAT_TERRAIN = 8;
            CAT_UNIT = 7;
            CAT_ENERGY = 8;
            SUBCAT_HOUSE = 11;
            SUBCAT_RESOURCE= 12;
            SUBCAT_TOWN = 13;
            SUBCAT_TOWER = 21;
            SUBCAT_WALL = 22;
            SUBCAT_SPECIAL = 23;
            SUBCAT_BARRACKS = 31;
            SUBCAT_ARCHERY = 32;
            SUBCAT_STABLE = 33;
            SUBCAT_WORKSHOP = 34;
            SUBCAT_DECO = 41;
            SUBCAT_WONDER = 51;
            SUBCAT_TERRAIN = 8;
            SUBCAT_UNIT = 7;
            SUBCAT_TREASURE = 61; 

            // 2000 lies above the whole dragon id range of 1000 to 1070, so it cannot collide with
            // a dragon id.
            ID_UNIT_ALLIED_CART = 2000;

            // The incubator ids are not consecutive: the first is 1 and the next three are 55 to
            // 57. Loop over the fields, not over a numeric range.
            ID_BUILDING_INCUBATOR_1 = 1;
            ID_BUILDING_INCUBATOR_2 = 55;
            ID_BUILDING_INCUBATOR_3 = 56;
            ID_BUILDING_INCUBATOR_4 = 57;
            // For the first seven entries of ELEMENTS, the boost id is the element's index plus 2:
            // ice at index 3 gives 5 and dark at index 6 gives 8. Metal, at index 7, would give 9,
            // which is SHRINE_15, and its actual value is 15.
            ID_BUILDING_BOOST_PLANT = 2;
            ID_BUILDING_BOOST_EARTH = 3;
            ID_BUILDING_BOOST_FIRE = 4;
            ID_BUILDING_BOOST_ICE = 5;
            ID_BUILDING_BOOST_ELECTRIC  = 6;
            ID_BUILDING_BOOST_WATER = 7;
            ID_BUILDING_BOOST_DARK = 8;
            ID_BUILDING_BOOST_LEGEND = 14;
            ID_BUILDING_BOOST_METAL = 15;
            ID_BUILDING_SHRINE_15 = 9;
            ID_BUILDING_SHRINE_20 = 10;
            ID_BUILDING_SHRINE_25 = 11;
            ID_BUILDING_SHRINE_30 = 12;
            ID_BUILDING_FARM_1 = 16;
            ID_BUILDING_FARM_2 = 17;
            ID_BUILDING_FARM_3 = 18;
            ID_BUILDING_BREEDING_CAVE = 19;
            ID_BUILDING_STADIUM = 20;
            ID_BUILDING_BREEDING_CAVE_2 = 80;
            ID_BUILDING_KINDERGARTEN = 90;
            // The habitat ids run in consecutive pairs from 24 to 39, two per element, and then
            // legend alone at 40. Their element order (plant, earth, fire, water, ice, electric,
            // metal, dark) is not the order of ELEMENTS: ELEMENTS[3] is ice, but 24 + 2 * 3 = 30
            // is WATER_01.
            ID_BUILDING_HABITAT_PLANT_01 = 24;
            ID_BUILDING_HABITAT_PLANT_02 = 25;
            ID_BUILDING_HABITAT_EARTH_01 = 26;
            ID_BUILDING_HABITAT_EARTH_02 = 27;
            ID_BUILDING_HABITAT_FIRE_01 = 28;
            ID_BUILDING_HABITAT_FIRE_02 = 29;
            ID_BUILDING_HABITAT_WATER_01 = 30;
            ID_BUILDING_HABITAT_WATER_02 = 31;
            ID_BUILDING_HABITAT_ICE_01 = 32;
            ID_BUILDING_HABITAT_ICE_02 = 33;
            ID_BUILDING_HABITAT_ELECTRIC_01 = 34;
            ID_BUILDING_HABITAT_ELECTRIC_02 = 35;
            ID_BUILDING_HABITAT_METAL_01 = 36;
            ID_BUILDING_HABITAT_METAL_02 = 37;
            ID_BUILDING_HABITAT_DARK_01 = 38;
            ID_BUILDING_HABITAT_DARK_02 = 39;
            ID_BUILDING_HABITAT_LEGEND_01 = 40;
            // Stones 4 and 5 (76 and 77) are numbered apart from stones 1 to 3 (45 to 47), and the
            // trees take 48 to 50 between them.
            ID_BUILDING_OBSTACLE_STONE_1 = 45;
            ID_BUILDING_OBSTACLE_STONE_2 = 46;
            ID_BUILDING_OBSTACLE_STONE_3 = 47;
            ID_BUILDING_OBSTACLE_STONE_4 = 76;
            ID_BUILDING_OBSTACLE_STONE_5 = 77;
            ID_BUILDING_OBSTACLE_TREE_1 = 48;
            ID_BUILDING_OBSTACLE_TREE_2 = 49;
            ID_BUILDING_OBSTACLE_TREE_3 = 50;
            ID_BUILDING_DECO_ELF_HOME = 58;
            ID_BUILDING_DECO_FONT = 59;
            ID_BUILDING_DECO_MAGIC_MUSHROOM = 60;
            ID_BUILDING_DECO_GLOWY_FLOWER = 61;
            ID_BUILDING_DECO_CATEYE_FLOWER = 62;
            ID_BUILDING_DECO_BLUE_SNAIL_PLANT = 63;
            ID_BUILDING_DECO_PURPLE_SNAIL_PLANT = 64;
            ID_BUILDING_DECO_CHINESE_ARCH = 65;
            ID_BUILDING_DECO_LITLE_DRAGON_STATUE = 66;
            ID_BUILDING_DECO_DRAGON_STATUE = 67;
            ID_BUILDING_DECO_OLD_PONT = 68;
            ID_BUILDING_DECO_WILLOW_TREE = 69;
            ID_BUILDING_DECO_STONE_TAIL = 72;
            ID_BUILDING_DECO_FANCY_TILE = 73;
            ID_BUILDING_DECO_LUXURY_TILE = 74;
            ID_BUILDING_DECO_SUPER_TILE = 75;
            ID_BUILDING_BRIDGE = 78;
            ID_BUILDING_DECO_FLAG_YING = 82;
            ID_BUILDING_DECO_FLAG_DRAGONHEAD = 83;
            ID_BUILDING_DECO_FLAG_DRAGON = 84;
            ID_BUILDING_DECO_FLAG_CLOUD = 85;
            ID_BUILDING_DECO_FLAG_EGG = 86;
            ID_BUILDING_DECO_FLAG_TOWER = 87;
            ID_BUILDING_DECO_DRAGON_HEDGE = 88;
            ID_BUILDING_DECO_LUX_EGG_STATUE = 89;
            // This deco id, 21, sits among the low building ids rather than with the other deco
            // ids from 58 to 89.
            ID_BUILDING_DECO_DEUS_STATUE = 21;
            ID_LAND_EXPANDABLE = 54;
            ID_BUILDING_DRAGON_MARKET = 79;
            ID_BUILDING_RECRUITMENT_CENTER = 81;
            // KINDERGARTEN_1 holds the same 90 as ID_BUILDING_KINDERGARTEN, so the two compare
            // equal. KINDERGARTEN_2 is 901.
            ID_BUILDING_KINDERGARTEN_1 = 90;
            ID_BUILDING_KINDERGARTEN_2 = 901;
            ID_FUNCTION_ANCIENTRELICS = 91;
            ID_LOSTITEMS_SNAIL_WIZARD = 101;
            ID_LOSTITEMS_LOST_BABY_ELF = 102;
            ID_LOSTITEMS_LOST_BABY_UNICORN = 103;
            ID_LOSTITEMS_GOLD_TREE = 104; 
            ID_BUILDING_CROSS_SE = 105;
            ID_BUILDING_CAMP = 200;

            // Dragon ids start at 1000 and are unique, which is what allows getRaceFromId to stop
            // at the first match.
            ID_DRAGON_PLANT = 1000;
            ID_DRAGON_FIREBIRD = 1001;
            ID_DRAGON_MERCURIUM = 1002;
            ID_DRAGON_GUMMY = 1003;
            ID_DRAGON_LANTERN_FISH = 1004;
            ID_DRAGON_TROPICAL = 1005;
            ID_DRAGON_ZOMBIE = 1006;
            ID_DRAGON_PETROLEUM = 1007;
            ID_DRAGON_DANDELION = 1008;
            ID_DRAGON_JADE = 1009;
            ID_DRAGON_STAR = 1010;
            ID_DRAGON_EARTH = 1011;
            ID_DRAGON_FLAMING_ROCK = 1012;
            ID_DRAGON_ARMADILLO = 1013;
            ID_DRAGON_CLOUD = 1014;
            ID_DRAGON_LASER = 1015;
            ID_DRAGON_MUD = 1016;
            ID_DRAGON_NENUFAR = 1017;
            ID_DRAGON_HEDGEHOG = 1018;
            ID_DRAGON_ICECUBE = 1019;
            ID_DRAGON_FIRE = 1020;
            ID_DRAGON_NEON = 1021;
            ID_DRAGON_PEARL = 1022;
            ID_DRAGON_COOL_FIRE = 1023;
            ID_DRAGON_MEDIEVAL = 1024;
            ID_DRAGON_PENGUIN = 1025;
            ID_DRAGON_ICE = 1026;
            // No field holds 1027, so getRaceFromId(1027) returns null. The same is true for 1030
            // and for 1034 to 1038.
            ID_DRAGON_CARNIVORE = 1028;
            ID_DRAGON_FLUORESCENT = 1029;
            ID_DRAGON_ELECTRIC = 1031;
            ID_DRAGON_BATTERY = 1032;
            ID_DRAGON_WATER = 1033;
            ID_DRAGON_METAL = 1039;
            ID_DRAGON_DARK = 1040;
            ID_DRAGON_LEGEND = 1041;
            ID_DRAGON_VAMPIRE = 1042;
            ID_DRAGON_ALPINE = 1043;
            ID_DRAGON_POO = 1044;
            ID_DRAGON_VULCANO = 1045;
            ID_DRAGON_BLIZZARD = 1046;
            ID_DRAGON_RATTLESNAKE = 1047;
            ID_DRAGON_GOLD = 1048;
            ID_DRAGON_SOCCER = 1049;
            ID_DRAGON_PLATINUM = 1050;
            ID_DRAGON_PIRATE = 1051;
            ID_DRAGON_CRYSTAL = 1052;
            ID_DRAGON_WIND = 1053;
            ID_DRAGON_MIRROR = 1054;
            ID_DRAGON_CORAL = 1055;
            ID_DRAGON_SPICY = 1056;
            ID_DRAGON_WATERFALL = 1057;
            ID_DRAGON_CACTUS = 1058;
            ID_DRAGON_STORM = 1059;
            ID_DRAGON_ICECREAM = 1060;
            ID_DRAGON_MOJITO = 1061;
            ID_DRAGON_CHAMELEON = 1062;
            ID_DRAGON_INCANDESCENT = 1063;
            ID_DRAGON_SNOWFLAKE = 1064;
            ID_DRAGON_SEASHELL = 1065;
            ID_DRAGON_MOOSE = 1066;
            ID_DRAGON_DRAGONFLY = 1067;
            ID_DRAGON_VENOM = 1068;
            ID_DRAGON_STEAMPUNK = 1069;
            ID_DRAGON_DARKFIRE = 1070;

            // These values are lowercase, and == is an ordinal comparison, so "Fire" does not
            // match ELEMENT_TYPE_FIRE.
            ELEMENT_TYPE_PLANT = "plant";
            ELEMENT_TYPE_EARTH = "earth";
            ELEMENT_TYPE_FIRE = "fire";
            ELEMENT_TYPE_ICE = "ice";
            ELEMENT_TYPE_ELECTRIC = "electric";
            ELEMENT_TYPE_WATER = "water";
            ELEMENT_TYPE_DARK = "dark";
            ELEMENT_TYPE_METAL = "metal";
            // The legend element's string is "fantasy", not "legend".
            ELEMENT_TYPE_LEGEND = "fantasy"; 
            ELEMENT_TYPE_RANDOM = "random"; 
            ELEMENT_TYPE_ALL = "all";
            ELEMENT_TYPE_HIDDEN = "hidden";

            // This line must stay below the element assignments. The array copies the current
            // string references, so if it were built earlier it would hold nine nulls.
            ELEMENTS = new string[] { ELEMENT_TYPE_PLANT, ELEMENT_TYPE_EARTH, ELEMENT_TYPE_FIRE, ELEMENT_TYPE_ICE,
                                      ELEMENT_TYPE_ELECTRIC, ELEMENT_TYPE_WATER, ELEMENT_TYPE_DARK, ELEMENT_TYPE_METAL, ELEMENT_TYPE_LEGEND }; 
           
            GROUP_TYPE_FARM = "farm";
            GROUP_TYPE_HABITAT = "habitat";
            GROUP_TYPE_DECORATION = "decoration";
            GROUP_TYPE_OBSTACLE = "obstacle";
            GROUP_TYPE_BOOSTER = "booster";
            GROUP_TYPE_AIR_VEHICLE = "air_vehicle";
            GROUP_TYPE_LAND_VEHICLE = "land_vehicle";
            GROUP_TYPE_LONG_RANGE = "long_range";
            GROUP_TYPE_SHORT_RANGE = "short_range";
            GROUP_TYPE_WATER_VEHICLE = "water_vehicle";
            GROUP_TYPE_WORKER = "worker";

            TYPE_BUILDING = "building";
            TYPE_UNIT = "unit";

            FACTION_HUMAN = "human";
            FACTION_MONSTER = "monster";
            FACTION_ENEMY = "enemy";
            FACTION_NEUTRAL = "neutral";
            FACTION_ALL = "all";

            // Idle through harvesting take 0 to 4. REPAIRING, STRIKE and HARVESTING_OIL all take
            // 5, and the nine special attacks follow from 6 to 14, so SPECIAL1 + n - 1 gives
            // SPECIAL n: for n = 4, 6 + 3 = 9.
            ANIMATION_IDLE = 0;
            ANIMATION_WALKING = 1;
            ANIMATION_ATTACKING = 2;
            ANIMATION_DYING = 3;
            ANIMATION_HARVESTING = 4;
            ANIMATION_REPAIRING = 5;
            ANIMATION_STRIKE = 5;
            ANIMATION_HARVESTING_OIL = 5;
            ANIMATION_ATTACKING_SPECIAL1 = 6;
            ANIMATION_ATTACKING_SPECIAL2 = 7;
            ANIMATION_ATTACKING_SPECIAL3 = 8;
            ANIMATION_ATTACKING_SPECIAL4 = 9;
            ANIMATION_ATTACKING_SPECIAL5 = 10;
            ANIMATION_ATTACKING_SPECIAL6 = 11;
            ANIMATION_ATTACKING_SPECIAL7 = 12;
            ANIMATION_ATTACKING_SPECIAL8 = 13;
            ANIMATION_ATTACKING_SPECIAL9 = 14;

            // Orientations take the values 1 to 8, one per direction, and no two directions share
            // a value.
            ORIENTATION_UP = 1;
            ORIENTATION_UP_RIGHT = 2;
            ORIENTATION_RIGHT = 3;
            ORIENTATION_DOWN_RIGHT = 4;
            ORIENTATION_DOWN = 5;
            ORIENTATION_DOWN_LEFT = 8;
            ORIENTATION_LEFT = 7;
            ORIENTATION_UP_LEFT = 6;

             
            // Each cost key is a lowercase word or an underscore-joined pair, except _1R, whose
            // value is "1R".
            COST_QPOINT = "qpoint";
            COST_CASH = "cash";
            COST_GOLD = "gold";
            COST_FOOD = "food";
            _1R = "1R";
            COST_SOUL = "soul";
            COST_XP = "xp";
            COST_DAMAGE_SELF = "damage_self";
            COST_DAMAGE_ENEMY = "damage_enemy";
            COST_TIME = "time";
            COST_MANA = "mana";
            COST_ZZ = "zz";
            COST_ENERGY = "energy";
            COST_LOVE = "love";
            COST_HEAL = "heal";
            COST_ABSORBED = "absorbed";
            GENDER_FEMALE = "female";
            GENDER_MALE = "male";

            TEXT_RED = "red";
            TEXT_GREEN = "green";
            TEXT_BLACK = "black";
            
            // Each of the twelve AI states has its own value from 1 to 12, with no value repeated.
            COLLECTIVEIA_STATE_BANDITS_IDLE = 1;
            COLLECTIVEIA_STATE_BANDITS_PATROL = 2;
            COLLECTIVEIA_STATE_BANDITS_ASSAULT = 3;
            COLLECTIVEIA_STATE_VILLAGE_IDLE = 4;
            COLLECTIVEIA_STATE_VILLAGE_ASSAULT = 5;
            COLLECTIVEIA_STATE_VILLAGE_SIEGE = 6;
            COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_HALF_OUT = 7;
            COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_ALL_STAY = 8;
            COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_RANGED_VERSUS_SIEGE = 9;
            COLLECTIVEIA_STATE_DEFSTRAT_DEFEND_ALL_FOCUS_SIEGE = 10;
            COLLECTIVEIA_STATE_BIGMOUNTS_ASSAULT = 11;
            COLLECTIVEIA_STATE_ARMY_ASSAULT = 12;

            // Every step group starts with WAIT at 0 and ends with RETREAT at its highest value: 3
            // for big mounts, 4 for army and siege, and 2 for assault.
            COLLECTIVEIA_BIGMOUNTS_STEP_WAIT = 0;
            COLLECTIVEIA_BIGMOUNTS_STEP_ATTACK1 = 1;
            COLLECTIVEIA_BIGMOUNTS_STEP_ATTACK2 = 2;
            COLLECTIVEIA_BIGMOUNTS_STEP_RETREAT = 3;
            COLLECTIVEIA_ARMY_STEP_WAIT = 0;
            COLLECTIVEIA_ARMY_STEP_ATTACK1 = 1;
            COLLECTIVEIA_ARMY_STEP_ATTACK2 = 2;
            COLLECTIVEIA_ARMY_STEP_ATTACK3 = 3;
            COLLECTIVEIA_ARMY_STEP_RETREAT = 4;
            COLLECTIVEIA_ASSAULT_STEP_WAIT = 0;
            COLLECTIVEIA_ASSAULT_STEP_ATTACK = 1;
            COLLECTIVEIA_ASSAULT_STEP_RETREAT = 2;
            COLLECTIVEIA_SIEGE_STEP_WAIT = 0;
            COLLECTIVEIA_SIEGE_STEP_ATTACK1 = 1;
            COLLECTIVEIA_SIEGE_STEP_ATTACK2 = 2;
            COLLECTIVEIA_SIEGE_STEP_ATTACK3 = 3;
            COLLECTIVEIA_SIEGE_STEP_RETREAT = 4;

            // The modes are consecutive from 0 to 4, and the editor stands apart at 10.
            GAME_MODE_TUTORIAL = 0;
            GAME_MODE_NORMAL = 1;
            GAME_MODE_NEIGHBOUR = 2;
            GAME_MODE_ASSAULT = 3;
            GAME_MODE_COMBAT = 4;
            GAME_MODE_EDITOR = 10;

            // The cursor values are consecutive from 1 to 22 except that 7 is assigned twice, to
            // COLLECT and PICK. CONSTRUCT is 8 and the rest follow one by one up to LOCK at 22.
            CURSOR_IDLE = 1;
            CURSOR_SELECT = 2;
            CURSOR_MOVE = 3;
            CURSOR_ATTACK = 4;
            CURSOR_HARVEST_PICK = 5;
            CURSOR_REPAIR = 6;
            CURSOR_COLLECT = 7;
            CURSOR_PICK = 7;
            CURSOR_CONSTRUCT = 8;
            CURSOR_BULLDOZE = 9;
            CURSOR_PAN = 10;
            CURSOR_INSIDE = 11;
            CURSOR_HARVEST_AXE = 12;
            CURSOR_CAPTURE = 13;
            CURSOR_SQUARE = 14;
            CURSOR_ASSIST = 15;
            CURSOR_MAGIC = 16;
            CURSOR_HARVEST_OIL = 17;
            CURSOR_ROTATE = 18;
            CURSOR_INSIDE_2 = 19;
            CURSOR_FULL = 20;
            CURSOR_SELL = 21;
            CURSOR_LOCK = 22;

            CMD_ADMIN_SET_SEX = "CMD_ADMIN_SET_SEX";

            // Each sell reason's string matches its field name in lowercase, for example
            // "out_of_bounds".
            SELL_REASON_KILL = "kill";
            SELL_REASON_CLEAN_BORDER = "clean_border";
            SELL_REASON_SPAWN_SAVED_QUEST = "spawn_saved_quest";
            SELL_REASON_SPAWN_CUSTOM_QUEST = "spawn_custom_quest";
            SELL_REASON_REGEN = "regen";
            SELL_REASON_SPEED_UP = "speed_up";
            SELL_REASON_TREASURE = "treasure";
            SELL_REASON_HARVEST = "harvest";
            SELL_REASON_STABLES = "stables";
            SELL_REASON_UPGRADE = "upgrade";
            SELL_REASON_FARM_DEPLETED = "farm_depleted";
            SELL_REASON_BULLDOZE = "bulldoze";
            SELL_REASON_RECUADROINFO = "recuadroinfo";
            SELL_REASON_DEBUG = "debug";
            SELL_REASON_EXPLORATION_VEHICLE = "exploration_vehicle";
            SELL_REASON_ACTIVATOR = "activator";
            SELL_REASON_ATREZZO = "atrezzo";
            SELL_REASON_COLLECT_QUEST = "collect_quest";
            SELL_REASON_BOSS = "boss";
            SELL_REASON_OUT_OF_BOUNDS = "out_of_bounds";
            SELL_REASON_SUMMON = "summon";


            ACTION_ZOOM = 0;
            ACTION_MULTISELECT = 1;

            // TOKEN_GOLD and TOKEN_XP take 1 and 2, and FOOD to CASH take 4 to 8. _3N is set to 9.
            TROPHY_ = 1;
            TOKEN_GOLD = 1;
            TOKEN_XP = 2;
            TOKEN_FOOD = 4;
            TOKEN_OIL = 5;
            TOKEN_STEEL = 6;
            TOKEN_ENERGY = 7;
            TOKEN_CASH = 8;
            _3N = 9; 

            // The four player codes are distinct and run from 0 to 3.
            PLAYER_UNDECIDED = 0;
            PLAYER_SELF = 1;
            PLAYER_ENEMY = 2;
            PLAYER_NEUTRAL = 3;

            DOOR_OPENED = "open";
            DOOR_CLOSED = "closed";
            // This is the only value assigned from a fractional literal.
            DIST_ALTURA_TIRO = 0.75;

            // The flame range is assigned as its two ends only, 0 and 4.
            FLAME_MAX = 4;
            FLAME_NONE = 0;

            MIN_DISTANCE_PIXELS = 3; 

            // These quest strings start with a capital letter and use no underscores, unlike the
            // lowercase keys above.
            QUEST_SHIP_OLD = "Ship";
            QUEST_ISLA_EGG1 = "IslaEgg1";
            QUEST_ISLA_EGG2 = "IslaEgg2";
            QUEST_BOSS_DRAGON_1 = "BossDragon1";
            QUEST_ISLA_RUBEN3D = "IslaRuben3D";
            QUEST_ISLA_KASPAR = "IslaKaspar";
                                     
            // Boss recovery is higher than isle recovery: 70 against 60.
            PERCENT_UNITS_RECOVERED_BOSS = 70;
            PERCENT_UNITS_RECOVERED_ISLE = 60;

            //items
            ID_INV_ITEM_LICENSE = 10;
            // This int holds 10, the same value as the uint ID_INV_ITEM_LICENSE above, and the
            // syringe item is 35.
            INVENTORY_ITEM_BUILDING_LICENSE = 10;
            INVENTORY_ITEM_SYRINGE = 35;

            //WORLD TERRAINS
            TERRAIN_ISLAND = 0;
            // The bridge terrain is 1, between island at 0 and air at 2.
            TERRAIN_BRIDGE = 1;
            TERRAIN_AIR = 2;

            // This leaves the flag false after construction, so only an explicit call to
            // initConstants sets it.
            initialized = false;

            // Assigned last in the constructor, this value is in place before any code can read
            // it.
            MIN_SELL_DRAGON_LEVEL = 10;
         
        }

        /// <summary>
        /// The static constructor has set every value by the time this runs; it marks them ready.
        /// </summary>
        public static void initConstants()
        {
            // Within this class the flag is only written, here and in the static initialization,
            // and never read.
            initialized = true;
        }

        /// <summary>
        /// The race of a dragon id, from its ID_DRAGON_ name: 1001 gives "firebird", 1004
        /// "lantern_fish". An id with no ID_DRAGON_ constant gives null.
        /// </summary>
        public static string getRaceFromId(int d) {
            // GetFields() with no arguments returns only public fields, and every field here is
            // public static, so each call scans all of them afresh. The order of the fields is not
            // guaranteed, but no two ID_DRAGON_ values are equal, so the order cannot change the
            // result.
            foreach (System.Reflection.FieldInfo field in typeof(Constants).GetFields()) {
                // The pattern "is uint id" matches only fields whose type is uint, so an
                // ID_DRAGON_ field declared int would never match. id == d widens both sides to
                // long, so a negative d such as -1 matches nothing and the method returns null.
                if (field.Name.StartsWith("ID_DRAGON_") && field.GetValue(null) is uint id && id == d) {
                    // The prefix "ID_DRAGON_" is removed and the rest is lowercased with the
                    // invariant culture, so the result is the same under every locale: 1070 gives
                    // "darkfire" and 1017 gives "nenufar".
                    return field.Name.Substring("ID_DRAGON_".Length).ToLowerInvariant();
                }
            }
            // This is reached for any value that no ID_DRAGON_ field holds, such as 0, 1027 or the
            // cart id 2000.
            return null;
        }
    }

}
