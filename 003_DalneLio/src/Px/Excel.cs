/*
 * Defines numeric codes for game concepts: request results, red packet, reward and store cost
 * kinds, reward sources, skill slots, summary types, training-room and unlock states. Every member
 * carries an explicit value, so reordering members keeps each number intact, which matters
 * wherever these values are stored, compared or cast from integers. No logic lives here.
 */
namespace DalneLio.Px
{
    public enum RedPacketType
    {
        Diamond = 0,
        Gold = 1,
    }

    /// <summary>
    /// SUCCESS is 1, not 0, so a default-initialized RequestStatus reads as CLIENT_FORBIDDEN rather
    /// than success.
    /// </summary>
    public enum RequestStatus
    {
        CLIENT_FORBIDDEN = 0,
        SUCCESS = 1,
        SERVER_ERROR = 2,
        DATA_ERROR = 3,
        SERVER_MAINTAIN = 4,
        OLD_VERSION = 5,
        LOGIN_IN_OTHER_LOCATION = 6,
        BAD_PARAM = 7,
        FORBIDDEN = 8,
        SERVER_BUSY = 9,
        EXPIRED = 10,
        NAME_USED = 11,
        GUILD_FULL = 12,
        GUILD_NOT_EXISTS = 13,
        NEED_LEVEL = 14,
        PERMISSION_DENIED = 15,
        IN_GUILD = 16,
        OUT_GUILD = 17,
        GUILD_APPLICATIONS_FULL = 18,
        LEADER_QUIT_FORBIDDEN = 19,
        GUILD_MEMBER_OUT = 20,
        GUILD_FAST_JOIN_FAILED = 21,
        GUILD_RESEARCH_DAY_LIMIT = 22,
        GUILD_RESEARCH_FULL = 23,
        IN_TROOP = 24,
        TROOP_FAST_JOIN_FAILED = 25,
        TROOP_FULL = 26,
        SENSITIVE_WORDS = 27,
        MATCH_NOT_START = 28,
        NO_MEMBER_SIGN_UP = 29,
        NO_MATCH = 30,
        CD_KEY_INVALID = 31,
        CD_KEY_USED = 32,
        CD_KEY_TYPE_USED = 33,
        ERROR_TEXT = 34,
    }

    /// <summary>
    /// None uses -1 so it sits apart from the sources numbered 0 to 13.
    /// </summary>
    public enum RewardSourceEnum
    {
        None = -1,
        Story = 0,
        Dungeon = 1,
        Challeng = 2,
        Mission = 3,
        Activity = 4,
        BattleCheckout = 5,
        FieldWork = 6,
        Arena = 7,
        GM = 8,
        Guild = 9,
        GuildMatch = 10,
        Vip = 11,
        StoryTask = 12,
        Hollywood = 13,
    }

    /// <summary>
    /// No member has value 2, so casting 2 to RewardType yields an unnamed value; Character is 3.
    /// </summary>
    public enum RewardType
    {
        Gold = 0,
        Diamond = 1,
        Character = 3,
        Shard = 4,
        Material = 5,
        Misc = 6,
    }

    /// <summary>
    /// Values run 0 to 4, so a member can serve as a zero-based index over five slots.
    /// </summary>
    public enum SkillIndexEuum
    {
        Knockout = 0,
        Skill2 = 1,
        Skill3 = 2,
        Skill4 = 3,
        Skill5 = 4,
    }

    public enum StoreCostType
    {
        Gold = 0,
        Diamond = 1,
        Misc = 2,
    }

    public enum SummaryTypeEnum
    {
        Normal = 0,
        PVP = 1,
        CopyRole = 2,
        GuildVideon = 3,
        Challenge = 4,
    }

    public enum TargetChargeWindowEnum
    {
        CHARGE = 0,
        VIP = 1,
    }

    public enum TipsShowType
    {
        NotShow = 0,
        Delay = 1,
        RealTime = 2,
    }

    public enum TrainPostionStatus
    {
        Locked = 0,
        CanUnlock = 1,
        Idle = 2,
        Training = 3,
        Done = 4,
    }

    public enum TrainPostionUnlockType
    {
        Level = 0,
        Vip = 1,
    }

    public enum TrainingRoomUpgradeStatus
    {
        Idle = 0,
        Upgrade = 1,
        ConstructDone = 2,
    }

    /// <summary>
    /// None is -1; the other members count up from 0 to 6.
    /// </summary>
    public enum UnlockFuntionType
    {
        None = -1,
        EquipLable = 0,
        SkillLable = 1,
        DailyTask = 2,
        BuyGoldButton = 3,
        BuyPopcornButton = 4,
        HardStoryButton = 5,
        HeroTech = 6,
    }

    public enum UnlockStatus
    {
        NeedUnlock = 0,
        Unlocked = 1,
        Locked = 2,
        AlreadyGotten = 3,
    }
}
