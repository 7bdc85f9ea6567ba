/*
 * Holds a role's whole state as a protobuf-lite message. It has five scalar fields, a repeated int
 * list of client records and nineteen nested message fields, and every non-list field has a
 * presence flag. A Role is created or edited through Builder. The Builder shares a read-only
 * instance until the first change, then copies it in PrepareBuilder, and BuildPartial freezes the
 * list and hands the instance out. Parsing runs the Builder's MergeFrom loop over wire tags and
 * merges a repeated nested field into the value already read. WriteTo caches the size first, then
 * writes only present fields in field-number order.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Role : pb::GeneratedMessageLite<Role, Role.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the starting result of every
    /// new Builder. MakeReadOnly freezes its empty list, so it cannot be changed through a builder
    /// that still shares it.
    /// </summary>
    private static readonly Role defaultInstance = new Role().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so MergeFrom can binary-search them. Each position pairs with the
    /// tag at the same position in _roleFieldTags: for example, index 0 'activityData' pairs with
    /// 194 = 24&lt;&lt;3|2, and index 4 'clientRecord' pairs with 56 = 7&lt;&lt;3|0. Reordering one
    /// array without the other would map a name to the wrong field.
    /// </summary>
    private static readonly string[] _roleFieldNames = new string[] { "activityData", "arena", "bag", "challenge", "clientRecord", "diamond", "drawCard", "dungeons", "exp", "gold", "guildData", "head", "heros", "level", "mails", "missions", "name", "popcorn", "skillPoint", "store", "storyTasks", "storys", "tech", "time", "vip" };
    private static readonly uint[] _roleFieldTags = new uint[] { 194, 162, 90, 138, 56, 40, 122, 146, 24, 34, 170, 64, 50, 16, 98, 130, 10, 114, 82, 154, 202, 106, 74, 186, 178 };

    private Role() { }
    public static Role DefaultInstance {
      get { return defaultInstance; }
    }
    public override Role DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Role ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Every singular field keeps a presence flag separate from its value, so an explicitly set
    /// default can be told apart from an absent field; WriteTo, Equals and GetHashCode all check
    /// the flag. Name is read under tag 10 = 1&lt;&lt;3|2, length-delimited.
    /// </summary>
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    /// <summary>
    /// Level is read under tag 16 = 2&lt;&lt;3|0, a varint. Under the int32 encoding, a negative
    /// level takes ten bytes on the wire.
    /// </summary>
    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    /// <summary>
    /// Exp is read under tag 24 = 3&lt;&lt;3|0.
    /// </summary>
    public const int ExpFieldNumber = 3;
    private bool hasExp;
    private int exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    /// <summary>
    /// Gold is read under tag 34 = 4&lt;&lt;3|2. Like every nested field, it is stored as a
    /// length-delimited sub-message.
    /// </summary>
    public const int GoldFieldNumber = 4;
    private bool hasGold;
    private global::com.zenvovex.px.protocol.protobuf.GoldData gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GoldData Gold {
      // The backing field stays null until set or parsed. The getter substitutes
      // GoldData.DefaultInstance so readers do not get null, while HasGold still reports absence.
      get { return gold_ ?? global::com.zenvovex.px.protocol.protobuf.GoldData.DefaultInstance; }
    }

    /// <summary>
    /// Diamond is read under tag 40 = 5&lt;&lt;3|0.
    /// </summary>
    public const int DiamondFieldNumber = 5;
    private bool hasDiamond;
    private int diamond_ = 0;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }

    /// <summary>
    /// Heros is read under tag 50 = 6&lt;&lt;3|2. It holds a single HeroData message, not a list.
    /// </summary>
    public const int HerosFieldNumber = 6;
    private bool hasHeros;
    private global::com.zenvovex.px.protocol.protobuf.HeroData heros_;
    public bool HasHeros {
      get { return hasHeros; }
    }
    public global::com.zenvovex.px.protocol.protobuf.HeroData Heros {
      get { return heros_ ?? global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance; }
    }

    public const int ClientRecordFieldNumber = 7;
    /// <summary>
    /// Repeated field with no presence flag: it counts as present exactly when Count &gt; 0. It is
    /// a PopsicleList so that MakeReadOnly can freeze it once the Role is built.
    /// </summary>
    private pbc::PopsicleList<int> clientRecord_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ClientRecordList {
      // Callers get a read-only wrapper. Changes go through Builder.ClientRecordList or the
      // Add/Set methods.
      get { return pbc::Lists.AsReadOnly(clientRecord_); }
    }
    public int ClientRecordCount {
      get { return clientRecord_.Count; }
    }
    public int GetClientRecord(int index) {
      return clientRecord_[index];
    }

    /// <summary>
    /// Head is read under tag 64 = 8&lt;&lt;3|0.
    /// </summary>
    public const int HeadFieldNumber = 8;
    private bool hasHead;
    private int head_ = 0;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    /// <summary>
    /// Tech is read under tag 74 = 9&lt;&lt;3|2.
    /// </summary>
    public const int TechFieldNumber = 9;
    private bool hasTech;
    private global::com.zenvovex.px.protocol.protobuf.TechData tech_;
    public bool HasTech {
      get { return hasTech; }
    }
    public global::com.zenvovex.px.protocol.protobuf.TechData Tech {
      get { return tech_ ?? global::com.zenvovex.px.protocol.protobuf.TechData.DefaultInstance; }
    }

    /// <summary>
    /// SkillPoint is read under tag 82 = 10&lt;&lt;3|2.
    /// </summary>
    public const int SkillPointFieldNumber = 10;
    private bool hasSkillPoint;
    private global::com.zenvovex.px.protocol.protobuf.SkillPointData skillPoint_;
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    public global::com.zenvovex.px.protocol.protobuf.SkillPointData SkillPoint {
      get { return skillPoint_ ?? global::com.zenvovex.px.protocol.protobuf.SkillPointData.DefaultInstance; }
    }

    /// <summary>
    /// Bag is read under tag 90 = 11&lt;&lt;3|2.
    /// </summary>
    public const int BagFieldNumber = 11;
    private bool hasBag;
    private global::com.zenvovex.px.protocol.protobuf.Bag bag_;
    public bool HasBag {
      get { return hasBag; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Bag Bag {
      get { return bag_ ?? global::com.zenvovex.px.protocol.protobuf.Bag.DefaultInstance; }
    }

    /// <summary>
    /// Mails is read under tag 98 = 12&lt;&lt;3|2.
    /// </summary>
    public const int MailsFieldNumber = 12;
    private bool hasMails;
    private global::com.zenvovex.px.protocol.protobuf.MailData mails_;
    public bool HasMails {
      get { return hasMails; }
    }
    public global::com.zenvovex.px.protocol.protobuf.MailData Mails {
      get { return mails_ ?? global::com.zenvovex.px.protocol.protobuf.MailData.DefaultInstance; }
    }

    /// <summary>
    /// Storys is read under tag 106 = 13&lt;&lt;3|2.
    /// </summary>
    public const int StorysFieldNumber = 13;
    private bool hasStorys;
    private global::com.zenvovex.px.protocol.protobuf.StoryData storys_;
    public bool HasStorys {
      get { return hasStorys; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoryData Storys {
      get { return storys_ ?? global::com.zenvovex.px.protocol.protobuf.StoryData.DefaultInstance; }
    }

    /// <summary>
    /// Popcorn is read under tag 114 = 14&lt;&lt;3|2, the last tag below 128 that still fits in one
    /// varint byte.
    /// </summary>
    public const int PopcornFieldNumber = 14;
    private bool hasPopcorn;
    private global::com.zenvovex.px.protocol.protobuf.PopcornData popcorn_;
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public global::com.zenvovex.px.protocol.protobuf.PopcornData Popcorn {
      get { return popcorn_ ?? global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance; }
    }

    /// <summary>
    /// DrawCard is read under tag 122 = 15&lt;&lt;3|2. Field 15 is the highest field number whose
    /// length-delimited tag fits in one byte.
    /// </summary>
    public const int DrawCardFieldNumber = 15;
    private bool hasDrawCard;
    private global::com.zenvovex.px.protocol.protobuf.DrawCardData drawCard_;
    public bool HasDrawCard {
      get { return hasDrawCard; }
    }
    public global::com.zenvovex.px.protocol.protobuf.DrawCardData DrawCard {
      get { return drawCard_ ?? global::com.zenvovex.px.protocol.protobuf.DrawCardData.DefaultInstance; }
    }

    /// <summary>
    /// Missions is read under tag 130 = 16&lt;&lt;3|2. From field 16 on, every tag needs two varint
    /// bytes, which the size computation includes.
    /// </summary>
    public const int MissionsFieldNumber = 16;
    private bool hasMissions;
    private global::com.zenvovex.px.protocol.protobuf.MissionData missions_;
    public bool HasMissions {
      get { return hasMissions; }
    }
    public global::com.zenvovex.px.protocol.protobuf.MissionData Missions {
      get { return missions_ ?? global::com.zenvovex.px.protocol.protobuf.MissionData.DefaultInstance; }
    }

    /// <summary>
    /// Challenge is read under tag 138 = 17&lt;&lt;3|2.
    /// </summary>
    public const int ChallengeFieldNumber = 17;
    private bool hasChallenge;
    private global::com.zenvovex.px.protocol.protobuf.ChallengeData challenge_;
    public bool HasChallenge {
      get { return hasChallenge; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ChallengeData Challenge {
      get { return challenge_ ?? global::com.zenvovex.px.protocol.protobuf.ChallengeData.DefaultInstance; }
    }

    /// <summary>
    /// Dungeons is read under tag 146 = 18&lt;&lt;3|2.
    /// </summary>
    public const int DungeonsFieldNumber = 18;
    private bool hasDungeons;
    private global::com.zenvovex.px.protocol.protobuf.DungeonData dungeons_;
    public bool HasDungeons {
      get { return hasDungeons; }
    }
    public global::com.zenvovex.px.protocol.protobuf.DungeonData Dungeons {
      get { return dungeons_ ?? global::com.zenvovex.px.protocol.protobuf.DungeonData.DefaultInstance; }
    }

    /// <summary>
    /// Store is read under tag 154 = 19&lt;&lt;3|2.
    /// </summary>
    public const int StoreFieldNumber = 19;
    private bool hasStore;
    private global::com.zenvovex.px.protocol.protobuf.StoreData store_;
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoreData Store {
      get { return store_ ?? global::com.zenvovex.px.protocol.protobuf.StoreData.DefaultInstance; }
    }

    /// <summary>
    /// Arena is read under tag 162 = 20&lt;&lt;3|2.
    /// </summary>
    public const int ArenaFieldNumber = 20;
    private bool hasArena;
    private global::com.zenvovex.px.protocol.protobuf.ArenaData arena_;
    public bool HasArena {
      get { return hasArena; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaData Arena {
      get { return arena_ ?? global::com.zenvovex.px.protocol.protobuf.ArenaData.DefaultInstance; }
    }

    /// <summary>
    /// GuildData is read under tag 170 = 21&lt;&lt;3|2. The property shares its name with its
    /// message type, so code inside this class spells the type with its full namespace.
    /// </summary>
    public const int GuildDataFieldNumber = 21;
    private bool hasGuildData;
    private global::com.zenvovex.px.protocol.protobuf.GuildData guildData_;
    public bool HasGuildData {
      get { return hasGuildData; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildData GuildData {
      get { return guildData_ ?? global::com.zenvovex.px.protocol.protobuf.GuildData.DefaultInstance; }
    }

    /// <summary>
    /// Vip is read under tag 178 = 22&lt;&lt;3|2.
    /// </summary>
    public const int VipFieldNumber = 22;
    private bool hasVip;
    private global::com.zenvovex.px.protocol.protobuf.VipData vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public global::com.zenvovex.px.protocol.protobuf.VipData Vip {
      get { return vip_ ?? global::com.zenvovex.px.protocol.protobuf.VipData.DefaultInstance; }
    }

    /// <summary>
    /// Time is read under tag 186 = 23&lt;&lt;3|2.
    /// </summary>
    public const int TimeFieldNumber = 23;
    private bool hasTime;
    private global::com.zenvovex.px.protocol.protobuf.TimeData time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public global::com.zenvovex.px.protocol.protobuf.TimeData Time {
      get { return time_ ?? global::com.zenvovex.px.protocol.protobuf.TimeData.DefaultInstance; }
    }

    /// <summary>
    /// ActivityData is read under tag 194 = 24&lt;&lt;3|2.
    /// </summary>
    public const int ActivityDataFieldNumber = 24;
    private bool hasActivityData;
    private global::com.zenvovex.px.protocol.protobuf.ActivityData activityData_;
    public bool HasActivityData {
      get { return hasActivityData; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ActivityData ActivityData {
      get { return activityData_ ?? global::com.zenvovex.px.protocol.protobuf.ActivityData.DefaultInstance; }
    }

    /// <summary>
    /// StoryTasks is read under tag 202 = 25&lt;&lt;3|2, the highest field number in this message.
    /// </summary>
    public const int StoryTasksFieldNumber = 25;
    private bool hasStoryTasks;
    private global::com.zenvovex.px.protocol.protobuf.StoryTaskData storyTasks_;
    public bool HasStoryTasks {
      get { return hasStoryTasks; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoryTaskData StoryTasks {
      get { return storyTasks_ ?? global::com.zenvovex.px.protocol.protobuf.StoryTaskData.DefaultInstance; }
    }

    /// <summary>
    /// Role has no required fields of its own. It counts as initialized when every present nested
    /// message is initialized; absent nested fields are skipped even though their getters would
    /// return a default instance. The first failing field ends the check with false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasGold) {
          if (!Gold.IsInitialized) return false;
        }
        if (HasHeros) {
          if (!Heros.IsInitialized) return false;
        }
        if (HasTech) {
          if (!Tech.IsInitialized) return false;
        }
        if (HasSkillPoint) {
          if (!SkillPoint.IsInitialized) return false;
        }
        if (HasBag) {
          if (!Bag.IsInitialized) return false;
        }
        if (HasMails) {
          if (!Mails.IsInitialized) return false;
        }
        if (HasStorys) {
          if (!Storys.IsInitialized) return false;
        }
        if (HasPopcorn) {
          if (!Popcorn.IsInitialized) return false;
        }
        if (HasDrawCard) {
          if (!DrawCard.IsInitialized) return false;
        }
        if (HasMissions) {
          if (!Missions.IsInitialized) return false;
        }
        if (HasChallenge) {
          if (!Challenge.IsInitialized) return false;
        }
        if (HasDungeons) {
          if (!Dungeons.IsInitialized) return false;
        }
        if (HasStore) {
          if (!Store.IsInitialized) return false;
        }
        if (HasArena) {
          if (!Arena.IsInitialized) return false;
        }
        if (HasGuildData) {
          if (!GuildData.IsInitialized) return false;
        }
        if (HasVip) {
          if (!Vip.IsInitialized) return false;
        }
        if (HasTime) {
          if (!Time.IsInitialized) return false;
        }
        if (HasActivityData) {
          if (!ActivityData.IsInitialized) return false;
        }
        if (HasStoryTasks) {
          if (!StoryTasks.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so this message's size is cached before any bytes go out.
    /// Fields are then written in ascending field number, 1 to 25, not in the alphabetical order of
    /// _roleFieldNames; that is why each call picks its name by index, e.g. field_names[16] is
    /// 'name' and field_names[13] is 'level'.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _roleFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[16], Name);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[13], Level);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[8], Exp);
      }
      if (hasGold) {
        output.WriteMessage(4, field_names[9], Gold);
      }
      if (hasDiamond) {
        output.WriteInt32(5, field_names[5], Diamond);
      }
      if (hasHeros) {
        output.WriteMessage(6, field_names[12], Heros);
      }
      // Skipped when the list is empty. CalcSerializedSize counts one tag byte plus the varint
      // length of each element for this list.
      if (clientRecord_.Count > 0) {
        output.WriteInt32Array(7, field_names[4], clientRecord_);
      }
      if (hasHead) {
        output.WriteInt32(8, field_names[11], Head);
      }
      if (hasTech) {
        output.WriteMessage(9, field_names[22], Tech);
      }
      if (hasSkillPoint) {
        output.WriteMessage(10, field_names[18], SkillPoint);
      }
      if (hasBag) {
        output.WriteMessage(11, field_names[2], Bag);
      }
      if (hasMails) {
        output.WriteMessage(12, field_names[14], Mails);
      }
      if (hasStorys) {
        output.WriteMessage(13, field_names[21], Storys);
      }
      if (hasPopcorn) {
        output.WriteMessage(14, field_names[17], Popcorn);
      }
      if (hasDrawCard) {
        output.WriteMessage(15, field_names[6], DrawCard);
      }
      if (hasMissions) {
        output.WriteMessage(16, field_names[15], Missions);
      }
      if (hasChallenge) {
        output.WriteMessage(17, field_names[3], Challenge);
      }
      if (hasDungeons) {
        output.WriteMessage(18, field_names[7], Dungeons);
      }
      if (hasStore) {
        output.WriteMessage(19, field_names[19], Store);
      }
      if (hasArena) {
        output.WriteMessage(20, field_names[1], Arena);
      }
      if (hasGuildData) {
        output.WriteMessage(21, field_names[10], GuildData);
      }
      if (hasVip) {
        output.WriteMessage(22, field_names[24], Vip);
      }
      if (hasTime) {
        output.WriteMessage(23, field_names[23], Time);
      }
      if (hasActivityData) {
        output.WriteMessage(24, field_names[0], ActivityData);
      }
      if (hasStoryTasks) {
        output.WriteMessage(25, field_names[20], StoryTasks);
      }
    }

    /// <summary>
    /// Cached total size; -1 means not computed yet. A built Role is not edited in place, because
    /// the Builder copies before any change, so a cached value stays valid for that instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds up the encoded size of every present field, tag included, and stores the total in the
    /// cache. Nested messages are counted by ComputeMessageSize, which adds the tag, the length
    /// prefix and the nested size. An all-absent Role gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Gold);
      }
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Diamond);
      }
      if (hasHeros) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, Heros);
      }
      {
        // This block runs even for an empty list and then adds 0. Example: [1, 300] gives data 1 +
        // 2 = 3 bytes, plus one byte for each of the two tags, 56 fitting in a single byte, for a
        // total of 5.
        int dataSize = 0;
        foreach (int element in ClientRecordList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * clientRecord_.Count;
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Head);
      }
      if (hasTech) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Tech);
      }
      if (hasSkillPoint) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, SkillPoint);
      }
      if (hasBag) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, Bag);
      }
      if (hasMails) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, Mails);
      }
      if (hasStorys) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, Storys);
      }
      if (hasPopcorn) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, Popcorn);
      }
      if (hasDrawCard) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, DrawCard);
      }
      if (hasMissions) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, Missions);
      }
      if (hasChallenge) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, Challenge);
      }
      if (hasDungeons) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, Dungeons);
      }
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, Store);
      }
      if (hasArena) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, Arena);
      }
      if (hasGuildData) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, GuildData);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, Vip);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, Time);
      }
      if (hasActivityData) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, ActivityData);
      }
      if (hasStoryTasks) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, StoryTasks);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so two Roles that Equals
      // accepts produce the same hash. Absent fields contribute nothing. Nested messages use their
      // own GetHashCode.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      if (hasHeros) hash ^= heros_.GetHashCode();
      // Each list element is XORed in. Because XOR ignores order, this still agrees with Equals,
      // which compares elements in order.
      foreach(int i in clientRecord_)
        hash ^= i.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasTech) hash ^= tech_.GetHashCode();
      if (hasSkillPoint) hash ^= skillPoint_.GetHashCode();
      if (hasBag) hash ^= bag_.GetHashCode();
      if (hasMails) hash ^= mails_.GetHashCode();
      if (hasStorys) hash ^= storys_.GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      if (hasDrawCard) hash ^= drawCard_.GetHashCode();
      if (hasMissions) hash ^= missions_.GetHashCode();
      if (hasChallenge) hash ^= challenge_.GetHashCode();
      if (hasDungeons) hash ^= dungeons_.GetHashCode();
      if (hasStore) hash ^= store_.GetHashCode();
      if (hasArena) hash ^= arena_.GetHashCode();
      if (hasGuildData) hash ^= guildData_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasActivityData) hash ^= activityData_.GetHashCode();
      if (hasStoryTasks) hash ^= storyTasks_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Role other = obj as Role;
      // Anything that is not a Role, including null, is unequal. From here on, each field must
      // match in presence flag and, when present, in value.
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      if (hasHeros != other.hasHeros || (hasHeros && !heros_.Equals(other.heros_))) return false;
      // The lists must have the same length and equal elements in the same order, so [1,2] and
      // [2,1] are unequal.
      if (clientRecord_.Count != other.clientRecord_.Count) return false;
      for (int ix = 0; ix < clientRecord_.Count; ix++)
        if (!clientRecord_[ix].Equals(other.clientRecord_[ix])) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasTech != other.hasTech || (hasTech && !tech_.Equals(other.tech_))) return false;
      if (hasSkillPoint != other.hasSkillPoint || (hasSkillPoint && !skillPoint_.Equals(other.skillPoint_))) return false;
      if (hasBag != other.hasBag || (hasBag && !bag_.Equals(other.bag_))) return false;
      if (hasMails != other.hasMails || (hasMails && !mails_.Equals(other.mails_))) return false;
      if (hasStorys != other.hasStorys || (hasStorys && !storys_.Equals(other.storys_))) return false;
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      if (hasDrawCard != other.hasDrawCard || (hasDrawCard && !drawCard_.Equals(other.drawCard_))) return false;
      if (hasMissions != other.hasMissions || (hasMissions && !missions_.Equals(other.missions_))) return false;
      if (hasChallenge != other.hasChallenge || (hasChallenge && !challenge_.Equals(other.challenge_))) return false;
      if (hasDungeons != other.hasDungeons || (hasDungeons && !dungeons_.Equals(other.dungeons_))) return false;
      if (hasStore != other.hasStore || (hasStore && !store_.Equals(other.store_))) return false;
      if (hasArena != other.hasArena || (hasArena && !arena_.Equals(other.arena_))) return false;
      if (hasGuildData != other.hasGuildData || (hasGuildData && !guildData_.Equals(other.guildData_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasActivityData != other.hasActivityData || (hasActivityData && !activityData_.Equals(other.activityData_))) return false;
      if (hasStoryTasks != other.hasStoryTasks || (hasStoryTasks && !storyTasks_.Equals(other.storyTasks_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields print in field-number order under their wire names. Each singular field passes its
      // presence flag along with its raw backing value.
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("heros", hasHeros, heros_, writer);
      // The list has no flag; the library overload receives the whole list.
      PrintField("clientRecord", clientRecord_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("tech", hasTech, tech_, writer);
      PrintField("skillPoint", hasSkillPoint, skillPoint_, writer);
      PrintField("bag", hasBag, bag_, writer);
      PrintField("mails", hasMails, mails_, writer);
      PrintField("storys", hasStorys, storys_, writer);
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
      PrintField("drawCard", hasDrawCard, drawCard_, writer);
      PrintField("missions", hasMissions, missions_, writer);
      PrintField("challenge", hasChallenge, challenge_, writer);
      PrintField("dungeons", hasDungeons, dungeons_, writer);
      PrintField("store", hasStore, store_, writer);
      PrintField("arena", hasArena, arena_, writer);
      PrintField("guildData", hasGuildData, guildData_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("activityData", hasActivityData, activityData_, writer);
      PrintField("storyTasks", hasStoryTasks, storyTasks_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh Builder and finishes with BuildParsed.
    /// The registry variants pass the registry into the merge so that nested extension data can be
    /// resolved.
    /// </summary>
    public static Role ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Role ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Role ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Role ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Role ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Role ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Role ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Role ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so consecutive Roles can be pulled from
    /// one stream one at a time.
    /// </summary>
    public static Role ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Role ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the client-record list and returns the same instance. BuildPartial calls this when
    /// the Builder hands the instance out, so the list cannot change afterwards.
    /// </summary>
    private Role MakeReadOnly() {
      clientRecord_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance read-only; its first edit makes a copy, so this Role is
    /// left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Role prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Role, Builder> {
      private bool resultIsReadOnly;
      private Role result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // A new Builder shares the empty default; PrepareBuilder copies it before the first
        // change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Role cloneFrom) {
        // Shares the given instance instead of copying it. The read-only flag makes any later edit
        // copy first, so cloneFrom is left unchanged.
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every mutation. When the current result is shared, a fresh
      /// Role is created and the old content is merged into it. The flag is cleared before
      /// MergeFrom(original) so that MergeFrom's own PrepareBuilder call returns at once instead of
      /// recursing. Later calls are no-ops until BuildPartial shares the result again.
      /// </summary>
      private Role PrepareBuilder() {
        if (resultIsReadOnly) {
          Role original = result;
          result = new Role();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        // Reads the current result directly and does not copy, so a read-only builder can be
        // checked without allocating.
        get { return result.IsInitialized; }
      }
      protected override Role MessageBeingBuilt {
        // The base builder gets the mutable instance, so any access through it forces the
        // copy-on-write step.
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared default without copying. A Role handed out earlier keeps its
      /// content.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again at no cost. A mutable one is copied field by field
      /// into a new Builder, so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Role DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Role.DefaultInstance; }
      }
      /// <summary>
      /// No initialization check is done here; the base class's Build and BuildParsed add it. The
      /// builder is marked read-only so that the next edit copies instead of altering the Role just
      /// returned. Two calls in a row with no edit in between return the same object.
      /// </summary>
      public override Role BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Non-Role messages are handed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Role) {
          return MergeFrom((Role) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The default instance is detected by reference and skipped, which also makes the copy from
      /// a fresh builder cheap. Scalars present in other overwrite this builder's values. Nested
      /// messages go through the Merge methods, so their fields combine. List elements are
      /// appended: merging [1,2] into [3] gives [3,1,2].
      /// </summary>
      public override Builder MergeFrom(Role other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Role.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasGold) {
          MergeGold(other.Gold);
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.HasHeros) {
          MergeHeros(other.Heros);
        }
        if (other.clientRecord_.Count != 0) {
          result.clientRecord_.Add(other.clientRecord_);
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasTech) {
          MergeTech(other.Tech);
        }
        if (other.HasSkillPoint) {
          MergeSkillPoint(other.SkillPoint);
        }
        if (other.HasBag) {
          MergeBag(other.Bag);
        }
        if (other.HasMails) {
          MergeMails(other.Mails);
        }
        if (other.HasStorys) {
          MergeStorys(other.Storys);
        }
        if (other.HasPopcorn) {
          MergePopcorn(other.Popcorn);
        }
        if (other.HasDrawCard) {
          MergeDrawCard(other.DrawCard);
        }
        if (other.HasMissions) {
          MergeMissions(other.Missions);
        }
        if (other.HasChallenge) {
          MergeChallenge(other.Challenge);
        }
        if (other.HasDungeons) {
          MergeDungeons(other.Dungeons);
        }
        if (other.HasStore) {
          MergeStore(other.Store);
        }
        if (other.HasArena) {
          MergeArena(other.Arena);
        }
        if (other.HasGuildData) {
          MergeGuildData(other.GuildData);
        }
        if (other.HasVip) {
          MergeVip(other.Vip);
        }
        if (other.HasTime) {
          MergeTime(other.Time);
        }
        if (other.HasActivityData) {
          MergeActivityData(other.ActivityData);
        }
        if (other.HasStoryTasks) {
          MergeStoryTasks(other.StoryTasks);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Each binary tag is
      /// fieldNumber&lt;&lt;3|wireType, and the cases below match the values in _roleFieldTags plus
      /// 58 for the list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that identifies fields by name. The name is
          // binary-searched in the sorted table and swapped for its tag, e.g. 'level' becomes 16.
          // An unknown name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_roleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _roleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 that was not resolved from a name cannot appear in valid input, so
            // parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this Role was being read as a group, so control returns to
              // the reader of the enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any tag with no case of its own, including a known field number sent with an
              // unexpected wire type, is handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString writes into the result and returns whether a value was read; that
              // becomes the presence flag. If tag 10 appears more than once, the last value wins.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 34: {
              // When Gold was already read, the new bytes merge into the earlier value instead of
              // replacing it, as protobuf requires for a repeated singular message. The Gold
              // setter then stores the merged value and sets hasGold. BuildPartial skips the
              // nested initialization check; IsInitialized covers it later.
              global::com.zenvovex.px.protocol.protobuf.GoldData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GoldData.CreateBuilder();
              if (result.hasGold) {
                subBuilder.MergeFrom(Gold);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Gold = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
            case 50: {
              global::com.zenvovex.px.protocol.protobuf.HeroData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.HeroData.CreateBuilder();
              if (result.hasHeros) {
                subBuilder.MergeFrom(Heros);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Heros = subBuilder.BuildPartial();
              break;
            }
            case 56:
            // Tag 56 carries one varint element. Tag 58 = 7<<3|2 carries a length-prefixed packed
            // run of varints. Both forms append to the list already collected.
            case 58: {
              input.ReadInt32Array(tag, field_name, result.clientRecord_);
              break;
            }
            case 64: {
              // Head follows the same pattern as the other varint scalars: the value goes straight
              // into the result, with the flag taken from the read.
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 74: {
              global::com.zenvovex.px.protocol.protobuf.TechData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.TechData.CreateBuilder();
              if (result.hasTech) {
                subBuilder.MergeFrom(Tech);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Tech = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              global::com.zenvovex.px.protocol.protobuf.SkillPointData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.SkillPointData.CreateBuilder();
              if (result.hasSkillPoint) {
                subBuilder.MergeFrom(SkillPoint);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SkillPoint = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              global::com.zenvovex.px.protocol.protobuf.Bag.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Bag.CreateBuilder();
              if (result.hasBag) {
                subBuilder.MergeFrom(Bag);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Bag = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::com.zenvovex.px.protocol.protobuf.MailData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.MailData.CreateBuilder();
              if (result.hasMails) {
                subBuilder.MergeFrom(Mails);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mails = subBuilder.BuildPartial();
              break;
            }
            case 106: {
              global::com.zenvovex.px.protocol.protobuf.StoryData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.StoryData.CreateBuilder();
              if (result.hasStorys) {
                subBuilder.MergeFrom(Storys);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Storys = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              global::com.zenvovex.px.protocol.protobuf.PopcornData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.PopcornData.CreateBuilder();
              if (result.hasPopcorn) {
                subBuilder.MergeFrom(Popcorn);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Popcorn = subBuilder.BuildPartial();
              break;
            }
            case 122: {
              global::com.zenvovex.px.protocol.protobuf.DrawCardData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.DrawCardData.CreateBuilder();
              if (result.hasDrawCard) {
                subBuilder.MergeFrom(DrawCard);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DrawCard = subBuilder.BuildPartial();
              break;
            }
            case 130: {
              global::com.zenvovex.px.protocol.protobuf.MissionData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.MissionData.CreateBuilder();
              if (result.hasMissions) {
                subBuilder.MergeFrom(Missions);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Missions = subBuilder.BuildPartial();
              break;
            }
            case 138: {
              global::com.zenvovex.px.protocol.protobuf.ChallengeData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.ChallengeData.CreateBuilder();
              if (result.hasChallenge) {
                subBuilder.MergeFrom(Challenge);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Challenge = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              global::com.zenvovex.px.protocol.protobuf.DungeonData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.DungeonData.CreateBuilder();
              if (result.hasDungeons) {
                subBuilder.MergeFrom(Dungeons);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Dungeons = subBuilder.BuildPartial();
              break;
            }
            case 154: {
              global::com.zenvovex.px.protocol.protobuf.StoreData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.StoreData.CreateBuilder();
              if (result.hasStore) {
                subBuilder.MergeFrom(Store);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Store = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              global::com.zenvovex.px.protocol.protobuf.ArenaData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.ArenaData.CreateBuilder();
              if (result.hasArena) {
                subBuilder.MergeFrom(Arena);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Arena = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              global::com.zenvovex.px.protocol.protobuf.GuildData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildData.CreateBuilder();
              if (result.hasGuildData) {
                subBuilder.MergeFrom(GuildData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GuildData = subBuilder.BuildPartial();
              break;
            }
            case 178: {
              global::com.zenvovex.px.protocol.protobuf.VipData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.VipData.CreateBuilder();
              if (result.hasVip) {
                subBuilder.MergeFrom(Vip);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Vip = subBuilder.BuildPartial();
              break;
            }
            case 186: {
              global::com.zenvovex.px.protocol.protobuf.TimeData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.TimeData.CreateBuilder();
              if (result.hasTime) {
                subBuilder.MergeFrom(Time);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Time = subBuilder.BuildPartial();
              break;
            }
            case 194: {
              global::com.zenvovex.px.protocol.protobuf.ActivityData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.ActivityData.CreateBuilder();
              if (result.hasActivityData) {
                subBuilder.MergeFrom(ActivityData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ActivityData = subBuilder.BuildPartial();
              break;
            }
            case 202: {
              // The last nested case. Like every message-typed case, it seeds the sub-builder with
              // the value read so far before reading.
              global::com.zenvovex.px.protocol.protobuf.StoryTaskData.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.StoryTaskData.CreateBuilder();
              if (result.hasStoryTasks) {
                subBuilder.MergeFrom(StoryTasks);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StoryTasks = subBuilder.BuildPartial();
              break;
            }
          }
        }
        // Reached when the input has no more tags.
        return this;
      }

      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so HasName is false and Name reads as its default
      /// again.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// Any int is accepted. HasLevel becomes true even for 0, so WriteTo still emits the field.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }

      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      /// <summary>
      /// Resets Exp to 0 and clears its flag, so WriteTo omits field 3.
      /// </summary>
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }

      public bool HasGold {
        get { return result.hasGold; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GoldData Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// Stores the given reference as it is; no merge with an earlier Gold.
      /// </summary>
      public Builder SetGold(global::com.zenvovex.px.protocol.protobuf.GoldData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Unlike the value overload, this overload finishes the sub-builder with Build, so
      /// GoldData's own initialization check runs here.
      /// </summary>
      public Builder SetGold(global::com.zenvovex.px.protocol.protobuf.GoldData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When Gold is set and is not the shared default, the two are merged through a GoldData
      /// builder: fields set in value override, and nested data combines. Otherwise value is stored
      /// directly. For example, merging into an absent Gold simply stores value, while merging
      /// twice combines both.
      /// </summary>
      public Builder MergeGold(global::com.zenvovex.px.protocol.protobuf.GoldData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGold &&
            result.gold_ != global::com.zenvovex.px.protocol.protobuf.GoldData.DefaultInstance) {
          result.gold_ = global::com.zenvovex.px.protocol.protobuf.GoldData.CreateBuilder(result.gold_).MergeFrom(value).BuildPartial();
        } else {
          result.gold_ = value;
        }
        result.hasGold = true;
        return this;
      }
      /// <summary>
      /// Nulls the backing field. The Gold getter then returns GoldData.DefaultInstance and HasGold
      /// reports false.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = null;
        return this;
      }

      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      /// <summary>
      /// Diamond accepts any int; the flag makes a 0 written by this setter still appear on the
      /// wire.
      /// </summary>
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }

      public bool HasHeros {
        get { return result.hasHeros; }
      }
      public global::com.zenvovex.px.protocol.protobuf.HeroData Heros {
        get { return result.Heros; }
        set { SetHeros(value); }
      }
      public Builder SetHeros(global::com.zenvovex.px.protocol.protobuf.HeroData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeros = true;
        result.heros_ = value;
        return this;
      }
      public Builder SetHeros(global::com.zenvovex.px.protocol.protobuf.HeroData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHeros = true;
        result.heros_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When Heros is absent, or still the shared default, value is stored without building
      /// anything. Otherwise the two are combined through a HeroData builder, and the result is
      /// left unchecked by BuildPartial.
      /// </summary>
      public Builder MergeHeros(global::com.zenvovex.px.protocol.protobuf.HeroData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHeros &&
            result.heros_ != global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance) {
          result.heros_ = global::com.zenvovex.px.protocol.protobuf.HeroData.CreateBuilder(result.heros_).MergeFrom(value).BuildPartial();
        } else {
          result.heros_ = value;
        }
        result.hasHeros = true;
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.hasHeros = false;
        result.heros_ = null;
        return this;
      }

      /// <summary>
      /// Returns the live list after the copy-on-write step, so changes made through it reach the
      /// Role being built. A reference kept across BuildPartial points at the list that was frozen;
      /// the next call here returns the new copy.
      /// </summary>
      public pbc::IPopsicleList<int> ClientRecordList {
        get { return PrepareBuilder().clientRecord_; }
      }
      public int ClientRecordCount {
        get { return result.ClientRecordCount; }
      }
      public int GetClientRecord(int index) {
        return result.GetClientRecord(index);
      }
      /// <summary>
      /// Replaces the element at index. The list's indexer decides what happens for an index
      /// outside 0..Count-1.
      /// </summary>
      public Builder SetClientRecord(int index, int value) {
        PrepareBuilder();
        result.clientRecord_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends a single value; duplicates are kept.
      /// </summary>
      public Builder AddClientRecord(int value) {
        PrepareBuilder();
        result.clientRecord_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing ones; it does not replace them.
      /// </summary>
      public Builder AddRangeClientRecord(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.clientRecord_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy; a Role built earlier keeps its elements.
      /// </summary>
      public Builder ClearClientRecord() {
        PrepareBuilder();
        result.clientRecord_.Clear();
        return this;
      }

      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      /// <summary>
      /// Head follows the same presence rule as the other scalars: setting 0 still marks it
      /// present.
      /// </summary>
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }

      public bool HasTech {
        get { return result.hasTech; }
      }
      public global::com.zenvovex.px.protocol.protobuf.TechData Tech {
        get { return result.Tech; }
        set { SetTech(value); }
      }
      public Builder SetTech(global::com.zenvovex.px.protocol.protobuf.TechData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTech = true;
        result.tech_ = value;
        return this;
      }
      public Builder SetTech(global::com.zenvovex.px.protocol.protobuf.TechData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTech = true;
        result.tech_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge and replace differ only when Tech is already set to a non-default value; then fields
      /// from value are layered over the current ones.
      /// </summary>
      public Builder MergeTech(global::com.zenvovex.px.protocol.protobuf.TechData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTech &&
            result.tech_ != global::com.zenvovex.px.protocol.protobuf.TechData.DefaultInstance) {
          result.tech_ = global::com.zenvovex.px.protocol.protobuf.TechData.CreateBuilder(result.tech_).MergeFrom(value).BuildPartial();
        } else {
          result.tech_ = value;
        }
        result.hasTech = true;
        return this;
      }
      /// <summary>
      /// Drops Tech so that WriteTo omits field 9 and the Tech getter falls back to the default
      /// instance.
      /// </summary>
      public Builder ClearTech() {
        PrepareBuilder();
        result.hasTech = false;
        result.tech_ = null;
        return this;
      }

      public bool HasSkillPoint {
        get { return result.hasSkillPoint; }
      }
      public global::com.zenvovex.px.protocol.protobuf.SkillPointData SkillPoint {
        get { return result.SkillPoint; }
        set { SetSkillPoint(value); }
      }
      public Builder SetSkillPoint(global::com.zenvovex.px.protocol.protobuf.SkillPointData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSkillPoint = true;
        result.skillPoint_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload calls Build on the SkillPoint sub-builder, so an uninitialized
      /// SkillPointData is caught at this point rather than by IsInitialized later.
      /// </summary>
      public Builder SetSkillPoint(global::com.zenvovex.px.protocol.protobuf.SkillPointData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSkillPoint = true;
        result.skillPoint_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The current SkillPoint is compared by reference with the shared default; an equal-looking
      /// but distinct instance still goes through the merge path.
      /// </summary>
      public Builder MergeSkillPoint(global::com.zenvovex.px.protocol.protobuf.SkillPointData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSkillPoint &&
            result.skillPoint_ != global::com.zenvovex.px.protocol.protobuf.SkillPointData.DefaultInstance) {
          result.skillPoint_ = global::com.zenvovex.px.protocol.protobuf.SkillPointData.CreateBuilder(result.skillPoint_).MergeFrom(value).BuildPartial();
        } else {
          result.skillPoint_ = value;
        }
        result.hasSkillPoint = true;
        return this;
      }
      public Builder ClearSkillPoint() {
        PrepareBuilder();
        result.hasSkillPoint = false;
        result.skillPoint_ = null;
        return this;
      }

      public bool HasBag {
        get { return result.hasBag; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Bag Bag {
        get { return result.Bag; }
        set { SetBag(value); }
      }
      public Builder SetBag(global::com.zenvovex.px.protocol.protobuf.Bag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBag = true;
        result.bag_ = value;
        return this;
      }
      public Builder SetBag(global::com.zenvovex.px.protocol.protobuf.Bag.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBag = true;
        result.bag_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Bag merging runs the Bag type's own MergeFrom, so how inner data combines, including any
      /// lists, is decided by that type.
      /// </summary>
      public Builder MergeBag(global::com.zenvovex.px.protocol.protobuf.Bag value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBag &&
            result.bag_ != global::com.zenvovex.px.protocol.protobuf.Bag.DefaultInstance) {
          result.bag_ = global::com.zenvovex.px.protocol.protobuf.Bag.CreateBuilder(result.bag_).MergeFrom(value).BuildPartial();
        } else {
          result.bag_ = value;
        }
        result.hasBag = true;
        return this;
      }
      public Builder ClearBag() {
        PrepareBuilder();
        result.hasBag = false;
        result.bag_ = null;
        return this;
      }

      public bool HasMails {
        get { return result.hasMails; }
      }
      public global::com.zenvovex.px.protocol.protobuf.MailData Mails {
        get { return result.Mails; }
        set { SetMails(value); }
      }
      public Builder SetMails(global::com.zenvovex.px.protocol.protobuf.MailData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMails = true;
        result.mails_ = value;
        return this;
      }
      public Builder SetMails(global::com.zenvovex.px.protocol.protobuf.MailData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMails = true;
        result.mails_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Mails merge the same way: direct store when empty or default, otherwise a merge through a
      /// MailData builder.
      /// </summary>
      public Builder MergeMails(global::com.zenvovex.px.protocol.protobuf.MailData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMails &&
            result.mails_ != global::com.zenvovex.px.protocol.protobuf.MailData.DefaultInstance) {
          result.mails_ = global::com.zenvovex.px.protocol.protobuf.MailData.CreateBuilder(result.mails_).MergeFrom(value).BuildPartial();
        } else {
          result.mails_ = value;
        }
        result.hasMails = true;
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        result.hasMails = false;
        result.mails_ = null;
        return this;
      }

      public bool HasStorys {
        get { return result.hasStorys; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoryData Storys {
        get { return result.Storys; }
        set { SetStorys(value); }
      }
      public Builder SetStorys(global::com.zenvovex.px.protocol.protobuf.StoryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStorys = true;
        result.storys_ = value;
        return this;
      }
      public Builder SetStorys(global::com.zenvovex.px.protocol.protobuf.StoryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStorys = true;
        result.storys_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Called by MergeFrom(Role) for field 13. The merged StoryData is built with BuildPartial,
      /// so incomplete nested content is accepted here.
      /// </summary>
      public Builder MergeStorys(global::com.zenvovex.px.protocol.protobuf.StoryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStorys &&
            result.storys_ != global::com.zenvovex.px.protocol.protobuf.StoryData.DefaultInstance) {
          result.storys_ = global::com.zenvovex.px.protocol.protobuf.StoryData.CreateBuilder(result.storys_).MergeFrom(value).BuildPartial();
        } else {
          result.storys_ = value;
        }
        result.hasStorys = true;
        return this;
      }
      public Builder ClearStorys() {
        PrepareBuilder();
        result.hasStorys = false;
        result.storys_ = null;
        return this;
      }

      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public global::com.zenvovex.px.protocol.protobuf.PopcornData Popcorn {
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      public Builder SetPopcorn(global::com.zenvovex.px.protocol.protobuf.PopcornData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder SetPopcorn(global::com.zenvovex.px.protocol.protobuf.PopcornData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null argument leaves the builder
      /// unchanged.
      /// </summary>
      public Builder MergePopcorn(global::com.zenvovex.px.protocol.protobuf.PopcornData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPopcorn &&
            result.popcorn_ != global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance) {
          result.popcorn_ = global::com.zenvovex.px.protocol.protobuf.PopcornData.CreateBuilder(result.popcorn_).MergeFrom(value).BuildPartial();
        } else {
          result.popcorn_ = value;
        }
        result.hasPopcorn = true;
        return this;
      }
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = null;
        return this;
      }

      public bool HasDrawCard {
        get { return result.hasDrawCard; }
      }
      public global::com.zenvovex.px.protocol.protobuf.DrawCardData DrawCard {
        get { return result.DrawCard; }
        set { SetDrawCard(value); }
      }
      public Builder SetDrawCard(global::com.zenvovex.px.protocol.protobuf.DrawCardData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDrawCard = true;
        result.drawCard_ = value;
        return this;
      }
      public Builder SetDrawCard(global::com.zenvovex.px.protocol.protobuf.DrawCardData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDrawCard = true;
        result.drawCard_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A later merge overrides the DrawCard fields it sets and keeps the rest, because the
      /// existing value seeds the builder.
      /// </summary>
      public Builder MergeDrawCard(global::com.zenvovex.px.protocol.protobuf.DrawCardData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDrawCard &&
            result.drawCard_ != global::com.zenvovex.px.protocol.protobuf.DrawCardData.DefaultInstance) {
          result.drawCard_ = global::com.zenvovex.px.protocol.protobuf.DrawCardData.CreateBuilder(result.drawCard_).MergeFrom(value).BuildPartial();
        } else {
          result.drawCard_ = value;
        }
        result.hasDrawCard = true;
        return this;
      }
      public Builder ClearDrawCard() {
        PrepareBuilder();
        result.hasDrawCard = false;
        result.drawCard_ = null;
        return this;
      }

      public bool HasMissions {
        get { return result.hasMissions; }
      }
      public global::com.zenvovex.px.protocol.protobuf.MissionData Missions {
        get { return result.Missions; }
        set { SetMissions(value); }
      }
      public Builder SetMissions(global::com.zenvovex.px.protocol.protobuf.MissionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMissions = true;
        result.missions_ = value;
        return this;
      }
      public Builder SetMissions(global::com.zenvovex.px.protocol.protobuf.MissionData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMissions = true;
        result.missions_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Missions uses the same merge rule; the presence flag is set afterwards in either branch.
      /// </summary>
      public Builder MergeMissions(global::com.zenvovex.px.protocol.protobuf.MissionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMissions &&
            result.missions_ != global::com.zenvovex.px.protocol.protobuf.MissionData.DefaultInstance) {
          result.missions_ = global::com.zenvovex.px.protocol.protobuf.MissionData.CreateBuilder(result.missions_).MergeFrom(value).BuildPartial();
        } else {
          result.missions_ = value;
        }
        result.hasMissions = true;
        return this;
      }
      public Builder ClearMissions() {
        PrepareBuilder();
        result.hasMissions = false;
        result.missions_ = null;
        return this;
      }

      public bool HasChallenge {
        get { return result.hasChallenge; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ChallengeData Challenge {
        get { return result.Challenge; }
        set { SetChallenge(value); }
      }
      public Builder SetChallenge(global::com.zenvovex.px.protocol.protobuf.ChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = value;
        return this;
      }
      public Builder SetChallenge(global::com.zenvovex.px.protocol.protobuf.ChallengeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallenge = true;
        result.challenge_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Challenge values are combined, not replaced, once a non-default value is present.
      /// </summary>
      public Builder MergeChallenge(global::com.zenvovex.px.protocol.protobuf.ChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallenge &&
            result.challenge_ != global::com.zenvovex.px.protocol.protobuf.ChallengeData.DefaultInstance) {
          result.challenge_ = global::com.zenvovex.px.protocol.protobuf.ChallengeData.CreateBuilder(result.challenge_).MergeFrom(value).BuildPartial();
        } else {
          result.challenge_ = value;
        }
        result.hasChallenge = true;
        return this;
      }
      public Builder ClearChallenge() {
        PrepareBuilder();
        result.hasChallenge = false;
        result.challenge_ = null;
        return this;
      }

      public bool HasDungeons {
        get { return result.hasDungeons; }
      }
      public global::com.zenvovex.px.protocol.protobuf.DungeonData Dungeons {
        get { return result.Dungeons; }
        set { SetDungeons(value); }
      }
      public Builder SetDungeons(global::com.zenvovex.px.protocol.protobuf.DungeonData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDungeons = true;
        result.dungeons_ = value;
        return this;
      }
      public Builder SetDungeons(global::com.zenvovex.px.protocol.protobuf.DungeonData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDungeons = true;
        result.dungeons_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Dungeons merge follows the shared pattern; the stored result is a new instance, and the
      /// previous one is left as it was.
      /// </summary>
      public Builder MergeDungeons(global::com.zenvovex.px.protocol.protobuf.DungeonData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDungeons &&
            result.dungeons_ != global::com.zenvovex.px.protocol.protobuf.DungeonData.DefaultInstance) {
          result.dungeons_ = global::com.zenvovex.px.protocol.protobuf.DungeonData.CreateBuilder(result.dungeons_).MergeFrom(value).BuildPartial();
        } else {
          result.dungeons_ = value;
        }
        result.hasDungeons = true;
        return this;
      }
      public Builder ClearDungeons() {
        PrepareBuilder();
        result.hasDungeons = false;
        result.dungeons_ = null;
        return this;
      }

      public bool HasStore {
        get { return result.hasStore; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoreData Store {
        get { return result.Store; }
        set { SetStore(value); }
      }
      public Builder SetStore(global::com.zenvovex.px.protocol.protobuf.StoreData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = value;
        return this;
      }
      public Builder SetStore(global::com.zenvovex.px.protocol.protobuf.StoreData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Store merging creates its builder from the current value, so fields absent from value keep
      /// their earlier contents.
      /// </summary>
      public Builder MergeStore(global::com.zenvovex.px.protocol.protobuf.StoreData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStore &&
            result.store_ != global::com.zenvovex.px.protocol.protobuf.StoreData.DefaultInstance) {
          result.store_ = global::com.zenvovex.px.protocol.protobuf.StoreData.CreateBuilder(result.store_).MergeFrom(value).BuildPartial();
        } else {
          result.store_ = value;
        }
        result.hasStore = true;
        return this;
      }
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        result.store_ = null;
        return this;
      }

      public bool HasArena {
        get { return result.hasArena; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaData Arena {
        get { return result.Arena; }
        set { SetArena(value); }
      }
      public Builder SetArena(global::com.zenvovex.px.protocol.protobuf.ArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArena = true;
        result.arena_ = value;
        return this;
      }
      public Builder SetArena(global::com.zenvovex.px.protocol.protobuf.ArenaData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArena = true;
        result.arena_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Arena is replaced outright when absent or default, and merged otherwise.
      /// </summary>
      public Builder MergeArena(global::com.zenvovex.px.protocol.protobuf.ArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArena &&
            result.arena_ != global::com.zenvovex.px.protocol.protobuf.ArenaData.DefaultInstance) {
          result.arena_ = global::com.zenvovex.px.protocol.protobuf.ArenaData.CreateBuilder(result.arena_).MergeFrom(value).BuildPartial();
        } else {
          result.arena_ = value;
        }
        result.hasArena = true;
        return this;
      }
      public Builder ClearArena() {
        PrepareBuilder();
        result.hasArena = false;
        result.arena_ = null;
        return this;
      }

      public bool HasGuildData {
        get { return result.hasGuildData; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildData GuildData {
        get { return result.GuildData; }
        set { SetGuildData(value); }
      }
      public Builder SetGuildData(global::com.zenvovex.px.protocol.protobuf.GuildData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildData = true;
        result.guildData_ = value;
        return this;
      }
      public Builder SetGuildData(global::com.zenvovex.px.protocol.protobuf.GuildData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGuildData = true;
        result.guildData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The parameter type is written with its full namespace because the property GuildData
      /// shares the type's name.
      /// </summary>
      public Builder MergeGuildData(global::com.zenvovex.px.protocol.protobuf.GuildData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGuildData &&
            result.guildData_ != global::com.zenvovex.px.protocol.protobuf.GuildData.DefaultInstance) {
          result.guildData_ = global::com.zenvovex.px.protocol.protobuf.GuildData.CreateBuilder(result.guildData_).MergeFrom(value).BuildPartial();
        } else {
          result.guildData_ = value;
        }
        result.hasGuildData = true;
        return this;
      }
      public Builder ClearGuildData() {
        PrepareBuilder();
        result.hasGuildData = false;
        result.guildData_ = null;
        return this;
      }

      public bool HasVip {
        get { return result.hasVip; }
      }
      public global::com.zenvovex.px.protocol.protobuf.VipData Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(global::com.zenvovex.px.protocol.protobuf.VipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder SetVip(global::com.zenvovex.px.protocol.protobuf.VipData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Vip merging behaves like the other nested fields and does not run an initialization check
      /// on the merged value.
      /// </summary>
      public Builder MergeVip(global::com.zenvovex.px.protocol.protobuf.VipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVip &&
            result.vip_ != global::com.zenvovex.px.protocol.protobuf.VipData.DefaultInstance) {
          result.vip_ = global::com.zenvovex.px.protocol.protobuf.VipData.CreateBuilder(result.vip_).MergeFrom(value).BuildPartial();
        } else {
          result.vip_ = value;
        }
        result.hasVip = true;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = null;
        return this;
      }

      public bool HasTime {
        get { return result.hasTime; }
      }
      public global::com.zenvovex.px.protocol.protobuf.TimeData Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(global::com.zenvovex.px.protocol.protobuf.TimeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder SetTime(global::com.zenvovex.px.protocol.protobuf.TimeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Time values are combined field by field through a TimeData builder when one is already
      /// set.
      /// </summary>
      public Builder MergeTime(global::com.zenvovex.px.protocol.protobuf.TimeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTime &&
            result.time_ != global::com.zenvovex.px.protocol.protobuf.TimeData.DefaultInstance) {
          result.time_ = global::com.zenvovex.px.protocol.protobuf.TimeData.CreateBuilder(result.time_).MergeFrom(value).BuildPartial();
        } else {
          result.time_ = value;
        }
        result.hasTime = true;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = null;
        return this;
      }

      public bool HasActivityData {
        get { return result.hasActivityData; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ActivityData ActivityData {
        get { return result.ActivityData; }
        set { SetActivityData(value); }
      }
      public Builder SetActivityData(global::com.zenvovex.px.protocol.protobuf.ActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActivityData = true;
        result.activityData_ = value;
        return this;
      }
      public Builder SetActivityData(global::com.zenvovex.px.protocol.protobuf.ActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActivityData = true;
        result.activityData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// ActivityData merges the same way; the presence flag ends up true in both branches.
      /// </summary>
      public Builder MergeActivityData(global::com.zenvovex.px.protocol.protobuf.ActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActivityData &&
            result.activityData_ != global::com.zenvovex.px.protocol.protobuf.ActivityData.DefaultInstance) {
          result.activityData_ = global::com.zenvovex.px.protocol.protobuf.ActivityData.CreateBuilder(result.activityData_).MergeFrom(value).BuildPartial();
        } else {
          result.activityData_ = value;
        }
        result.hasActivityData = true;
        return this;
      }
      public Builder ClearActivityData() {
        PrepareBuilder();
        result.hasActivityData = false;
        result.activityData_ = null;
        return this;
      }

      public bool HasStoryTasks {
        get { return result.hasStoryTasks; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoryTaskData StoryTasks {
        get { return result.StoryTasks; }
        set { SetStoryTasks(value); }
      }
      public Builder SetStoryTasks(global::com.zenvovex.px.protocol.protobuf.StoryTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStoryTasks = true;
        result.storyTasks_ = value;
        return this;
      }
      public Builder SetStoryTasks(global::com.zenvovex.px.protocol.protobuf.StoryTaskData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStoryTasks = true;
        result.storyTasks_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The highest-numbered field uses the same merge rule as every other nested field.
      /// </summary>
      public Builder MergeStoryTasks(global::com.zenvovex.px.protocol.protobuf.StoryTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStoryTasks &&
            result.storyTasks_ != global::com.zenvovex.px.protocol.protobuf.StoryTaskData.DefaultInstance) {
          result.storyTasks_ = global::com.zenvovex.px.protocol.protobuf.StoryTaskData.CreateBuilder(result.storyTasks_).MergeFrom(value).BuildPartial();
        } else {
          result.storyTasks_ = value;
        }
        result.hasStoryTasks = true;
        return this;
      }
      /// <summary>
      /// Drops StoryTasks so that WriteTo omits field 25 and the getter falls back to the default
      /// instance.
      /// </summary>
      public Builder ClearStoryTasks() {
        PrepareBuilder();
        result.hasStoryTasks = false;
        result.storyTasks_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reading PBRole.Descriptor forces that class's static setup before Role is first used; the
    /// comparison result is thrown away.
    /// </summary>
    static Role() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
}
