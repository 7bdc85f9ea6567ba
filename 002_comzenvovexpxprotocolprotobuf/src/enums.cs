/*
 * Declares named integer constants for commands, currencies, battle actions and events, buffs,
 * properties, limits, costs and other categories used by the protocol messages. Every member has
 * an explicit value, and several enums give matching numbers to matching names. Many of these
 * enums have gaps or start above zero. Code therefore cannot assume a contiguous range, or that
 * default(T), which is 0, names a member.
 */
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Enums
  /// <summary>
  /// Values 4 to 9 line up with PropertyType: CRI_RATE_ADDITIONAL is 4 like PropertyType.CRI_RATE,
  /// and CRI_RATE_REDUCE_ADDITIONAL is 9 like CRI_RATE_REDUCE. No member has the value 0, so an
  /// uninitialized value names nothing.
  /// </summary>
  public enum AdditionalProperties {
    CRI_RATE_ADDITIONAL = 4,
    CRI_HURT_ADDITIONAL = 5,
    CRI_HURT_REDUCE_ADDITIONAL = 6,
    HURT_ADD_ADDITIONAL = 7,
    HURT_REDUCE_ADDITIONAL = 8,
    CRI_RATE_REDUCE_ADDITIONAL = 9,
  }
  
  public enum Articles {
    GOLD = 0,
    DIAMOND = 1,
    POPCORN = 2,
    HERO_ARTICLE = 3,
    HERO_SHARD = 4,
    MATERIAL = 5,
    ITEM = 6,
    HOLLYWOOD_ITEM = 7,
  }
  
  /// <summary>
  /// Values 0 to 3 equal PropertyType's ATK, DEF, HP and SPD.
  /// </summary>
  public enum BaseProperties {
    ATK_BASE = 0,
    DEF_BASE = 1,
    HP_BASE = 2,
    SPD_BASE = 3,
  }
  
  public enum BattleActions {
    NORMAL_STRIKE = 0,
    CRITICAL_STRIKE = 1,
    KNOCKOUT_STRIKE = 2,
    UPDATE_RAGE = 3,
    UPDATE_HP = 4,
    UPDATE_STEP = 5,
    COMBAT_RESULT = 6,
    ADD_BUFF = 7,
    REMOVE_BUFF = 8,
    PROPERTY_CHANGED = 9,
    PASS = 10,
  }
  
  public enum BattleEvents {
    INIT_MAP = 0,
    INIT_COMBAT = 1,
    COMBAT_REPLAY = 2,
    CHECKOUT = 3,
    DONE = 4,
    INIT_PVP = 5,
  }
  
  public enum BattleOperations {
    EXPLORE_MAP = 0,
    APPROVAL = 1,
    CAST_KNOCKOUT = 2,
  }
  
  public enum Battles {
    MISSION = 0,
    DUNGEON = 1,
    CHALLENGE = 2,
    STORY = 3,
    TROOP = 4,
    ARENA = 5,
  }
  
  /// <summary>
  /// RAGE is -1, outside the 0-to-8 range of the other buffs, so a loop or array index that starts
  /// at 0 will not reach it.
  /// </summary>
  public enum Buffs {
    RAGE = -1,
    BURN = 0,
    BLEED = 1,
    POISON = 2,
    FAINT = 3,
    NUMB = 4,
    SILENT = 5,
    GAIN = 6,
    WEAK = 7,
    DRAG = 8,
  }
  
  public enum ChallengeFloors {
    BATTLE_FLOOR = 0,
    REWARD_FLOOR = 1,
    STRENGTHEN_FLOOR = 2,
  }
  
  /// <summary>
  /// ALL holds 0, the default value, and the three specific types follow as 1 to 3.
  /// </summary>
  public enum CharacterTypes {
    ALL = 0,
    ATK_CHARACTER = 1,
    SKILL_CHARACTER = 2,
    DEF_CHARACTER = 3,
  }
  
  public enum Characters {
    HERO = 0,
    BOSS = 1,
  }
  
  /// <summary>
  /// Command codes are grouped in blocks that mostly start at multiples of ten, such as draws at 20
  /// to 22, hero upgrades at 30 to 34 and arena at 120 to 128, with unused numbers between blocks.
  /// Duplicate values would compile but would make two commands indistinguishable. ERROR is the 0
  /// default.
  /// </summary>
  public enum Cmds {
    ERROR = 0,
    LOGIN = 1,
    NEW_DAY_NOTICE = 2,
    HEART_BEAT = 3,
    PAY_NOTICE = 4,
    GET_CHAT_TOKEN = 5,
    UNLOCK_ARENA = 10,
    UNLOCK_STORE = 11,
    UNLOCK_CHALLENGE = 12,
    FREE_DRAW = 20,
    SINGLE_DRAW = 21,
    MULTI_DRAW = 22,
    HERO_STAR_UP = 30,
    HERO_QUALITY_UP = 31,
    HERO_EXP_UP = 32,
    FUSE_HERO = 33,
    EXCHANGE_SHARD = 34,
    ACCEPT_MISSION = 40,
    SWEEP_MISSION = 41,
    EQUIP_LEVEL_UP = 50,
    EQUIP_QUALITY_UP = 51,
    TEAM_SELECT = 60,
    ACCEPT_STORY = 70,
    SWEEP_STORY = 71,
    GET_STORY_REWARD = 72,
    GET_STORY_STAR_REWARD = 73,
    RESET_ELITE_STORY_TIMES = 74,
    ACCEPT_DUNGEON = 80,
    SWEEP_DUNGEON = 81,
    BUY_GOLD = 100,
    BUY_POPCORN = 101,
    BUY_GOODS = 102,
    BUY_CHEST = 103,
    CHALLENGE_BOSS = 110,
    GET_CHALLENGE_REWARD = 111,
    STRENGTHEN_CHALLENGE_TEAM = 112,
    THROUGH_CHALLENGE_FLOOR = 113,
    GET_CHALLENGE_STAR_REWARD = 114,
    ARENA_FIGHT = 120,
    ARENA_RANKING_LIST = 121,
    REFRESH_ARENA_OPPONENTS = 122,
    ADD_ARENA_TIMES = 123,
    ARENA_NOTICE = 124,
    ARENA_HISTORY = 125,
    ARENA_SCORE_REWARD = 126,
    ARENA_RANKING_REWARD = 127,
    ARENA_SPEED_UP_COOLDOWN = 128,
    BUY_ITEM = 130,
    REFRESH_STORE = 131,
    MAIL_NOTICE = 140,
    READ_MAIL = 141,
    SKILL_LEVEL_UP = 150,
    BUY_SKILL_POINT = 151,
    ACTIVITY_LIST = 160,
    ACTIVITY_PULL = 161,
    ACTIVITY_GET = 162,
    ACTIVITY_BUY = 163,
    ACTIVITY_SUBMIT = 164,
    ACTIVITY_CHANGED = 165,
    CROWD_FUNING_GET = 166,
    DAILY_TASK_PULL = 170,
    DAILY_TASK_GET = 171,
    STORY_TASK_GET = 172,
    BATTLE_OPERATION = 180,
    SET_CLIENT_RECORD = 190,
    GM_REWARD_NOTICE = 200,
    GUILD_CREATE = 210,
    GUILD_APPLY = 211,
    GUILD_JOIN_NOTICE = 212,
    GUILD_QUIT = 213,
    GUILD_APPLICATION_LIST = 214,
    GUILD_INFO = 215,
    GUILD_ANNOUNCE = 216,
    GUILD_KICK = 217,
    GUILD_DEMISE = 218,
    GUILD_PROMOTION = 219,
    GUILD_DEMOTION = 220,
    GUILD_DISSOLVE = 221,
    GUILD_APPROVAL = 222,
    GUILD_SET = 223,
    GUILD_QUIT_NOTICE = 224,
    GUILD_LIST = 225,
    GUILD_DETAIL = 226,
    GUILD_ANNOUNCEMENT = 227,
    GUILD_SEARCH = 228,
    GUILD_FAST_JOIN = 229,
    GUILD_NEW_APPLICATION = 230,
    GUILD_RESEARCH = 231,
    GUILD_SLOTS_PLAY = 232,
    GUILD_SLOTS_CHANGE = 233,
    GUILD_SLOTS_ACCEPT = 234,
    GUILD_FIELD_WORK_START = 235,
    GUILD_FIELD_WORK_SPEED_UP = 236,
    GUILD_FIELD_WORK_REWARD = 237,
    GUILD_TRAIN_START = 238,
    GUILD_TRAIN_SETTLE = 239,
    GUILD_TRAIN_OPEN = 240,
    GUILD_RED_PACKET_CAPTURE = 241,
    GUILD_RED_PACKET_SEND = 242,
    GUILD_RED_PACKET_LIST = 243,
    GUILD_RED_PACKET_DETAIL = 244,
    GUILD_APPLICATION_DETAIL = 245,
    GUILD_MATCH_SIGN_UP = 246,
    GUILD_MATCH_RESULTS = 247,
    GUILD_MATCH_BUY = 248,
    GUILD_MATCH_STATUS = 249,
    TROOP_INFO = 250,
    TROOP_CREATE = 251,
    TROOP_FAST_JOIN = 252,
    TROOP_JOIN = 253,
    TROOP_QUIT = 254,
    TROOP_CHANGE_HERO = 255,
    TROOP_CHANGED = 256,
    TROOP_SET = 257,
    TROOP_FIGHT = 258,
    GUILD_MATCH_RESULTS_DATA = 260,
    BATTLE_VIDEO = 261,
    GUILD_MATCH_RANKING_LIST_DATA = 262,
    GUILD_MATCH_RANKING_LIST = 270,
    ACTIVITY_GET_POPCORN = 280,
    ACTIVITY_WISH_POOL_SET = 281,
    ACTIVITY_WISH_POOL_GET = 282,
    ACTIVITY_LEVEL_GIFT = 283,
    ACTIVITY_PROGRESS_ACTIVTY_GET = 284,
    ACTIVITY_EXCHANGE = 285,
    ACTIVITY_LOTTERY = 286,
    BUY_VIP_GIFT = 290,
    GET_RANKING_LIST = 300,
    GET_ROLE_SUMMARY = 310,
    SET_HEAD = 311,
    TECH_UP = 320,
    TECH_RESET = 321,
    HOLLYWOOD_EXP_UP = 330,
  }
  
  public enum Codes {
    INVITE_CODE = 0,
    MOBILE = 1,
    CD_KEY = 2,
  }
  
  public enum CombatResults {
    KO = 0,
    ROUND_LIMIT = 1,
  }
  
  public enum DiamondCosts {
    BUY_POPCORN_COST = 0,
    BUY_GOLD_COST = 1,
    RESET_ELITE_STORY = 2,
    PVP_TIMES = 3,
    REFRESH_STORE_COST = 4,
    PVP_REFRESH_OPPONENT = 5,
    BUY_SKILL_POINT_COST = 6,
    SPEED_UP_ARENA_COOLDOWN = 7,
    GUILD_SLOTS_CHANGE_COST = 8,
    TECH_RESET_COST = 9,
  }
  
  /// <summary>
  /// The four directions run clockwise from 0 to 3, so (value + 1) % 4 gives the next direction
  /// clockwise.
  /// </summary>
  public enum Dirs {
    LEFT = 0,
    UP = 1,
    RIGHT = 2,
    DOWN = 3,
  }
  
  public enum Equips {
    WEAPON = 0,
    CLOTHES = 1,
    TROUSERS = 2,
    SHOES = 3,
  }
  
  public enum ExploreBuffs {
    ATK_BUFF = 0,
    BOSS_HP_DEBUFF = 1,
    RAGE_BUFF = 2,
  }
  
  public enum Functions {
    DUNGEON_FUNC = 0,
    MISSION_FUNC = 1,
    ARENA_FUNC = 2,
    STORE_FUNC = 3,
    CHALLENGE_FUNC = 4,
    GUILD_FUNC = 5,
    DAILY_TASK_FUNC = 6,
    TROOP_FUNC = 7,
  }
  
  public enum Gears {
    SPRING = 0,
    TRANSPORT = 1,
    GATEWAY = 2,
    ICE = 3,
    STAB = 4,
    BOMB = 5,
    REST = 6,
    TRAP = 7,
    BLOCK = 8,
  }
  
  public enum Genders {
    FEMALE = 0,
    MALE = 1,
    BI = 2,
    ASEXUAL = 3,
  }
  
  /// <summary>
  /// Starts at 1, so default(GuildMatchStatuses), which is 0, names no status.
  /// </summary>
  public enum GuildMatchStatuses {
    REST_STATUS = 1,
    SIGN_UP_STATUS = 2,
    WAIT_STATUS = 3,
    COMBAT_STATUS = 4,
  }
  
  public enum GuildMatchTypes {
    POINTS_MATCH = 0,
    KO_MATCH = 1,
  }
  
  public enum GuildResearchTypes {
    GUILD_LEVEL = 0,
    SLOTS_PLAY_TIMES = 1,
    SLOTS_CHANGE_TIMES = 2,
    RED_PACKET_GOLD = 3,
    RED_PACKET_DIAMOND = 4,
    RED_PACKET_SEND_TIMES = 5,
    RED_PACKET_CAPTURE_TIMES = 6,
    TRAIN_EXP = 7,
    FIELD_WORK_TIME = 8,
  }
  
  /// <summary>
  /// Starts at 1, so 0 names no item. EXP_I through EXP_VI occupy 4 to 9 in sequence.
  /// </summary>
  public enum Items {
    GOLD_ITEM = 1,
    SILVER = 2,
    TICKET = 3,
    EXP_I = 4,
    EXP_II = 5,
    EXP_III = 6,
    EXP_IV = 7,
    EXP_V = 8,
    EXP_VI = 9,
    UNIVERSAL_HERO_SHARD = 10,
    GUILD_COIN = 11,
    RED_PACKET_TICKET = 12,
    GUILD_MATCH_COIN = 13,
    TECH_POINT = 14,
    MYSTICAL_TICKET = 15,
    AGENT_ESSENCE = 16,
  }
  
  /// <summary>
  /// Values 1 and 2 are skipped: COMPLETE is 0 and STEPS jumps to 3.
  /// </summary>
  public enum LevelStarConditions {
    COMPLETE = 0,
    STEPS = 3,
    ROUNDS = 4,
    HP_REMAIN = 5,
  }
  
  public enum Levels {
    DEFEAT = 0,
    ASSASSINATE = 1,
  }
  
  public enum Limits {
    BUY_POPCORN_TIMES_LMT = 0,
    BUY_GOLD_TIMES_LMT = 1,
    RESET_ELITE_STORY_TIMES_LMT = 2,
    SWEEP_STORY_TIMES_LMT = 3,
    SKIP_BATTLE_SECONDS_LMT = 4,
    ARENA_BATTLE_COOLDOWN_SECONDS_LMT = 5,
    ARENA_LOSE_SCORE_LMT = 6,
    SKILL_POINT_COOLDOWN_SECONDS_LMT = 7,
    MISSION_COOLDOWN_SECONDS_LMT = 8,
    DAILY_TASK_OPEN_LMT = 9,
    GUILD_MATCH_AUTO_SIGN_LMT = 10,
    SWEEP_DUNGEON_LMT = 11,
    SEND_GUILD_RED_PACKET_LMT = 12,
    CREATE_GUILD_LMT = 13,
    DAILY_TASKS_LMT = 14,
    FREE_GOLD_SINGLE_DRAW_COOL_DOWN = 15,
    BUY_SKILL_POINT_TIMES = 16,
  }
  
  public enum MissionTypes {
    GOLD_MISSION = 0,
    EXP_MISSION = 1,
    SHARD_MISSION = 2,
  }
  
  public enum PayTypes {
    MONTH_CARD = 0,
    PAY_DIAMOND = 1,
  }
  
  /// <summary>
  /// Buff-caused sources reuse the Buffs numbering: SOURCE_BUFF_BURN 0, BLEED 1, POISON 2, GAIN 6
  /// and WEAK 7 match Buffs.BURN, BLEED, POISON, GAIN and WEAK. SOURCE_SKILL is 20, beyond every
  /// buff value.
  /// </summary>
  public enum PropertyChangedSource {
    SOURCE_BUFF_BURN = 0,
    SOURCE_BUFF_BLEED = 1,
    SOURCE_BUFF_POISON = 2,
    SOURCE_BUFF_GAIN = 6,
    SOURCE_BUFF_WEAK = 7,
    SOURCE_SKILL = 20,
  }
  
  /// <summary>
  /// Uses its own numbering, which does not line up with PropertyType. ATK_CHANGED is 3 while
  /// PropertyType.ATK is 0, so converting between the two needs an explicit mapping rather than a
  /// cast.
  /// </summary>
  public enum PropertyChanges {
    RAGE_CHANGED = 0,
    DEBUFF_ROUND_CHANGED = 1,
    HP_CHANGED = 2,
    ATK_CHANGED = 3,
    DEF_CHANGED = 4,
    DEBUFF_CLEAR = 5,
    SPD_CHANGED = 6,
    CRI_RATE_CHANGED = 7,
    CRI_HURT_CHANGED = 8,
    CRI_HURT_REDUCE_CHANGED = 9,
    HURT_ADD_CHANGED = 10,
    HURT_REDUCE_CHANGED = 11,
    CRI_RATE_REDUCE_CHANGED = 12,
  }
  
  /// <summary>
  /// Values 0 to 3 match BaseProperties and 4 to 9 match AdditionalProperties; RATING at 10 has no
  /// counterpart in either.
  /// </summary>
  public enum PropertyType {
    ATK = 0,
    DEF = 1,
    HP = 2,
    SPD = 3,
    CRI_RATE = 4,
    CRI_HURT = 5,
    CRI_HURT_REDUCE = 6,
    HURT_ADD = 7,
    HURT_REDUCE = 8,
    CRI_RATE_REDUCE = 9,
    RATING = 10,
  }
  
  /// <summary>
  /// Values 1, 3, 6, 10 and 15 are not consecutive, so the five colors cannot serve as array
  /// indices 0 to 4 or be looped as 1 through 5. Comparing by value still orders them from WHITE to
  /// ORANGE.
  /// </summary>
  public enum QualityColors {
    WHITE = 1,
    GREEN = 3,
    BLUE = 6,
    PURPLE = 10,
    ORANGE = 15,
  }
  #endregion
  
}
