/*
 * Defines an immutable protocol-buffers lite message and its mutable Builder. The message has nine
 * required scalars (one int64 and eight int32 values), three repeated message lists and one
 * repeated enum list. Instances come from the Builder, which starts out sharing an existing
 * message and copies it on the first write. They can also come from the static ParseFrom methods,
 * which feed a fresh Builder from bytes or a stream. Once built, each list is frozen by
 * MakeReadOnly and the serialized size is computed once and cached. WriteTo, CalcSerializedSize,
 * GetHashCode, Equals and PrintTo all walk the fields in field-number order, and each one skips a
 * scalar whose has-flag is false.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  /// <summary>
  /// The message type itself. Each scalar is stored as a value field plus a has-flag, so an unset
  /// field and a field explicitly set to 0 stay distinct.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InitCombat : Google.ProtocolBuffers.GeneratedMessageLite<InitCombat, InitCombat.Builder> {
    /// <summary>
    /// Private, so outside code gets instances only through DefaultInstance, the Builder or the
    /// ParseFrom methods.
    /// </summary>
    private InitCombat() { }
    /// <summary>
    /// This is the shared empty message. It is frozen at type initialization, a new Builder starts
    /// out pointing at it, and Builder.Clear returns to it.
    /// </summary>
    private static readonly InitCombat defaultInstance = new InitCombat().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order, not field-number order, because the Builder's
    /// MergeFrom looks a name up with Array.BinarySearch. Adding a field in the wrong position
    /// would break that lookup.
    /// </summary>
    private static readonly string[] _initCombatFieldNames = new string[] { "buffs", "enemyFullHp", "enemyHp", "enemyKnockoutTimings", "enemys", "fullHp", "heros", "hp", "knockoutMask", "rage", "randomSeed", "round", "roundMax" };
    /// <summary>
    /// This array runs parallel to the names array, and each entry is the wire tag (field number
    /// shifted left 3, OR'd with the wire type). For example, "randomSeed" sits at index 10 and
    /// maps to 8, which is field 1 with varint type 0. "heros" sits at index 6 and maps to 18,
    /// which is field 2 with length-delimited type 2.
    /// </summary>
    private static readonly uint[] _initCombatFieldTags = new uint[] { 104, 56, 64, 74, 50, 24, 18, 32, 80, 40, 8, 96, 88 };
    public const int EventFieldNumber = 101;
    /// <summary>
    /// Extension descriptor that lets an InitCombat ride inside a BattleEvent under field number
    /// 101. Nothing in this class assigns it.
    /// </summary>
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitCombat> Event;
    
    public const int RandomSeedFieldNumber = 1;
    /// <summary>
    /// Set only by SetRandomSeed or by parsing; RandomSeed returns 0 whenever this is false.
    /// </summary>
    private bool hasRandomSeed;
    private long randomSeed_;
    
    public const int HerosFieldNumber = 2;
    /// <summary>
    /// Stays mutable while a Builder owns this instance and becomes read-only once MakeReadOnly
    /// runs.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> heros_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter>();
    
    public const int FullHpFieldNumber = 3;
    private bool hasFullHp;
    private int fullHp_;
    
    public const int HpFieldNumber = 4;
    private bool hasHp;
    private int hp_;
    
    public const int RageFieldNumber = 5;
    private bool hasRage;
    private int rage_;
    
    public const int EnemysFieldNumber = 6;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> enemys_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter>();
    
    public const int EnemyFullHpFieldNumber = 7;
    private bool hasEnemyFullHp;
    private int enemyFullHp_;
    
    public const int EnemyHpFieldNumber = 8;
    private bool hasEnemyHp;
    private int enemyHp_;
    
    public const int EnemyKnockoutTimingsFieldNumber = 9;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> enemyKnockoutTimings_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair>();
    
    public const int KnockoutMaskFieldNumber = 10;
    private bool hasKnockoutMask;
    private int knockoutMask_;
    
    public const int RoundMaxFieldNumber = 11;
    private bool hasRoundMax;
    private int roundMax_;
    
    public const int RoundFieldNumber = 12;
    private bool hasRound;
    private int round_;
    
    public const int BuffsFieldNumber = 13;
    /// <summary>
    /// Holds enum values rather than messages, so IsInitialized does not check it and the Builder's
    /// setters take no null checks for it.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs> buffs_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs>();
    
    public static InitCombat DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InitCombat DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InitCombat ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Check this before trusting RandomSeed, because an unset seed and a seed of 0 both read as 0.
    /// </summary>
    public bool HasRandomSeed {
      get { return hasRandomSeed; }
    }
    public long RandomSeed {
      get { return randomSeed_; }
    }
    
    /// <summary>
    /// Returns the backing list itself rather than a copy. On a built message that list has been
    /// frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> HerosList {
      get { return heros_; }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..HerosCount-1, and the list indexer handles any value outside that
    /// range.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.CombatCharacter GetHeros(int index) {
      return heros_[index];
    }
    
    public bool HasFullHp {
      get { return hasFullHp; }
    }
    public int FullHp {
      get { return fullHp_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public bool HasRage {
      get { return hasRage; }
    }
    public int Rage {
      get { return rage_; }
    }
    
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> EnemysList {
      get { return enemys_; }
    }
    public int EnemysCount {
      get { return enemys_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CombatCharacter GetEnemys(int index) {
      return enemys_[index];
    }
    
    public bool HasEnemyFullHp {
      get { return hasEnemyFullHp; }
    }
    public int EnemyFullHp {
      get { return enemyFullHp_; }
    }
    
    public bool HasEnemyHp {
      get { return hasEnemyHp; }
    }
    public int EnemyHp {
      get { return enemyHp_; }
    }
    
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IntPair> EnemyKnockoutTimingsList {
      get { return enemyKnockoutTimings_; }
    }
    public int EnemyKnockoutTimingsCount {
      get { return enemyKnockoutTimings_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IntPair GetEnemyKnockoutTimings(int index) {
      return enemyKnockoutTimings_[index];
    }
    
    public bool HasKnockoutMask {
      get { return hasKnockoutMask; }
    }
    public int KnockoutMask {
      get { return knockoutMask_; }
    }
    
    public bool HasRoundMax {
      get { return hasRoundMax; }
    }
    public int RoundMax {
      get { return roundMax_; }
    }
    
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }
    
    /// <summary>
    /// Unlike the other three list getters, this one wraps the list in a read-only view instead of
    /// returning it directly.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs> BuffsList {
      get { return pbc::Lists.AsReadOnly(buffs_); }
    }
    public int BuffsCount {
      get { return buffs_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ExploreBuffs GetBuffs(int index) {
      return buffs_[index];
    }
    
    /// <summary>
    /// Fails if any of the nine scalar has-flags is false, whatever the value is. Repeated fields
    /// may be empty, but every element of the three message lists must itself be initialized. Buffs
    /// are not checked because they are enum values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRandomSeed) return false;
        if (!hasFullHp) return false;
        if (!hasHp) return false;
        if (!hasRage) return false;
        if (!hasEnemyFullHp) return false;
        if (!hasEnemyHp) return false;
        if (!hasKnockoutMask) return false;
        if (!hasRoundMax) return false;
        if (!hasRound) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.CombatCharacter element in HerosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.CombatCharacter element in EnemysList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in EnemyKnockoutTimingsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and only when present: a scalar only when its has-flag
    /// is true, a list only when it is non-empty. An unset field is therefore absent from the
    /// output, not written as 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is discarded; the call is there to fill memoizedSerializedSize before any
      // bytes are written.
      CalcSerializedSize();
      // Indexes into this array follow sorted-name position, not field number. For example, field
      // 1 uses field_names[10], which is "randomSeed", and field 13 uses field_names[0], which is
      // "buffs".
      string[] field_names = _initCombatFieldNames;
      if (hasRandomSeed) {
        output.WriteInt64(1, field_names[10], RandomSeed);
      }
      if (heros_.Count > 0) {
        output.WriteMessageArray(2, field_names[6], heros_);
      }
      if (hasFullHp) {
        output.WriteInt32(3, field_names[5], FullHp);
      }
      if (hasHp) {
        output.WriteInt32(4, field_names[7], Hp);
      }
      if (hasRage) {
        output.WriteInt32(5, field_names[9], Rage);
      }
      if (enemys_.Count > 0) {
        output.WriteMessageArray(6, field_names[4], enemys_);
      }
      if (hasEnemyFullHp) {
        output.WriteInt32(7, field_names[1], EnemyFullHp);
      }
      if (hasEnemyHp) {
        output.WriteInt32(8, field_names[2], EnemyHp);
      }
      if (enemyKnockoutTimings_.Count > 0) {
        output.WriteMessageArray(9, field_names[3], enemyKnockoutTimings_);
      }
      if (hasKnockoutMask) {
        output.WriteInt32(10, field_names[8], KnockoutMask);
      }
      if (hasRoundMax) {
        output.WriteInt32(11, field_names[12], RoundMax);
      }
      if (hasRound) {
        output.WriteInt32(12, field_names[11], Round);
      }
      if (buffs_.Count > 0) {
        // Each enum is written with its own tag, unpacked, which matches the per-element tag byte
        // that CalcSerializedSize counts.
        output.WriteEnumArray(13, field_names[0], buffs_);
      }
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed yet; any other value is the cached byte
    /// count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when it exists and otherwise computes it once through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up each present field's encoded size (tag plus payload) in the same order and under the
    /// same conditions as WriteTo, then caches the total. The result must match what WriteTo emits,
    /// so a field added to one method must be added to the other.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRandomSeed) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RandomSeed);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.CombatCharacter element in HerosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FullHp);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Hp);
      }
      if (hasRage) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rage);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.CombatCharacter element in EnemysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasEnemyFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, EnemyFullHp);
      }
      if (hasEnemyHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, EnemyHp);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in EnemyKnockoutTimingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasKnockoutMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, KnockoutMask);
      }
      if (hasRoundMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RoundMax);
      }
      if (hasRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Round);
      }
      {
        // Buffs are summed as varint payloads, plus one tag byte per element. For example, two
        // entries with values 1 and 300 take 1 + 2 payload bytes and 2 tag bytes, for a total of
        // 5.
        int dataSize = 0;
        foreach (global::com.zenvovex.px.protocol.protobuf.ExploreBuffs element in buffs_)
          dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int)element);
        size += dataSize;
        // Each element gets exactly one tag byte because tag 104 is below 128 and so encodes as a
        // single varint byte.
        size += buffs_.Count;
      }
      // From here on, both SerializedSize and WriteTo return this cached number instead of
      // recomputing it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order, so the same elements in a different list order give the same hash, while
    /// Equals still tells those messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRandomSeed) hash ^= randomSeed_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.CombatCharacter i in heros_)
        hash ^= i.GetHashCode();
      if (hasFullHp) hash ^= fullHp_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasRage) hash ^= rage_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.CombatCharacter i in enemys_)
        hash ^= i.GetHashCode();
      if (hasEnemyFullHp) hash ^= enemyFullHp_.GetHashCode();
      if (hasEnemyHp) hash ^= enemyHp_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IntPair i in enemyKnockoutTimings_)
        hash ^= i.GetHashCode();
      if (hasKnockoutMask) hash ^= knockoutMask_.GetHashCode();
      if (hasRoundMax) hash ^= roundMax_.GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.ExploreBuffs i in buffs_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or any non-InitCombat object. Each scalar must match on its has-flag,
    /// and on its value only when set. Lists must match in count and element by element, in order.
    /// </summary>
    public override bool Equals(object obj) {
      global::com.zenvovex.px.protocol.protobuf.InitCombat other = obj as global::com.zenvovex.px.protocol.protobuf.InitCombat;
      if (other == null) return false;
      if (hasRandomSeed != other.hasRandomSeed || (hasRandomSeed && !randomSeed_.Equals(other.randomSeed_))) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++)
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      if (hasFullHp != other.hasFullHp || (hasFullHp && !fullHp_.Equals(other.fullHp_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasRage != other.hasRage || (hasRage && !rage_.Equals(other.rage_))) return false;
      if(enemys_.Count != other.enemys_.Count) return false;
      for (int ix=0; ix < enemys_.Count; ix++)
        if(!enemys_[ix].Equals(other.enemys_[ix])) return false;
      if (hasEnemyFullHp != other.hasEnemyFullHp || (hasEnemyFullHp && !enemyFullHp_.Equals(other.enemyFullHp_))) return false;
      if (hasEnemyHp != other.hasEnemyHp || (hasEnemyHp && !enemyHp_.Equals(other.enemyHp_))) return false;
      if(enemyKnockoutTimings_.Count != other.enemyKnockoutTimings_.Count) return false;
      for (int ix=0; ix < enemyKnockoutTimings_.Count; ix++)
        if(!enemyKnockoutTimings_[ix].Equals(other.enemyKnockoutTimings_[ix])) return false;
      if (hasKnockoutMask != other.hasKnockoutMask || (hasKnockoutMask && !knockoutMask_.Equals(other.knockoutMask_))) return false;
      if (hasRoundMax != other.hasRoundMax || (hasRoundMax && !roundMax_.Equals(other.roundMax_))) return false;
      if (hasRound != other.hasRound || (hasRound && !round_.Equals(other.round_))) return false;
      if(buffs_.Count != other.buffs_.Count) return false;
      for (int ix=0; ix < buffs_.Count; ix++)
        if(!buffs_[ix].Equals(other.buffs_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Emits a text form of every field in field-number order, passing each has-flag so the printer
    /// can tell unset scalars from zeros.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("randomSeed", hasRandomSeed, randomSeed_, writer);
      PrintField("heros", heros_, writer);
      PrintField("fullHp", hasFullHp, fullHp_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("rage", hasRage, rage_, writer);
      PrintField("enemys", enemys_, writer);
      PrintField("enemyFullHp", hasEnemyFullHp, enemyFullHp_, writer);
      PrintField("enemyHp", hasEnemyHp, enemyHp_, writer);
      PrintField("enemyKnockoutTimings", enemyKnockoutTimings_, writer);
      PrintField("knockoutMask", hasKnockoutMask, knockoutMask_, writer);
      PrintField("roundMax", hasRoundMax, roundMax_, writer);
      PrintField("round", hasRound, round_, writer);
      PrintField("buffs", buffs_, writer);
    }
    #region MessageLite
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh Builder and finishes with BuildParsed.
    /// The overloads differ only in the input source and whether an extension registry is supplied.
    /// </summary>
    public static InitCombat ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static InitCombat ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static InitCombat ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static InitCombat ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static InitCombat ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static InitCombat ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from the same stream.
    /// </summary>
    public static InitCombat ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static InitCombat ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static InitCombat ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static InitCombat ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes all four lists and returns this. That lets it be chained at the default-instance
    /// field and inside Builder.BuildPartial.
    /// </summary>
    private InitCombat MakeReadOnly() {
      heros_.MakeReadOnly();
      enemys_.MakeReadOnly();
      enemyKnockoutTimings_.MakeReadOnly();
      buffs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message, and it is copied only when the Builder first writes.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(global::com.zenvovex.px.protocol.protobuf.InitCombat prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// A copy-on-write builder: result points either to a shared, frozen message or to a private
    /// copy that the builder alone mutates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<global::com.zenvovex.px.protocol.protobuf.InitCombat, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private global::com.zenvovex.px.protocol.protobuf.InitCombat result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = global::com.zenvovex.px.protocol.protobuf.InitCombat.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Takes the prototype without copying; the copy is deferred to the first PrepareBuilder
      /// call.
      /// </summary>
      internal Builder(global::com.zenvovex.px.protocol.protobuf.InitCombat cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every write path calls this first. If result is shared, it makes a new empty instance,
      /// clears the read-only flag and then merges the old values in. It returns the private
      /// instance.
      /// </summary>
      private global::com.zenvovex.px.protocol.protobuf.InitCombat PrepareBuilder() {
        if (resultIsReadOnly) {
          global::com.zenvovex.px.protocol.protobuf.InitCombat original = result;
          result = new global::com.zenvovex.px.protocol.protobuf.InitCombat();
          resultIsReadOnly = false;
          // This MergeFrom calls PrepareBuilder again, but by now resultIsReadOnly is false, so
          // there is no recursion. When original is DefaultInstance, MergeFrom returns at its
          // first check and leaves the new empty instance as it is.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads through to result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Forces a private copy, because a caller that asks for the message being built may go on to
      /// change it.
      /// </summary>
      protected override global::com.zenvovex.px.protocol.protobuf.InitCombat MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not empty the current result in place; it points back at the shared default, so any
      /// message already returned by BuildPartial stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = global::com.zenvovex.px.protocol.protobuf.InitCombat.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as it is. A private result has to be
      /// copied through MergeFrom, or the two builders would mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override global::com.zenvovex.px.protocol.protobuf.InitCombat DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.InitCombat.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no initialization check. It freezes result and marks it shared, so the next
      /// setter copies first. For example, after BuildPartial followed by SetHp(5), the message
      /// already returned keeps its old hp.
      /// </summary>
      public override global::com.zenvovex.px.protocol.protobuf.InitCombat BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes an InitCombat to the typed merge; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is global::com.zenvovex.px.protocol.protobuf.InitCombat) {
          return MergeFrom((global::com.zenvovex.px.protocol.protobuf.InitCombat) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar present in other overwrites the builder's value, and a scalar absent from it
      /// leaves the value alone. Lists are appended, not replaced. For example, builder heros [A]
      /// merged with other heros [B] gives [A, B], and builder hp 10 merged with an other that has
      /// no hp stays at 10.
      /// </summary>
      public override Builder MergeFrom(global::com.zenvovex.px.protocol.protobuf.InitCombat other) {
        // Merging the shared empty message changes nothing, so it returns before forcing a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.InitCombat.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRandomSeed) {
          RandomSeed = other.RandomSeed;
        }
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.HasFullHp) {
          FullHp = other.FullHp;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasRage) {
          Rage = other.Rage;
        }
        if (other.enemys_.Count != 0) {
          result.enemys_.Add(other.enemys_);
        }
        if (other.HasEnemyFullHp) {
          EnemyFullHp = other.EnemyFullHp;
        }
        if (other.HasEnemyHp) {
          EnemyHp = other.EnemyHp;
        }
        if (other.enemyKnockoutTimings_.Count != 0) {
          result.enemyKnockoutTimings_.Add(other.enemyKnockoutTimings_);
        }
        if (other.HasKnockoutMask) {
          KnockoutMask = other.KnockoutMask;
        }
        if (other.HasRoundMax) {
          RoundMax = other.RoundMax;
        }
        if (other.HasRound) {
          Round = other.Round;
        }
        if (other.buffs_.Count != 0) {
          result.buffs_.Add(other.buffs_);
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty registry, so any extensions in the input are handled as unknown
      /// fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each field is decoded into
      /// the private result, and repeated occurrences of a scalar keep the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the merge normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is matched by name through the sorted names table
          // and turned into its wire tag, so the switch below handles it like binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_initCombatFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _initCombatFieldTags[field_ordinal];
            else {
              // An unrecognised name is passed on with tag 0 and the loop moves to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify any field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this merge and hands control back, which is what parsing a
              // nested group expects.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every tag not listed below, including known field numbers with an unexpected wire
              // type, is handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader's boolean result becomes the has-flag, and the value is written
              // straight into the field by reference.
              result.hasRandomSeed = input.ReadInt64(ref result.randomSeed_);
              break;
            }
            case 18: {
              // Appends the decoded messages to the existing list rather than replacing it.
              input.ReadMessageArray(tag, field_name, result.heros_, global::com.zenvovex.px.protocol.protobuf.CombatCharacter.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasFullHp = input.ReadInt32(ref result.fullHp_);
              break;
            }
            case 32: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 40: {
              result.hasRage = input.ReadInt32(ref result.rage_);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.enemys_, global::com.zenvovex.px.protocol.protobuf.CombatCharacter.DefaultInstance, extensionRegistry);
              break;
            }
            case 56: {
              result.hasEnemyFullHp = input.ReadInt32(ref result.enemyFullHp_);
              break;
            }
            case 64: {
              result.hasEnemyHp = input.ReadInt32(ref result.enemyHp_);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.enemyKnockoutTimings_, global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 80: {
              result.hasKnockoutMask = input.ReadInt32(ref result.knockoutMask_);
              break;
            }
            case 88: {
              result.hasRoundMax = input.ReadInt32(ref result.roundMax_);
              break;
            }
            case 96: {
              result.hasRound = input.ReadInt32(ref result.round_);
              break;
            }
            // Tag 104 is field 13 as a varint (13 << 3 | 0) and 106 is the same field as a
            // length-delimited block (13 << 3 | 2). Both are read into the same list.
            case 104:
            case 106: {
              scg::ICollection<object> unknownItems;
              // The collection returned in unknownItems is not used after this call.
              input.ReadEnumArray<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs>(tag, field_name, result.buffs_, out unknownItems);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag without forcing a copy, as every Has and Count getter on this Builder does.
      /// </summary>
      public bool HasRandomSeed {
        get { return result.hasRandomSeed; }
      }
      public long RandomSeed {
        get { return result.RandomSeed; }
        // Assigning the property goes through SetRandomSeed, so it also forces a copy and sets the
        // has-flag.
        set { SetRandomSeed(value); }
      }
      public Builder SetRandomSeed(long value) {
        PrepareBuilder();
        result.hasRandomSeed = true;
        result.randomSeed_ = value;
        return this;
      }
      /// <summary>
      /// Both the flag and the value are reset, so RandomSeed reads 0 and HasRandomSeed reads false
      /// afterwards.
      /// </summary>
      public Builder ClearRandomSeed() {
        PrepareBuilder();
        result.hasRandomSeed = false;
        result.randomSeed_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and returns the builder's own list, so changes made through it
      /// change this builder's message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CombatCharacter GetHeros(int index) {
        return result.GetHeros(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder without a
      /// needless copy.
      /// </summary>
      public Builder SetHeros(int index, global::com.zenvovex.px.protocol.protobuf.CombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built right away, so later changes to that builder do not reach the
      /// stored element.
      /// </summary>
      public Builder SetHeros(int index, global::com.zenvovex.px.protocol.protobuf.CombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeros(global::com.zenvovex.px.protocol.protobuf.CombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddHeros(global::com.zenvovex.px.protocol.protobuf.CombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given values after the existing elements, keeping their order.
      /// </summary>
      public Builder AddRangeHeros(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private copy; a message that is shared or was built earlier
      /// keeps its elements.
      /// </summary>
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public bool HasFullHp {
        get { return result.hasFullHp; }
      }
      public int FullHp {
        get { return result.FullHp; }
        set { SetFullHp(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetFullHp(int value) {
        PrepareBuilder();
        result.hasFullHp = true;
        result.fullHp_ = value;
        return this;
      }
      public Builder ClearFullHp() {
        PrepareBuilder();
        result.hasFullHp = false;
        result.fullHp_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasRage {
        get { return result.hasRage; }
      }
      public int Rage {
        get { return result.Rage; }
        set { SetRage(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetRage(int value) {
        PrepareBuilder();
        result.hasRage = true;
        result.rage_ = value;
        return this;
      }
      public Builder ClearRage() {
        PrepareBuilder();
        result.hasRage = false;
        result.rage_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> EnemysList {
        get { return PrepareBuilder().enemys_; }
      }
      public int EnemysCount {
        get { return result.EnemysCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CombatCharacter GetEnemys(int index) {
        return result.GetEnemys(index);
      }
      /// <summary>
      /// Replaces the element at index in place, after the same null-first check and copy-on-write
      /// as SetHeros.
      /// </summary>
      public Builder SetEnemys(int index, global::com.zenvovex.px.protocol.protobuf.CombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemys_[index] = value;
        return this;
      }
      public Builder SetEnemys(int index, global::com.zenvovex.px.protocol.protobuf.CombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEnemys(global::com.zenvovex.px.protocol.protobuf.CombatCharacter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemys_.Add(value);
        return this;
      }
      /// <summary>
      /// Snapshots the given builder through Build before appending.
      /// </summary>
      public Builder AddEnemys(global::com.zenvovex.px.protocol.protobuf.CombatCharacter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemys_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEnemys(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CombatCharacter> values) {
        PrepareBuilder();
        result.enemys_.Add(values);
        return this;
      }
      public Builder ClearEnemys() {
        PrepareBuilder();
        result.enemys_.Clear();
        return this;
      }
      
      public bool HasEnemyFullHp {
        get { return result.hasEnemyFullHp; }
      }
      public int EnemyFullHp {
        get { return result.EnemyFullHp; }
        set { SetEnemyFullHp(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetEnemyFullHp(int value) {
        PrepareBuilder();
        result.hasEnemyFullHp = true;
        result.enemyFullHp_ = value;
        return this;
      }
      public Builder ClearEnemyFullHp() {
        PrepareBuilder();
        result.hasEnemyFullHp = false;
        result.enemyFullHp_ = 0;
        return this;
      }
      
      public bool HasEnemyHp {
        get { return result.hasEnemyHp; }
      }
      public int EnemyHp {
        get { return result.EnemyHp; }
        set { SetEnemyHp(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetEnemyHp(int value) {
        PrepareBuilder();
        result.hasEnemyHp = true;
        result.enemyHp_ = value;
        return this;
      }
      public Builder ClearEnemyHp() {
        PrepareBuilder();
        result.hasEnemyHp = false;
        result.enemyHp_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> EnemyKnockoutTimingsList {
        get { return PrepareBuilder().enemyKnockoutTimings_; }
      }
      public int EnemyKnockoutTimingsCount {
        get { return result.EnemyKnockoutTimingsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntPair GetEnemyKnockoutTimings(int index) {
        return result.GetEnemyKnockoutTimings(index);
      }
      /// <summary>
      /// Replaces the element at index; the index must already lie inside the current list.
      /// </summary>
      public Builder SetEnemyKnockoutTimings(int index, global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemyKnockoutTimings_[index] = value;
        return this;
      }
      public Builder SetEnemyKnockoutTimings(int index, global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemyKnockoutTimings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEnemyKnockoutTimings(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemyKnockoutTimings_.Add(value);
        return this;
      }
      public Builder AddEnemyKnockoutTimings(global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemyKnockoutTimings_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given pairs after the existing elements, keeping their order.
      /// </summary>
      public Builder AddRangeEnemyKnockoutTimings(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IntPair> values) {
        PrepareBuilder();
        result.enemyKnockoutTimings_.Add(values);
        return this;
      }
      public Builder ClearEnemyKnockoutTimings() {
        PrepareBuilder();
        result.enemyKnockoutTimings_.Clear();
        return this;
      }
      
      public bool HasKnockoutMask {
        get { return result.hasKnockoutMask; }
      }
      public int KnockoutMask {
        get { return result.KnockoutMask; }
        set { SetKnockoutMask(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetKnockoutMask(int value) {
        PrepareBuilder();
        result.hasKnockoutMask = true;
        result.knockoutMask_ = value;
        return this;
      }
      public Builder ClearKnockoutMask() {
        PrepareBuilder();
        result.hasKnockoutMask = false;
        result.knockoutMask_ = 0;
        return this;
      }
      
      public bool HasRoundMax {
        get { return result.hasRoundMax; }
      }
      public int RoundMax {
        get { return result.RoundMax; }
        set { SetRoundMax(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetRoundMax(int value) {
        PrepareBuilder();
        result.hasRoundMax = true;
        result.roundMax_ = value;
        return this;
      }
      public Builder ClearRoundMax() {
        PrepareBuilder();
        result.hasRoundMax = false;
        result.roundMax_ = 0;
        return this;
      }
      
      public bool HasRound {
        get { return result.hasRound; }
      }
      public int Round {
        get { return result.Round; }
        set { SetRound(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, which IsInitialized requires.
      /// </summary>
      public Builder SetRound(int value) {
        PrepareBuilder();
        result.hasRound = true;
        result.round_ = value;
        return this;
      }
      public Builder ClearRound() {
        PrepareBuilder();
        result.hasRound = false;
        result.round_ = 0;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and returns the builder's own list of enum values.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs> BuffsList {
        get { return PrepareBuilder().buffs_; }
      }
      public int BuffsCount {
        get { return result.BuffsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ExploreBuffs GetBuffs(int index) {
        return result.GetBuffs(index);
      }
      /// <summary>
      /// There is no null check because enum values cannot be null; the index must already exist in
      /// the list.
      /// </summary>
      public Builder SetBuffs(int index, global::com.zenvovex.px.protocol.protobuf.ExploreBuffs value) {
        PrepareBuilder();
        result.buffs_[index] = value;
        return this;
      }
      /// <summary>
      /// Each value added here is written later with its own tag byte, which adds one byte per
      /// entry on top of the value's varint size.
      /// </summary>
      public Builder AddBuffs(global::com.zenvovex.px.protocol.protobuf.ExploreBuffs value) {
        PrepareBuilder();
        result.buffs_.Add(value);
        return this;
      }
      public Builder AddRangeBuffs(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ExploreBuffs> values) {
        PrepareBuilder();
        result.buffs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy, leaving built messages untouched.
      /// </summary>
      public Builder ClearBuffs() {
        PrepareBuilder();
        result.buffs_.Clear();
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Reads PBBattle.Descriptor and throws the result away, so that class's static initialization
    /// runs before InitCombat is first used.
    /// </summary>
    static InitCombat() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
  
}
