/*
 * Holds one arena history record of eleven number, flag and string fields, and converts it to and
 * from the protocol buffer wire format. A built message has only getters, and every change goes
 * through the nested Builder. The Builder shares an existing instance until its first change, then
 * copies it into a private one. Parsing sends ParseFrom into a fresh Builder, whose MergeFrom loop
 * reads tags and fills the private fields and their presence flags directly. Writing goes through
 * WriteTo and the cached SerializedSize, and equality, hashing, printing, size and output look at
 * a field only when its has-flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  #region Designer generated code

  #pragma warning disable 1591
  #pragma warning disable 1574
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Message type whose public surface is read-only getters; each field pairs a value with a
  /// has-flag, and IsInitialized reports true only when all eleven flags are set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArenaHistory : pb::GeneratedMessageLite<ArenaHistory, ArenaHistory.Builder>
  {
    /// <summary>
    /// Private, so new instances come only from the static default and from Builder.PrepareBuilder.
    /// </summary>
    private ArenaHistory() { }
    /// <summary>
    /// One shared empty instance; Builder.MergeFrom returns early when handed this exact reference,
    /// and Builder.Clear points its result back at it.
    /// </summary>
    private static readonly ArenaHistory defaultInstance = new ArenaHistory().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch; each
    /// entry pairs by index with _arenaHistoryFieldTags, so "opponentId" at index 3 maps to tag 90.
    /// A new field must be inserted into both arrays at the same sorted position, or lookups return
    /// the wrong tag.
    /// </summary>
    private static readonly string[] _arenaHistoryFieldNames = new string[] { "head", "level", "offensive", "opponentId", "opponentName", "ranking", "rankingDelta", "rating", "time", "videoKey", "win" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: time is field 1
    /// with varint type 0, giving 8, and opponentId is field 11 with length-delimited type 2,
    /// giving 88 + 2 = 90.
    /// </summary>
    private static readonly uint[] _arenaHistoryFieldTags = new uint[] { 24, 32, 48, 90, 18, 64, 72, 40, 8, 82, 56 };
    public static ArenaHistory DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArenaHistory DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ArenaHistory ThisMessage {
      get { return this; }
    }

    #region Nested types
    /// <summary>
    /// Mutable companion that owns the message under construction; setters, clearers and MergeFrom
    /// all write into result only after PrepareBuilder has made it private to this builder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArenaHistory, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or an
      /// already built message), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaHistory result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the empty default, so creating a builder allocates no message until the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom; nothing is copied until the first change triggers PrepareBuilder.
      /// </summary>
      internal Builder(ArenaHistory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every change: a shared result is swapped for a fresh
      /// instance and the old one's present fields are merged in. Example:
      /// CreateBuilder(msg).SetLevel(3) copies msg into a new object, then sets level, leaving msg
      /// untouched. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again, which would otherwise recurse without end.
      /// </summary>
      private ArenaHistory PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaHistory original = result;
          result = new ArenaHistory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly, so on a fresh builder this is the default instance's answer, false.
      /// </summary>
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      /// <summary>
      /// Routes base-class access through PrepareBuilder so the base never sees a shared instance.
      /// </summary>
      protected override ArenaHistory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every value by pointing back at the shared default rather than clearing the fields
      /// one by one; the next change allocates a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again by the clone; a private one is copied through
      /// MergeFrom so the two builders never alter the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArenaHistory DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaHistory.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it shared, so any later setter on
      /// this builder copies first and the returned message stays unchanged.
      /// </summary>
      public override ArenaHistory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type fall through to the base merge; an ArenaHistory goes to the
      /// field-by-field overload.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaHistory) {
          return MergeFrom((ArenaHistory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields whose has-flag is set in other, overwriting this builder's values;
      /// fields absent in other keep their current values and flags. Values go through the property
      /// setters, so string fields pass the null check.
      /// </summary>
      public override Builder MergeFrom(ArenaHistory other) {
        // Reference check only: merging the empty default changes nothing, so it also skips the
        // copy in PrepareBuilder.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaHistory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasOpponentName) {
          OpponentName = other.OpponentName;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasOffensive) {
          Offensive = other.Offensive;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.HasRankingDelta) {
          RankingDelta = other.RankingDelta;
        }
        if (other.HasVideoKey) {
          VideoKey = other.VideoKey;
        }
        if (other.HasOpponentId) {
          OpponentId = other.OpponentId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag returns false, storing each known field straight into
      /// result. Each has-flag takes the reader's return value. A field number seen twice simply
      /// overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field instead of numbering it; the
          // name becomes its tag through the two sorted arrays, and an unrecognized name goes to
          // ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaHistoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaHistoryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero without a name is not a legal tag, so parsing stops with an exception and the
            // builder keeps whatever fields were read before it.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's loop so an enclosing group reader can
              // continue; any other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Case labels are tags, not field numbers; for example 72 is field 9 (rankingDelta)
            // shifted by three with varint type 0.
            case 8: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 18: {
              result.hasOpponentName = input.ReadString(ref result.opponentName_);
              break;
            }
            case 24: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            case 48: {
              result.hasOffensive = input.ReadBool(ref result.offensive_);
              break;
            }
            case 56: {
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 64: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 72: {
              result.hasRankingDelta = input.ReadInt32(ref result.rankingDelta_);
              break;
            }
            case 82: {
              result.hasVideoKey = input.ReadString(ref result.videoKey_);
              break;
            }
            case 90: {
              result.hasOpponentId = input.ReadString(ref result.opponentId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read straight from result, which may still be the shared instance; only
      /// the setters and clearers call PrepareBuilder.
      /// </summary>
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present, so an explicit zero is written
      /// out, counted in the size and compared in Equals.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      /// <summary>
      /// Clearing both drops the presence flag and restores the default value, here 0, so a later
      /// getter returns 0 rather than the old value.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasOpponentName {
        get { return result.hasOpponentName; }
      }
      public string OpponentName {
        get { return result.OpponentName; }
        set { SetOpponentName(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder's result and
      /// its shared state as they were.
      /// </summary>
      public Builder SetOpponentName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentName = true;
        result.opponentName_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string, matching the field initializer, so the getter never yields
      /// null after a clear.
      /// </summary>
      public Builder ClearOpponentName() {
        PrepareBuilder();
        result.hasOpponentName = false;
        result.opponentName_ = "";
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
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
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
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
      
      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }
      
      public bool HasOffensive {
        get { return result.hasOffensive; }
      }
      public bool Offensive {
        get { return result.Offensive; }
        set { SetOffensive(value); }
      }
      /// <summary>
      /// A stored false still counts as present, unlike a cleared field, which also reads false but
      /// has no flag.
      /// </summary>
      public Builder SetOffensive(bool value) {
        PrepareBuilder();
        result.hasOffensive = true;
        result.offensive_ = value;
        return this;
      }
      public Builder ClearOffensive() {
        PrepareBuilder();
        result.hasOffensive = false;
        result.offensive_ = false;
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
        return this;
      }
      
      public bool HasRankingDelta {
        get { return result.hasRankingDelta; }
      }
      public int RankingDelta {
        get { return result.RankingDelta; }
        set { SetRankingDelta(value); }
      }
      public Builder SetRankingDelta(int value) {
        PrepareBuilder();
        result.hasRankingDelta = true;
        result.rankingDelta_ = value;
        return this;
      }
      public Builder ClearRankingDelta() {
        PrepareBuilder();
        result.hasRankingDelta = false;
        result.rankingDelta_ = 0;
        return this;
      }
      
      public bool HasVideoKey {
        get { return result.hasVideoKey; }
      }
      public string VideoKey {
        get { return result.VideoKey; }
        set { SetVideoKey(value); }
      }
      public Builder SetVideoKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoKey = true;
        result.videoKey_ = value;
        return this;
      }
      public Builder ClearVideoKey() {
        PrepareBuilder();
        result.hasVideoKey = false;
        result.videoKey_ = "";
        return this;
      }
      
      public bool HasOpponentId {
        get { return result.hasOpponentId; }
      }
      public string OpponentId {
        get { return result.OpponentId; }
        set { SetOpponentId(value); }
      }
      public Builder SetOpponentId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentId = true;
        result.opponentId_ = value;
        return this;
      }
      public Builder ClearOpponentId() {
        PrepareBuilder();
        result.hasOpponentId = false;
        result.opponentId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBArena.Descriptor makes that class's static initialization run before ArenaHistory
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static ArenaHistory() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArena.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Wire field numbers; each must agree with the tags in _arenaHistoryFieldTags, the case labels
    /// in Builder.MergeFrom and the numbers passed in WriteTo and CalcSerializedSize.
    /// </summary>
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public const int OpponentNameFieldNumber = 2;
    private bool hasOpponentName;
    /// <summary>
    /// Strings start as "" so an absent string field reads as empty, never null.
    /// </summary>
    private string opponentName_ = "";
    public bool HasOpponentName {
      get { return hasOpponentName; }
    }
    public string OpponentName {
      get { return opponentName_; }
    }
    
    public const int HeadFieldNumber = 3;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int RatingFieldNumber = 5;
    private bool hasRating;
    private int rating_;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    
    public const int OffensiveFieldNumber = 6;
    private bool hasOffensive;
    private bool offensive_;
    public bool HasOffensive {
      get { return hasOffensive; }
    }
    public bool Offensive {
      get { return offensive_; }
    }
    
    public const int WinFieldNumber = 7;
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }
    
    public const int RankingFieldNumber = 8;
    private bool hasRanking;
    private int ranking_;
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    public const int RankingDeltaFieldNumber = 9;
    private bool hasRankingDelta;
    private int rankingDelta_;
    public bool HasRankingDelta {
      get { return hasRankingDelta; }
    }
    public int RankingDelta {
      get { return rankingDelta_; }
    }
    
    public const int VideoKeyFieldNumber = 10;
    private bool hasVideoKey;
    private string videoKey_ = "";
    public bool HasVideoKey {
      get { return hasVideoKey; }
    }
    public string VideoKey {
      get { return videoKey_; }
    }
    
    public const int OpponentIdFieldNumber = 11;
    private bool hasOpponentId;
    private string opponentId_ = "";
    public bool HasOpponentId {
      get { return hasOpponentId; }
    }
    public string OpponentId {
      get { return opponentId_; }
    }
    
    /// <summary>
    /// Requires every one of the eleven fields, so a message lacking even opponentId is
    /// uninitialized, and the empty default instance is never initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTime) return false;
        if (!hasOpponentName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasRating) return false;
        if (!hasOffensive) return false;
        if (!hasWin) return false;
        if (!hasRanking) return false;
        if (!hasRankingDelta) return false;
        if (!hasVideoKey) return false;
        if (!hasOpponentId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field-number order. The names array is sorted
    /// alphabetically, so its indices differ from field numbers: field 1 uses field_names[8]
    /// ("time") and field 11 uses field_names[3] ("opponentId").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _arenaHistoryFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[8], Time);
      }
      if (hasOpponentName) {
        output.WriteString(2, field_names[4], OpponentName);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[0], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[1], Level);
      }
      if (hasRating) {
        output.WriteInt32(5, field_names[7], Rating);
      }
      if (hasOffensive) {
        output.WriteBool(6, field_names[2], Offensive);
      }
      if (hasWin) {
        output.WriteBool(7, field_names[10], Win);
      }
      if (hasRanking) {
        output.WriteInt32(8, field_names[5], Ranking);
      }
      if (hasRankingDelta) {
        output.WriteInt32(9, field_names[6], RankingDelta);
      }
      if (hasVideoKey) {
        output.WriteString(10, field_names[9], VideoKey);
      }
      if (hasOpponentId) {
        output.WriteString(11, field_names[3], OpponentId);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any other stored value is returned as is by
    /// CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums each present field's tag size plus encoded value size. Example: with only Time = 1
    /// present, tag 8 takes 1 byte and the varint 1 takes 1 byte, giving 2; adding OpponentName =
    /// "ab" adds 1 tag byte, 1 length byte and 2 data bytes, giving 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasOpponentName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, OpponentName);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rating);
      }
      if (hasOffensive) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, Offensive);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, Win);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Ranking);
      }
      if (hasRankingDelta) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, RankingDelta);
      }
      if (hasVideoKey) {
        size += pb::CodedOutputStream.ComputeStringSize(10, VideoKey);
      }
      if (hasOpponentId) {
        size += pb::CodedOutputStream.ComputeStringSize(11, OpponentId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, matching Equals, which ignores
    /// the values of absent fields; two equal messages therefore always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasOpponentName) hash ^= opponentName_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasOffensive) hash ^= offensive_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      if (hasRankingDelta) hash ^= rankingDelta_.GetHashCode();
      if (hasVideoKey) hash ^= videoKey_.GetHashCode();
      if (hasOpponentId) hash ^= opponentId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field matches when both sides lack it, or both have it with equal values; a value behind a
    /// false flag is never compared. A null or non-ArenaHistory argument returns false.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaHistory other = obj as ArenaHistory;
      if (other == null) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasOpponentName != other.hasOpponentName || (hasOpponentName && !opponentName_.Equals(other.opponentName_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasOffensive != other.hasOffensive || (hasOffensive && !offensive_.Equals(other.offensive_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (hasRankingDelta != other.hasRankingDelta || (hasRankingDelta && !rankingDelta_.Equals(other.rankingDelta_))) return false;
      if (hasVideoKey != other.hasVideoKey || (hasVideoKey && !videoKey_.Equals(other.videoKey_))) return false;
      if (hasOpponentId != other.hasOpponentId || (hasOpponentId && !opponentId_.Equals(other.opponentId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag to PrintField alongside the value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("opponentName", hasOpponentName, opponentName_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("offensive", hasOffensive, offensive_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("rankingDelta", hasRankingDelta, rankingDelta_, writer);
      PrintField("videoKey", hasVideoKey, videoKey_, writer);
      PrintField("opponentId", hasOpponentId, opponentId_, writer);
    }
    #region Lite runtime methods
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh Builder, then finishes with
    /// BuildParsed; the cast restores the concrete Builder type from the base MergeFrom.
    /// </summary>
    public static ArenaHistory ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a length prefix and parse only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static ArenaHistory ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaHistory ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaHistory ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status lives in the builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private ArenaHistory MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only on its first change, so ToBuilder
    /// followed by Build without changes allocates no new message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaHistory prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
  }
  
  #endregion
  
}

#pragma warning restore 1591, 1574
