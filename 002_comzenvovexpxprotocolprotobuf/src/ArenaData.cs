/*
 * Defines a Protocol Buffers message that is immutable once built, and a Builder that assembles
 * it. The message has seven int32 fields, each tracked by a has-flag, plus a repeated
 * ArenaOpponent list and two repeated int64 lists. Data enters either through the Builder's
 * setters or through its stream MergeFrom, which maps each wire tag to a field. BuildPartial then
 * freezes the lists and hands the instance out, after which WriteTo, the size calculation, Equals,
 * GetHashCode and PrintTo only read it. The Builder shares a read-only instance until the first
 * change, and that change copies it into a private mutable one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  /// <summary>
  /// Instances are read-only once a Builder releases them; all state is set by the nested Builder
  /// writing directly into the private fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArenaData : pb::GeneratedMessageLite<ArenaData, ArenaData.Builder> {
    /// <summary>
    /// Private, so the only ways to obtain an instance are DefaultInstance, ParseFrom and the
    /// Builder.
    /// </summary>
    private ArenaData() {}
    /// <summary>Field number for the "fightTimes" field.</summary>
    public const int FightTimesFieldNumber = 1;

    /// <summary>
    /// Each scalar has a flag next to its value, so an explicit 0 can be told apart from an unset
    /// field; writing, hashing and Equals all consult the flag first.
    /// </summary>
    private bool hasFightTimes;
    private int fightTimes_;

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;

    private bool hasScore;
    private int score_;

    /// <summary>Field number for the "addFightTimes" field.</summary>
    public const int AddFightTimesFieldNumber = 3;

    private bool hasAddFightTimes;
    private int addFightTimes_;

    /// <summary>Field number for the "refreshTimes" field.</summary>
    public const int RefreshTimesFieldNumber = 4;

    private bool hasRefreshTimes;
    private int refreshTimes_;

    /// <summary>Field number for the "opponents" field.</summary>
    public const int OpponentsFieldNumber = 5;
    /// <summary>
    /// Repeated fields need no flag: an empty list means absent, and nothing about the field is
    /// written when Count is 0.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent>();

    /// <summary>Field number for the "bestRanking" field.</summary>
    public const int BestRankingFieldNumber = 6;

    private bool hasBestRanking;
    private int bestRanking_;

    /// <summary>Field number for the "rankingRewardMask" field.</summary>
    public const int RankingRewardMaskFieldNumber = 7;
    /// <summary>
    /// Holds 64-bit values as given; the code here never reads individual bits, so their meaning
    /// lies with the callers.
    /// </summary>
    private pbc::PopsicleList<long> rankingRewardMask_ = new pbc::PopsicleList<long>();

    /// <summary>Field number for the "scoreRewardMask" field.</summary>
    public const int ScoreRewardMaskFieldNumber = 8;
    private pbc::PopsicleList<long> scoreRewardMask_ = new pbc::PopsicleList<long>();

    /// <summary>Field number for the "cooldown" field.</summary>
    public const int CooldownFieldNumber = 9;

    private bool hasCooldown;
    private int cooldown_;

    /// <summary>
    /// The value -1 marks the size as not yet computed; CalcSerializedSize fills it on first use
    /// and returns the cached value afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// The shared empty instance is made read-only at once; Builder constructors and Clear point at
    /// it, and MergeFrom returns early when handed it.
    /// </summary>
    private static readonly ArenaData defaultInstance = new ArenaData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because the stream parser finds names with
    /// Array.BinarySearch; WriteTo also picks names by these positions, for example index 3 is
    /// fightTimes.
    /// </summary>
    private static readonly string[] _arenaDataFieldNames = new string[] { "addFightTimes", "bestRanking", "cooldown", "fightTimes", "opponents", "rankingRewardMask", "refreshTimes", "score", "scoreRewardMask", "speedUpTimes" };
    /// <summary>
    /// Runs parallel to the names array: each entry is field number times 8 plus wire type, so
    /// fightTimes (1) gives 8 and opponents (5, length-delimited) gives 42.
    /// </summary>
    private static readonly uint[] _arenaDataFieldTags = new uint[] { 24, 48, 72, 8, 42, 56, 32, 16, 64, 80 };

    public static ArenaData DefaultInstance {
      get { return defaultInstance; }
    }

    public override ArenaData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override ArenaData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PBRole.Descriptor runs that type's static initialization before ArenaData is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static ArenaData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }

    public bool HasFightTimes {
      get { return hasFightTimes; }
    }
    public int FightTimes {
      get { return fightTimes_; }
    }

    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }

    public bool HasAddFightTimes {
      get { return hasAddFightTimes; }
    }
    public int AddFightTimes {
      get { return addFightTimes_; }
    }

    public bool HasRefreshTimes {
      get { return hasRefreshTimes; }
    }
    public int RefreshTimes {
      get { return refreshTimes_; }
    }

    /// <summary>
    /// Returns the backing list directly; once MakeReadOnly has run it is frozen, so callers of a
    /// built message cannot change it.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }

    public bool HasBestRanking {
      get { return hasBestRanking; }
    }
    public int BestRanking {
      get { return bestRanking_; }
    }

    /// <summary>
    /// Unlike OpponentsList, the long lists are wrapped in a read-only view on every access.
    /// </summary>
    public scg::IList<long> RankingRewardMaskList {
      get { return pbc::Lists.AsReadOnly(rankingRewardMask_); }
    }
    public int RankingRewardMaskCount {
      get { return rankingRewardMask_.Count; }
    }
    public long GetRankingRewardMask(int index) {
      return rankingRewardMask_[index];
    }

    public scg::IList<long> ScoreRewardMaskList {
      get { return pbc::Lists.AsReadOnly(scoreRewardMask_); }
    }
    public int ScoreRewardMaskCount {
      get { return scoreRewardMask_.Count; }
    }
    public long GetScoreRewardMask(int index) {
      return scoreRewardMask_[index];
    }

    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public int Cooldown {
      get { return cooldown_; }
    }

    /// <summary>Field number for the "speedUpTimes" field.</summary>
    public const int SpeedUpTimesFieldNumber = 10;

    private bool hasSpeedUpTimes;
    private int speedUpTimes_;

    public bool HasSpeedUpTimes {
      get { return hasSpeedUpTimes; }
    }
    public int SpeedUpTimes {
      get { return speedUpTimes_; }
    }

    /// <summary>
    /// Only the seven scalar flags and the opponents' own IsInitialized are checked; the two int64
    /// lists may be empty and still pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFightTimes) return false;
        if (!hasScore) return false;
        if (!hasAddFightTimes) return false;
        if (!hasRefreshTimes) return false;
        if (!hasBestRanking) return false;
        if (!hasCooldown) return false;
        if (!hasSpeedUpTimes) return false;
        // A single opponent whose required fields are missing makes the whole message
        // uninitialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field-number order, and only those that are set or non-empty are
    /// written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _arenaDataFieldNames;
      // The second argument is the field name taken from the sorted array, so index 3 here must
      // stay paired with tag 1.
      if (hasFightTimes) {
        output.WriteInt32(1, field_names[3], FightTimes);
      }
      if (hasScore) {
        output.WriteInt32(2, field_names[7], Score);
      }
      if (hasAddFightTimes) {
        output.WriteInt32(3, field_names[0], AddFightTimes);
      }
      if (hasRefreshTimes) {
        output.WriteInt32(4, field_names[6], RefreshTimes);
      }
      // Each opponent is written as its own length-delimited entry under field 5.
      if (opponents_.Count > 0) {
        output.WriteMessageArray(5, field_names[4], opponents_);
      }
      if (hasBestRanking) {
        output.WriteInt32(6, field_names[1], BestRanking);
      }
      if (rankingRewardMask_.Count > 0) {
        output.WriteInt64Array(7, field_names[5], rankingRewardMask_);
      }
      if (scoreRewardMask_.Count > 0) {
        output.WriteInt64Array(8, field_names[8], scoreRewardMask_);
      }
      if (hasCooldown) {
        output.WriteInt32(9, field_names[2], Cooldown);
      }
      if (hasSpeedUpTimes) {
        output.WriteInt32(10, field_names[9], SpeedUpTimes);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// The total is the sum of each present field's tag plus encoded value, in the same order as
    /// WriteTo, and it is stored in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Once cached, the size is returned without being recomputed.
      if (size != -1) return size;
      
      size = 0;
      if (hasFightTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FightTimes);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Score);
      }
      if (hasAddFightTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, AddFightTimes);
      }
      if (hasRefreshTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RefreshTimes);
      }
      // ComputeMessageSize covers the tag, the length prefix and the nested message body for each
      // opponent.
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasBestRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BestRanking);
      }
      {
        // Each element is charged its varint length plus one tag byte. For the list [1, 300] that
        // is 1 + 2 data bytes plus 2 tag bytes, 5 in all; a negative long takes 10 data bytes.
        int dataSize = 0;
        foreach (long element in RankingRewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element is enough because tags 56 and 64 are below 128 and so fit in a
        // single varint byte.
        size += 1 * rankingRewardMask_.Count;
      }
      {
        int dataSize = 0;
        foreach (long element in ScoreRewardMaskList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * scoreRewardMask_.Count;
      }
      if (hasCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Cooldown);
      }
      if (hasSpeedUpTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, SpeedUpTimes);
      }
      // The cached size is only correct while the fields no longer change, which holds for
      // instances a Builder has released.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in only the set scalars and every list element; equal
    /// messages therefore hash alike, and the order of list elements has no effect on the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFightTimes) hash ^= fightTimes_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasAddFightTimes) hash ^= addFightTimes_.GetHashCode();
      if (hasRefreshTimes) hash ^= refreshTimes_.GetHashCode();
      // Each opponent contributes its own GetHashCode, so nested content affects the result.
      foreach(com.zenvovex.px.protocol.protobuf.ArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      if (hasBestRanking) hash ^= bestRanking_.GetHashCode();
      foreach(long i in rankingRewardMask_)
        hash ^= i.GetHashCode();
      foreach(long i in scoreRewardMask_)
        hash ^= i.GetHashCode();
      if (hasCooldown) hash ^= cooldown_.GetHashCode();
      if (hasSpeedUpTimes) hash ^= speedUpTimes_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Messages are equal only if they are the same type and agree on every has-flag, every set
    /// value, and every list element by element in order.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaData other = obj as ArenaData;
      if (other == null) return false;
      // When both flags are false, differing leftover values are ignored; the value is compared
      // only when the field is set.
      if (hasFightTimes != other.hasFightTimes || (hasFightTimes && !fightTimes_.Equals(other.fightTimes_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasAddFightTimes != other.hasAddFightTimes || (hasAddFightTimes && !addFightTimes_.Equals(other.addFightTimes_))) return false;
      if (hasRefreshTimes != other.hasRefreshTimes || (hasRefreshTimes && !refreshTimes_.Equals(other.refreshTimes_))) return false;
      // Counts are compared first so the indexed loop below never reads past the shorter list.
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int ix=0; ix < opponents_.Count; ix++)
        if(!opponents_[ix].Equals(other.opponents_[ix])) return false;
      if (hasBestRanking != other.hasBestRanking || (hasBestRanking && !bestRanking_.Equals(other.bestRanking_))) return false;
      if(rankingRewardMask_.Count != other.rankingRewardMask_.Count) return false;
      for (int ix=0; ix < rankingRewardMask_.Count; ix++)
        if(!rankingRewardMask_[ix].Equals(other.rankingRewardMask_[ix])) return false;
      if(scoreRewardMask_.Count != other.scoreRewardMask_.Count) return false;
      for (int ix=0; ix < scoreRewardMask_.Count; ix++)
        if(!scoreRewardMask_[ix].Equals(other.scoreRewardMask_[ix])) return false;
      if (hasCooldown != other.hasCooldown || (hasCooldown && !cooldown_.Equals(other.cooldown_))) return false;
      if (hasSpeedUpTimes != other.hasSpeedUpTimes || (hasSpeedUpTimes && !speedUpTimes_.Equals(other.speedUpTimes_))) return false;
      return true;
    }

    /// <summary>
    /// Prints every field by its schema name, for scalars passing the has-flag along with the
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fightTimes", hasFightTimes, fightTimes_, writer);
      PrintField("score", hasScore, score_, writer);
      PrintField("addFightTimes", hasAddFightTimes, addFightTimes_, writer);
      PrintField("refreshTimes", hasRefreshTimes, refreshTimes_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("bestRanking", hasBestRanking, bestRanking_, writer);
      PrintField("rankingRewardMask", rankingRewardMask_, writer);
      PrintField("scoreRewardMask", scoreRewardMask_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
      PrintField("speedUpTimes", hasSpeedUpTimes, speedUpTimes_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it, and returns
    /// BuildParsed on it; the cast is needed because the base MergeFrom returns the base builder
    /// type.
    /// </summary>
    public static ArenaData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read one length-prefixed message from the stream, so several messages
    /// can be read one after another.
    /// </summary>
    public static ArenaData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists in place and returns the same instance; scalar fields have no
    /// setters outside the Builder, so this completes immutability.
    /// </summary>
    private ArenaData MakeReadOnly() {
      opponents_.MakeReadOnly();
      rankingRewardMask_.MakeReadOnly();
      scoreRewardMask_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may point at a shared frozen message, and PrepareBuilder makes
    /// a private mutable copy before the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArenaData, Builder> {
      /// <summary>
      /// True while result may be shared, either as DefaultInstance, a cloned prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// Holds the message under construction; once resultIsReadOnly is true it must not be changed
      /// in place.
      /// </summary>
      private ArenaData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared empty instance without allocating; the copy happens only when a
      /// field is set.
      /// </summary>
      public Builder() {
        result = ArenaData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first write, copies the shared message into a new ArenaData by merging it, so
      /// changes never reach DefaultInstance or a message already handed out. Later calls return
      /// the same copy.
      /// </summary>
      private ArenaData PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaData original = result;
          result = new ArenaData();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared before the merge because MergeFrom itself calls
          // PrepareBuilder and setters; otherwise this step would recurse.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this copies result if it is still shared, so the base class always gets an
      /// instance that can be changed.
      /// </summary>
      protected override ArenaData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all content by pointing back at the shared empty instance; nothing is allocated
      /// until the next set.
      /// </summary>
      public override Builder Clear() {
        result = ArenaData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A frozen result can be shared by both builders; a mutable one is copied by merging, so the
      /// two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override ArenaData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists and marks result as shared, so the returned message stays fixed and any
      /// later change on this builder copies it first. Calling it twice returns the same instance.
      /// </summary>
      public override ArenaData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Other message types go to the base merge; only an ArenaData gets the field-by-field copy
      /// below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaData) {
          return MergeFrom((ArenaData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars present in other overwrite this builder's values, while repeated fields are
      /// appended: a builder holding rankingRewardMask [1, 2] merged with [3] ends with [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(ArenaData other) {
        // Merging the empty instance changes nothing, so it returns before the copy-on-write step.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFightTimes) {
          FightTimes = other.FightTimes;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasAddFightTimes) {
          AddFightTimes = other.AddFightTimes;
        }
        if (other.HasRefreshTimes) {
          RefreshTimes = other.RefreshTimes;
        }
        // The whole list is appended in one call, keeping other's order after the existing
        // entries.
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasBestRanking) {
          BestRanking = other.BestRanking;
        }
        if (other.rankingRewardMask_.Count != 0) {
          result.rankingRewardMask_.Add(other.rankingRewardMask_);
        }
        if (other.scoreRewardMask_.Count != 0) {
          result.scoreRewardMask_.Add(other.scoreRewardMask_);
        }
        if (other.HasCooldown) {
          Cooldown = other.Cooldown;
        }
        if (other.HasSpeedUpTimes) {
          SpeedUpTimes = other.SpeedUpTimes;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met, storing each known field in
      /// result and handing every other tag to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which is the normal way this loop exits.
        while (input.ReadTag(out tag, out field_name)) {
		  // A zero tag that comes with a field name means the input identified the field by name,
		  // so the tag is looked up from the name instead.
		  if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the order the names array is sorted in; a missing name
            // gives a negative index.
            int field_ordinal = global::System.Array.BinarySearch(_arenaDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaDataFieldTags[field_ordinal];
            else {
              // A name that is not in the schema is passed on as an unknown field, and parsing
              // goes on with the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case labels are full tags (field number times 8 plus wire type), so a known field with
          // an unexpected wire type falls to the default case.
          switch (tag) {
            case 0: {
              // Zero is never a legal tag, and a zero tag without a name reaches this case and is
              // rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags are handed to ParseUnknownField rather than causing an error, so
              // input that carries extra fields can still be read.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
            case 8: {
              result.hasFightTimes = input.ReadInt32(ref result.fightTimes_);
              break;
            }
            case 16: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 24: {
              result.hasAddFightTimes = input.ReadInt32(ref result.addFightTimes_);
              break;
            }
            case 32: {
              result.hasRefreshTimes = input.ReadInt32(ref result.refreshTimes_);
              break;
            }
            // Each occurrence of tag 42 adds parsed ArenaOpponent messages to the list, with
            // DefaultInstance as the prototype used to build them.
            case 42: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasBestRanking = input.ReadInt32(ref result.bestRanking_);
              break;
            }
            // Field 7 is accepted both packed (58, wire type 2) and as separate varints (56, wire
            // type 0); both forms append to the same list.
            case 58:
            case 56: {
              input.ReadInt64Array(tag, field_name, result.rankingRewardMask_);
              break;
            }
            // Field 8 likewise accepts both packed (66) and unpacked (64) encodings.
            case 66:
            case 64: {
              input.ReadInt64Array(tag, field_name, result.scoreRewardMask_);
              break;
            }
            case 72: {
              result.hasCooldown = input.ReadInt32(ref result.cooldown_);
              break;
            }
            case 80: {
              result.hasSpeedUpTimes = input.ReadInt32(ref result.speedUpTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Flag and value getters read result directly without PrepareBuilder, because reading never
      /// needs a private copy.
      /// </summary>
      public bool HasFightTimes {
        get { return result.hasFightTimes; }
      }
      public int FightTimes {
        get { return result.FightTimes; }
        set { SetFightTimes(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first, then sets both the flag and the value, so a
      /// value of 0 still counts as present.
      /// </summary>
      public Builder SetFightTimes(int value) {
        PrepareBuilder();
        result.hasFightTimes = true;
        result.fightTimes_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and the value to 0, so the field drops out of WriteTo, the size,
      /// Equals and the hash.
      /// </summary>
      public Builder ClearFightTimes() {
        PrepareBuilder();
        result.hasFightTimes = false;
        result.fightTimes_ = 0;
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
      
      public bool HasAddFightTimes {
        get { return result.hasAddFightTimes; }
      }
      public int AddFightTimes {
        get { return result.AddFightTimes; }
        set { SetAddFightTimes(value); }
      }
      public Builder SetAddFightTimes(int value) {
        PrepareBuilder();
        result.hasAddFightTimes = true;
        result.addFightTimes_ = value;
        return this;
      }
      public Builder ClearAddFightTimes() {
        PrepareBuilder();
        result.hasAddFightTimes = false;
        result.addFightTimes_ = 0;
        return this;
      }
      
      public bool HasRefreshTimes {
        get { return result.hasRefreshTimes; }
      }
      public int RefreshTimes {
        get { return result.RefreshTimes; }
        set { SetRefreshTimes(value); }
      }
      public Builder SetRefreshTimes(int value) {
        PrepareBuilder();
        result.hasRefreshTimes = true;
        result.refreshTimes_ = value;
        return this;
      }
      public Builder ClearRefreshTimes() {
        PrepareBuilder();
        result.hasRefreshTimes = false;
        result.refreshTimes_ = 0;
        return this;
      }
      
      /// <summary>
      /// Hands out the live mutable list after making result private, so edits to it change this
      /// builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        get { return result.OpponentsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call does not copy result; an
      /// index outside the list fails in the indexer.
      /// </summary>
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns at the time of the call.
      /// </summary>
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOpponents(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_.Add(value);
        return this;
      }
      public Builder AddOpponents(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-item adders, this one does not check its argument for null before
      /// appending.
      /// </summary>
      public Builder AddRangeOpponents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      public Builder ClearOpponents() {
        PrepareBuilder();
        result.opponents_.Clear();
        return this;
      }
      
      public bool HasBestRanking {
        get { return result.hasBestRanking; }
      }
      public int BestRanking {
        get { return result.BestRanking; }
        set { SetBestRanking(value); }
      }
      public Builder SetBestRanking(int value) {
        PrepareBuilder();
        result.hasBestRanking = true;
        result.bestRanking_ = value;
        return this;
      }
      public Builder ClearBestRanking() {
        PrepareBuilder();
        result.hasBestRanking = false;
        result.bestRanking_ = 0;
        return this;
      }
      
      /// <summary>
      /// The mask lists work like the opponents list: the getter makes result private and then
      /// returns the list itself.
      /// </summary>
      public pbc::IPopsicleList<long> RankingRewardMaskList {
        get { return PrepareBuilder().rankingRewardMask_; }
      }
      public int RankingRewardMaskCount {
        get { return result.RankingRewardMaskCount; }
      }
      public long GetRankingRewardMask(int index) {
        return result.GetRankingRewardMask(index);
      }
      /// <summary>
      /// Replaces an existing entry only; it never grows the list.
      /// </summary>
      public Builder SetRankingRewardMask(int index, long value) {
        PrepareBuilder();
        result.rankingRewardMask_[index] = value;
        return this;
      }
      public Builder AddRankingRewardMask(long value) {
        PrepareBuilder();
        result.rankingRewardMask_.Add(value);
        return this;
      }
      public Builder AddRangeRankingRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.rankingRewardMask_.Add(values);
        return this;
      }
      public Builder ClearRankingRewardMask() {
        PrepareBuilder();
        result.rankingRewardMask_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<long> ScoreRewardMaskList {
        get { return PrepareBuilder().scoreRewardMask_; }
      }
      public int ScoreRewardMaskCount {
        get { return result.ScoreRewardMaskCount; }
      }
      public long GetScoreRewardMask(int index) {
        return result.GetScoreRewardMask(index);
      }
      public Builder SetScoreRewardMask(int index, long value) {
        PrepareBuilder();
        result.scoreRewardMask_[index] = value;
        return this;
      }
      public Builder AddScoreRewardMask(long value) {
        PrepareBuilder();
        result.scoreRewardMask_.Add(value);
        return this;
      }
      public Builder AddRangeScoreRewardMask(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.scoreRewardMask_.Add(values);
        return this;
      }
      public Builder ClearScoreRewardMask() {
        PrepareBuilder();
        result.scoreRewardMask_.Clear();
        return this;
      }
      
      public bool HasCooldown {
        get { return result.hasCooldown; }
      }
      public int Cooldown {
        get { return result.Cooldown; }
        set { SetCooldown(value); }
      }
      public Builder SetCooldown(int value) {
        PrepareBuilder();
        result.hasCooldown = true;
        result.cooldown_ = value;
        return this;
      }
      public Builder ClearCooldown() {
        PrepareBuilder();
        result.hasCooldown = false;
        result.cooldown_ = 0;
        return this;
      }
      
      /// <summary>
      /// speedUpTimes is field 10 and is among the required scalars checked in IsInitialized, even
      /// though it is declared after the others.
      /// </summary>
      public bool HasSpeedUpTimes {
        get { return result.hasSpeedUpTimes; }
      }
      public int SpeedUpTimes {
        get { return result.SpeedUpTimes; }
        set { SetSpeedUpTimes(value); }
      }
      public Builder SetSpeedUpTimes(int value) {
        PrepareBuilder();
        result.hasSpeedUpTimes = true;
        result.speedUpTimes_ = value;
        return this;
      }
      public Builder ClearSpeedUpTimes() {
        PrepareBuilder();
        result.hasSpeedUpTimes = false;
        result.speedUpTimes_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#pragma warning restore 1591
