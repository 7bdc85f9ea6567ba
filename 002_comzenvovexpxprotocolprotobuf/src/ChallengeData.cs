/*
 * Holds one immutable protocol-buffer message made of ten 32-bit scalar fields and three repeated
 * lists, together with the Builder that creates it, and handles binary parsing, writing, size
 * calculation, equality and text printing. A Builder starts from a shared read-only message and
 * copies it on the first change through PrepareBuilder. It then collects fields through setters,
 * merges or stream parsing, and BuildPartial freezes the lists and hands the instance out.
 * ParseFrom runs a fresh builder's MergeFrom and then BuildParsed. WriteTo emits fields in
 * field-number order and skips unset scalars and empty lists. IsInitialized is true only when all
 * ten scalars are set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  /// <summary>
  /// Read-only message class: its fields are written only by the nested Builder, and MakeReadOnly
  /// freezes its three lists before any instance is handed out.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChallengeData : pb::GeneratedMessageLite<ChallengeData, ChallengeData.Builder> {
    /// <summary>
    /// Shared empty instance with its lists frozen. Builders start from it, and MergeFrom treats it
    /// as a no-op source by reference comparison. Because no scalar is set, its IsInitialized is
    /// false.
    /// </summary>
    private static readonly ChallengeData defaultInstance = new ChallengeData().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, which Array.BinarySearch in the stream MergeFrom relies on. WriteTo
    /// also picks names from it by alphabetical index, not by field number. Inserting a name means
    /// re-sorting this array, reordering the tag array to match, and fixing those indexes.
    /// </summary>
    private static readonly string[] _challengeDataFieldNames = new string[] { "bossStar", "currentFloor", "deadHeros", "heroAtkGain", "heroDefGain", "heroHp", "heros", "historyScore", "rewardMask", "score", "stars", "strengthenItemMask", "throughFloor" };
    /// <summary>
    /// Runs parallel to the name array: entry i is the varint wire tag, field number shifted left
    /// by three with wire type 0, for name i. For example, "heroAtkGain" at index 3 maps to 64 = 8
    /// &lt;&lt; 3. The repeated fields map to their unpacked tags 16, 32 and 80.
    /// </summary>
    private static readonly uint[] _challengeDataFieldTags = new uint[] { 24, 8, 16, 64, 72, 40, 32, 104, 80, 96, 48, 88, 56 };
    
    #region Constructors
    /// <summary>
    /// Private so that instances come only from the static default or from a Builder, which keeps
    /// the read-only rule in one place.
    /// </summary>
    private ChallengeData() { }
    #endregion
    
    #region DefaultInstance and DescriptorProto
    public static ChallengeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChallengeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ChallengeData ThisMessage {
      get { return this; }
    }
    
    #endregion
    
    public const int CurrentFloorFieldNumber = 1;
    /// <summary>
    /// Each scalar pairs a has-flag with a value field. A value of 0 with the flag false means
    /// unset, and it is not written, hashed or compared.
    /// </summary>
    private bool hasCurrentFloor;
    private int currentFloor_;
    public bool HasCurrentFloor {
      get { return hasCurrentFloor; }
    }
    public int CurrentFloor {
      get { return currentFloor_; }
    }
    
    public const int DeadHerosFieldNumber = 2;
    /// <summary>
    /// Repeated fields live in PopsicleLists, which stay mutable inside a builder until
    /// MakeReadOnly freezes them.
    /// </summary>
    private pbc::PopsicleList<int> deadHeros_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Exposes a read-only wrapper so that callers of a built message cannot change the frozen list
    /// through this property.
    /// </summary>
    public scg::IList<int> DeadHerosList {
      get { return pbc::Lists.AsReadOnly(deadHeros_); }
    }
    public int DeadHerosCount {
      get { return deadHeros_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to DeadHerosCount - 1 fails in the
    /// list's indexer.
    /// </summary>
    public int GetDeadHeros(int index) {
      return deadHeros_[index];
    }
    
    public const int BossStarFieldNumber = 3;
    private bool hasBossStar;
    private int bossStar_;
    public bool HasBossStar {
      get { return hasBossStar; }
    }
    public int BossStar {
      get { return bossStar_; }
    }
    
    public const int HerosFieldNumber = 4;
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }
    
    public const int HeroHpFieldNumber = 5;
    private bool hasHeroHp;
    private int heroHp_;
    public bool HasHeroHp {
      get { return hasHeroHp; }
    }
    public int HeroHp {
      get { return heroHp_; }
    }
    
    public const int StarsFieldNumber = 6;
    private bool hasStars;
    private int stars_;
    public bool HasStars {
      get { return hasStars; }
    }
    public int Stars {
      get { return stars_; }
    }
    
    public const int ThroughFloorFieldNumber = 7;
    private bool hasThroughFloor;
    private int throughFloor_;
    public bool HasThroughFloor {
      get { return hasThroughFloor; }
    }
    public int ThroughFloor {
      get { return throughFloor_; }
    }
    
    public const int HeroAtkGainFieldNumber = 8;
    private bool hasHeroAtkGain;
    private int heroAtkGain_;
    public bool HasHeroAtkGain {
      get { return hasHeroAtkGain; }
    }
    public int HeroAtkGain {
      get { return heroAtkGain_; }
    }
    
    public const int HeroDefGainFieldNumber = 9;
    private bool hasHeroDefGain;
    private int heroDefGain_;
    public bool HasHeroDefGain {
      get { return hasHeroDefGain; }
    }
    public int HeroDefGain {
      get { return heroDefGain_; }
    }
    
    public const int RewardMaskFieldNumber = 10;
    /// <summary>
    /// The only 64-bit field: it is sized with ComputeInt64SizeNoTag and read and written through
    /// the Int64 array calls.
    /// </summary>
    private pbc::PopsicleList<long> rewardMask_ = new pbc::PopsicleList<long>();
    public scg::IList<long> RewardMaskList {
      get { return pbc::Lists.AsReadOnly(rewardMask_); }
    }
    public int RewardMaskCount {
      get { return rewardMask_.Count; }
    }
    public long GetRewardMask(int index) {
      return rewardMask_[index];
    }
    
    public const int StrengthenItemMaskFieldNumber = 11;
    private bool hasStrengthenItemMask;
    private int strengthenItemMask_;
    public bool HasStrengthenItemMask {
      get { return hasStrengthenItemMask; }
    }
    public int StrengthenItemMask {
      get { return strengthenItemMask_; }
    }
    
    public const int ScoreFieldNumber = 12;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int HistoryScoreFieldNumber = 13;
    private bool hasHistoryScore;
    private int historyScore_;
    public bool HasHistoryScore {
      get { return hasHistoryScore; }
    }
    public int HistoryScore {
      get { return historyScore_; }
    }
    
    /// <summary>
    /// Only the ten scalar fields are required. The three lists may be empty, and a message with
    /// every scalar set but no heroes still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCurrentFloor) return false;
        if (!hasBossStar) return false;
        if (!hasHeroHp) return false;
        if (!hasStars) return false;
        if (!hasThroughFloor) return false;
        if (!hasHeroAtkGain) return false;
        if (!hasHeroDefGain) return false;
        if (!hasStrengthenItemMask) return false;
        if (!hasScore) return false;
        if (!hasHistoryScore) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field number. Each name argument is looked up by its alphabetical
    /// index in _challengeDataFieldNames, so field 3 uses index 0, "bossStar". Reading
    /// SerializedSize first fills the memoized size before any output is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _challengeDataFieldNames;
      if (hasCurrentFloor) {
        output.WriteInt32(1, field_names[1], CurrentFloor);
      }
      // Repeated fields go out through the array writers and are skipped entirely when empty.
      // Their size is counted in CalcSerializedSize as one tag per element.
      if (deadHeros_.Count > 0) {
        output.WriteInt32Array(2, field_names[2], deadHeros_);
      }
      if (hasBossStar) {
        output.WriteInt32(3, field_names[0], BossStar);
      }
      if (heros_.Count > 0) {
        output.WriteInt32Array(4, field_names[6], heros_);
      }
      if (hasHeroHp) {
        output.WriteInt32(5, field_names[5], HeroHp);
      }
      if (hasStars) {
        output.WriteInt32(6, field_names[10], Stars);
      }
      if (hasThroughFloor) {
        output.WriteInt32(7, field_names[12], ThroughFloor);
      }
      if (hasHeroAtkGain) {
        output.WriteInt32(8, field_names[3], HeroAtkGain);
      }
      if (hasHeroDefGain) {
        output.WriteInt32(9, field_names[4], HeroDefGain);
      }
      if (rewardMask_.Count > 0) {
        output.WriteInt64Array(10, field_names[8], rewardMask_);
      }
      if (hasStrengthenItemMask) {
        output.WriteInt32(11, field_names[11], StrengthenItemMask);
      }
      if (hasScore) {
        output.WriteInt32(12, field_names[9], Score);
      }
      if (hasHistoryScore) {
        output.WriteInt32(13, field_names[7], HistoryScore);
      }
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed. Any other value is returned as is, so it
    /// stays correct only while the fields no longer change.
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
    /// Adds up the tagged size of each set scalar and each list element, then caches the total. A
    /// negative int32 is encoded as a sign-extended varint and takes ten bytes of data.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCurrentFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CurrentFloor);
      }
      {
        // Unpacked encoding: each element costs its varint bytes plus one tag byte, because tag 16
        // fits in a single byte. For example, deadHeros [5, 300] gives 1 + 2 data bytes plus 2 tag
        // bytes, so 5 bytes.
        int dataSize = 0;
        foreach (int element in DeadHerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += deadHeros_.Count;
      }
      if (hasBossStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BossStar);
      }
      {
        // Same per-element rule as deadHeros, with one tag byte per element for tag 32.
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += heros_.Count;
      }
      if (hasHeroHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, HeroHp);
      }
      if (hasStars) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Stars);
      }
      if (hasThroughFloor) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ThroughFloor);
      }
      if (hasHeroAtkGain) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, HeroAtkGain);
      }
      if (hasHeroDefGain) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, HeroDefGain);
      }
      {
        // int64 elements are sized with the 64-bit varint rule, and each adds one tag byte for tag
        // 80. An empty list adds nothing.
        int dataSize = 0;
        foreach (long element in RewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += rewardMask_.Count;
      }
      if (hasStrengthenItemMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, StrengthenItemMask);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Score);
      }
      if (hasHistoryScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, HistoryScore);
      }
      // Caches the total so later SerializedSize reads and WriteTo skip the recalculation.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in every set scalar and every list element. Equal
    /// messages therefore hash equally. XOR ignores order and cancels pairs, so heros [7, 7] hashes
    /// the same as an empty list, and [1, 2] the same as [2, 1].
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCurrentFloor) hash ^= currentFloor_.GetHashCode();
      foreach(int i in deadHeros_)
        hash ^= i.GetHashCode();
      if (hasBossStar) hash ^= bossStar_.GetHashCode();
      foreach(int i in heros_)
        hash ^= i.GetHashCode();
      if (hasHeroHp) hash ^= heroHp_.GetHashCode();
      if (hasStars) hash ^= stars_.GetHashCode();
      if (hasThroughFloor) hash ^= throughFloor_.GetHashCode();
      if (hasHeroAtkGain) hash ^= heroAtkGain_.GetHashCode();
      if (hasHeroDefGain) hash ^= heroDefGain_.GetHashCode();
      foreach(long i in rewardMask_)
        hash ^= i.GetHashCode();
      if (hasStrengthenItemMask) hash ^= strengthenItemMask_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasHistoryScore) hash ^= historyScore_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each scalar has the same presence flag and, where set, the
    /// same value, and each list has the same length and elements in the same order. An unset field
    /// and a field set to 0 are therefore not equal.
    /// </summary>
    public override bool Equals(object obj) {
      ChallengeData other = obj as ChallengeData;
      if (other == null) return false;
      if (hasCurrentFloor != other.hasCurrentFloor || (hasCurrentFloor && !currentFloor_.Equals(other.currentFloor_))) return false;
      if(deadHeros_.Count != other.deadHeros_.Count) return false;
      for(int ix=0; ix < deadHeros_.Count; ix++)
        if(!deadHeros_[ix].Equals(other.deadHeros_[ix])) return false;
      if (hasBossStar != other.hasBossStar || (hasBossStar && !bossStar_.Equals(other.bossStar_))) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for(int ix=0; ix < heros_.Count; ix++)
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      if (hasHeroHp != other.hasHeroHp || (hasHeroHp && !heroHp_.Equals(other.heroHp_))) return false;
      if (hasStars != other.hasStars || (hasStars && !stars_.Equals(other.stars_))) return false;
      if (hasThroughFloor != other.hasThroughFloor || (hasThroughFloor && !throughFloor_.Equals(other.throughFloor_))) return false;
      if (hasHeroAtkGain != other.hasHeroAtkGain || (hasHeroAtkGain && !heroAtkGain_.Equals(other.heroAtkGain_))) return false;
      if (hasHeroDefGain != other.hasHeroDefGain || (hasHeroDefGain && !heroDefGain_.Equals(other.heroDefGain_))) return false;
      if(rewardMask_.Count != other.rewardMask_.Count) return false;
      for(int ix=0; ix < rewardMask_.Count; ix++)
        if(!rewardMask_[ix].Equals(other.rewardMask_[ix])) return false;
      if (hasStrengthenItemMask != other.hasStrengthenItemMask || (hasStrengthenItemMask && !strengthenItemMask_.Equals(other.strengthenItemMask_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasHistoryScore != other.hasHistoryScore || (hasHistoryScore && !historyScore_.Equals(other.historyScore_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field by name in field-number order. The presence flag on each scalar lets unset
    /// fields be skipped.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("currentFloor", hasCurrentFloor, currentFloor_, writer);
      PrintField("deadHeros", deadHeros_, writer);
      PrintField("bossStar", hasBossStar, bossStar_, writer);
      PrintField("heros", heros_, writer);
      PrintField("heroHp", hasHeroHp, heroHp_, writer);
      PrintField("stars", hasStars, stars_, writer);
      PrintField("throughFloor", hasThroughFloor, throughFloor_, writer);
      PrintField("heroAtkGain", hasHeroAtkGain, heroAtkGain_, writer);
      PrintField("heroDefGain", hasHeroDefGain, heroDefGain_, writer);
      PrintField("rewardMask", rewardMask_, writer);
      PrintField("strengthenItemMask", hasStrengthenItemMask, strengthenItemMask_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("historyScore", hasHistoryScore, historyScore_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: it creates a new
    /// builder, merges the input into it, and finishes with BuildParsed.
    /// </summary>
    public static ChallengeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ChallengeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ChallengeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ChallengeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ChallengeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ChallengeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length-prefixed message, so several messages can be read one
    /// after another from a single stream.
    /// </summary>
    public static ChallengeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static ChallengeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ChallengeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ChallengeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists in place and returns the same instance. The scalars need no freezing
    /// because only the Builder assigns them.
    /// </summary>
    private ChallengeData MakeReadOnly() {
      deadHeros_.MakeReadOnly();
      heros_.MakeReadOnly();
      rewardMask_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only until its first change, so ToBuilder copies
    /// nothing up front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ChallengeData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared read-only message or a private mutable one,
    /// and resultIsReadOnly records which it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<ChallengeData, Builder> {
      /// <summary>
      /// When true, result may be DefaultInstance, a prototype or an already-built message, and it
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private ChallengeData result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default, so an unused builder allocates no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying. The first mutating call makes the copy through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(ChallengeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, this swaps in a new message
      /// and merges the old one into it. The shared or already-built instance is therefore never
      /// changed. Every setter, adder and clear method calls it before touching result.
      /// </summary>
      private ChallengeData PrepareBuilder() {
        if (resultIsReadOnly) {
          ChallengeData original = result;
          result = new ChallengeData();
          resultIsReadOnly = false;
          // This runs after resultIsReadOnly is set to false, so MergeFrom's own PrepareBuilder
          // call returns at once instead of recursing.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Accessing the message through the base class forces a private copy first, so base-class
      /// code can write to it.
      /// </summary>
      protected override ChallengeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default. The next write starts a new,
      /// empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied into a fresh
      /// builder so the two builders do not share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ChallengeData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ChallengeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and freezes its lists. A later write to this builder copies first,
      /// so a message already returned never changes. Calling it twice without a write in between
      /// returns the same instance.
      /// </summary>
      public override ChallengeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// ChallengeData sources use the typed merge. Any other message type is handed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ChallengeData) {
          return MergeFrom((ChallengeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite this builder's values, and unset ones leave them as they
      /// are. Lists are appended. For example, heros [1, 2] merged with [3] gives [1, 2, 3], and
      /// currentFloor 4 stays 4 when other has no currentFloor.
      /// </summary>
      public override Builder MergeFrom(ChallengeData other) {
        // Reference comparison: merging the shared default changes nothing, so no private copy is
        // made.
        if (other == global::com.zenvovex.px.protocol.protobuf.ChallengeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurrentFloor) {
          CurrentFloor = other.CurrentFloor;
        }
        // Appends the other message's elements after the existing ones. Duplicates are kept.
        if (other.deadHeros_.Count != 0) {
          result.deadHeros_.Add(other.deadHeros_);
        }
        if (other.HasBossStar) {
          BossStar = other.BossStar;
        }
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.HasHeroHp) {
          HeroHp = other.HeroHp;
        }
        if (other.HasStars) {
          Stars = other.Stars;
        }
        if (other.HasThroughFloor) {
          ThroughFloor = other.ThroughFloor;
        }
        if (other.HasHeroAtkGain) {
          HeroAtkGain = other.HeroAtkGain;
        }
        if (other.HasHeroDefGain) {
          HeroDefGain = other.HeroDefGain;
        }
        if (other.rewardMask_.Count != 0) {
          result.rewardMask_.Add(other.rewardMask_);
        }
        if (other.HasStrengthenItemMask) {
          StrengthenItemMask = other.StrengthenItemMask;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasHistoryScore) {
          HistoryScore = other.HistoryScore;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, or until an end-group tag is reached.
      /// It fills result directly, so fields already in the builder are overwritten for scalars and
      /// appended to for lists.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that carries names instead of numbers.
          // The name is mapped to its tag through the sorted name table, for example "score"
          // becomes 96. Names that are not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_challengeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _challengeDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Each case is a wire tag, field number << 3 | wire type. A tag of 0 is invalid, and any
          // tag not matched below goes to the default case.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and returns
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value by reference, and its return value becomes the presence
              // flag, so both are updated in one step.
              result.hasCurrentFloor = input.ReadInt32(ref result.currentFloor_);
              break;
            }
            // Tag 18 is field 2 with wire type 2 (packed, length-delimited), and tag 16 is the
            // same field as a single varint. Both forms append to the same list.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.deadHeros_);
              break;
            }
            case 24: {
              result.hasBossStar = input.ReadInt32(ref result.bossStar_);
              break;
            }
            // Field 4 in packed form (34) or unpacked form (32). Both append to heros_.
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 40: {
              result.hasHeroHp = input.ReadInt32(ref result.heroHp_);
              break;
            }
            case 48: {
              result.hasStars = input.ReadInt32(ref result.stars_);
              break;
            }
            case 56: {
              result.hasThroughFloor = input.ReadInt32(ref result.throughFloor_);
              break;
            }
            case 64: {
              result.hasHeroAtkGain = input.ReadInt32(ref result.heroAtkGain_);
              break;
            }
            case 72: {
              result.hasHeroDefGain = input.ReadInt32(ref result.heroDefGain_);
              break;
            }
            // Field 10 in packed form (82) or unpacked form (80). Elements are read as int64.
            case 82:
            case 80: {
              input.ReadInt64Array(tag, field_name, result.rewardMask_);
              break;
            }
            case 88: {
              result.hasStrengthenItemMask = input.ReadInt32(ref result.strengthenItemMask_);
              break;
            }
            case 96: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 104: {
              result.hasHistoryScore = input.ReadInt32(ref result.historyScore_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reading through the builder does not copy: these getters read result directly, even while
      /// it is still shared.
      /// </summary>
      public bool HasCurrentFloor {
        get { return result.hasCurrentFloor; }
      }
      public int CurrentFloor {
        get { return result.CurrentFloor; }
        set { SetCurrentFloor(value); }
      }
      /// <summary>
      /// Sets the value and its presence flag together. The flag is what makes WriteTo, Equals and
      /// IsInitialized see the field.
      /// </summary>
      public Builder SetCurrentFloor(int value) {
        PrepareBuilder();
        result.hasCurrentFloor = true;
        result.currentFloor_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and zeroes the value, so the field reads as 0 and no longer
      /// counts toward IsInitialized.
      /// </summary>
      public Builder ClearCurrentFloor() {
        PrepareBuilder();
        result.hasCurrentFloor = false;
        result.currentFloor_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after any needed copy. Changes made through it
      /// later go straight into the message being built, until BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<int> DeadHerosList {
        get { return PrepareBuilder().deadHeros_; }
      }
      public int DeadHerosCount {
        get { return result.DeadHerosCount; }
      }
      public int GetDeadHeros(int index) {
        return result.GetDeadHeros(index);
      }
      /// <summary>
      /// Replaces one existing element. The index must already be within the list, and growing the
      /// list is done with AddDeadHeros.
      /// </summary>
      public Builder SetDeadHeros(int index, int value) {
        PrepareBuilder();
        result.deadHeros_[index] = value;
        return this;
      }
      public Builder AddDeadHeros(int value) {
        PrepareBuilder();
        result.deadHeros_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence in order, after the existing elements.
      /// </summary>
      public Builder AddRangeDeadHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.deadHeros_.Add(values);
        return this;
      }
      public Builder ClearDeadHeros() {
        PrepareBuilder();
        result.deadHeros_.Clear();
        return this;
      }
      
      public bool HasBossStar {
        get { return result.hasBossStar; }
      }
      public int BossStar {
        get { return result.BossStar; }
        set { SetBossStar(value); }
      }
      public Builder SetBossStar(int value) {
        PrepareBuilder();
        result.hasBossStar = true;
        result.bossStar_ = value;
        return this;
      }
      public Builder ClearBossStar() {
        PrepareBuilder();
        result.hasBossStar = false;
        result.bossStar_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public bool HasHeroHp {
        get { return result.hasHeroHp; }
      }
      public int HeroHp {
        get { return result.HeroHp; }
        set { SetHeroHp(value); }
      }
      public Builder SetHeroHp(int value) {
        PrepareBuilder();
        result.hasHeroHp = true;
        result.heroHp_ = value;
        return this;
      }
      public Builder ClearHeroHp() {
        PrepareBuilder();
        result.hasHeroHp = false;
        result.heroHp_ = 0;
        return this;
      }
      
      public bool HasStars {
        get { return result.hasStars; }
      }
      public int Stars {
        get { return result.Stars; }
        set { SetStars(value); }
      }
      public Builder SetStars(int value) {
        PrepareBuilder();
        result.hasStars = true;
        result.stars_ = value;
        return this;
      }
      public Builder ClearStars() {
        PrepareBuilder();
        result.hasStars = false;
        result.stars_ = 0;
        return this;
      }
      
      public bool HasThroughFloor {
        get { return result.hasThroughFloor; }
      }
      public int ThroughFloor {
        get { return result.ThroughFloor; }
        set { SetThroughFloor(value); }
      }
      public Builder SetThroughFloor(int value) {
        PrepareBuilder();
        result.hasThroughFloor = true;
        result.throughFloor_ = value;
        return this;
      }
      public Builder ClearThroughFloor() {
        PrepareBuilder();
        result.hasThroughFloor = false;
        result.throughFloor_ = 0;
        return this;
      }
      
      public bool HasHeroAtkGain {
        get { return result.hasHeroAtkGain; }
      }
      public int HeroAtkGain {
        get { return result.HeroAtkGain; }
        set { SetHeroAtkGain(value); }
      }
      public Builder SetHeroAtkGain(int value) {
        PrepareBuilder();
        result.hasHeroAtkGain = true;
        result.heroAtkGain_ = value;
        return this;
      }
      public Builder ClearHeroAtkGain() {
        PrepareBuilder();
        result.hasHeroAtkGain = false;
        result.heroAtkGain_ = 0;
        return this;
      }
      
      public bool HasHeroDefGain {
        get { return result.hasHeroDefGain; }
      }
      public int HeroDefGain {
        get { return result.HeroDefGain; }
        set { SetHeroDefGain(value); }
      }
      public Builder SetHeroDefGain(int value) {
        PrepareBuilder();
        result.hasHeroDefGain = true;
        result.heroDefGain_ = value;
        return this;
      }
      public Builder ClearHeroDefGain() {
        PrepareBuilder();
        result.hasHeroDefGain = false;
        result.heroDefGain_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<long> RewardMaskList {
        get { return PrepareBuilder().rewardMask_; }
      }
      public int RewardMaskCount {
        get { return result.RewardMaskCount; }
      }
      public long GetRewardMask(int index) {
        return result.GetRewardMask(index);
      }
      public Builder SetRewardMask(int index, long value) {
        PrepareBuilder();
        result.rewardMask_[index] = value;
        return this;
      }
      public Builder AddRewardMask(long value) {
        PrepareBuilder();
        result.rewardMask_.Add(value);
        return this;
      }
      public Builder AddRangeRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.rewardMask_.Add(values);
        return this;
      }
      public Builder ClearRewardMask() {
        PrepareBuilder();
        result.rewardMask_.Clear();
        return this;
      }
      
      public bool HasStrengthenItemMask {
        get { return result.hasStrengthenItemMask; }
      }
      public int StrengthenItemMask {
        get { return result.StrengthenItemMask; }
        set { SetStrengthenItemMask(value); }
      }
      public Builder SetStrengthenItemMask(int value) {
        PrepareBuilder();
        result.hasStrengthenItemMask = true;
        result.strengthenItemMask_ = value;
        return this;
      }
      public Builder ClearStrengthenItemMask() {
        PrepareBuilder();
        result.hasStrengthenItemMask = false;
        result.strengthenItemMask_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public bool HasHistoryScore {
        get { return result.hasHistoryScore; }
      }
      public int HistoryScore {
        get { return result.HistoryScore; }
        set { SetHistoryScore(value); }
      }
      public Builder SetHistoryScore(int value) {
        PrepareBuilder();
        result.hasHistoryScore = true;
        result.historyScore_ = value;
        return this;
      }
      public Builder ClearHistoryScore() {
        PrepareBuilder();
        result.hasHistoryScore = false;
        result.historyScore_ = 0;
        return this;
      }
    }
    /// <summary>
    /// References PBRole.Descriptor so that its static initialization runs before this type is
    /// first used. The comparison result itself is discarded.
    /// </summary>
    static ChallengeData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
}
