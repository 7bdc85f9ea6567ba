/*
 * Holds the result of an arena fight as a protocol buffer message: two repeated nested-message
 * lists (battle events and opponents) and three required int32 values for date, ranking and
 * opponent ranking. A built message is not changed; the nested Builder shares a read-only message
 * until its first change, copies it, and freezes it again on build. Parsing runs through the
 * builder's stream MergeFrom, which maps wire tags or field names onto the five fields, while
 * WriteTo and CalcSerializedSize emit and measure them in field-number order. MsgFieldNumber and
 * Msg describe an extension of Message, numbered 341, whose value is this type.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArenaFightRes : pb::GeneratedMessageLite<ArenaFightRes, ArenaFightRes.Builder> {
    private ArenaFightRes() {
    }
    
    public const int MsgFieldNumber = 341;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, ArenaFightRes> Msg;
    /// <summary>
    /// Field numbers 1 to 5. Each wire tag in the parse switch is the number shifted left three
    /// bits plus the wire type: events is 1&lt;&lt;3|2 = 10 (length-delimited), date is
    /// 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    public const int EventsFieldNumber = 1;
    public const int OpponentsFieldNumber = 2;
    public const int DateFieldNumber = 3;
    public const int RankingFieldNumber = 4;
    public const int OpponentRankingFieldNumber = 5;
    /// <summary>
    /// Shared empty, frozen instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip a merge that would change nothing.
    /// </summary>
    private static readonly ArenaFightRes defaultInstance = new ArenaFightRes().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal comparison, as the parser's Array.BinarySearch requires. "opponentRanking"
    /// precedes "opponents" because 'R' sorts before 's', so a new name must be inserted in order.
    /// </summary>
    private static readonly string[] _arenaFightResFieldNames = new string[] { "date", "events", "opponentRanking", "opponents", "ranking" };
    /// <summary>
    /// Parallel to the names array: index i holds the wire tag of name i, so "date" at index 0 maps
    /// to 24 and "events" at index 1 to 10. WriteTo picks names by these same positions.
    /// </summary>
    private static readonly uint[] _arenaFightResFieldTags = new uint[] { 24, 10, 40, 18, 32 };
    
    static ArenaFightRes() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public static ArenaFightRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArenaFightRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ArenaFightRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each scalar keeps a presence flag beside its value, so an explicit 0 differs from unset.
    /// IsInitialized, WriteTo, Equals, GetHashCode and PrintTo all consult the flag.
    /// </summary>
    private bool hasDate;
    private int date_;
    
    private bool hasRanking;
    private int ranking_;
    
    private bool hasOpponentRanking;
    private int opponentRanking_;
    
    /// <summary>
    /// -1 means not yet computed. CalcSerializedSize fills it once and nothing resets it, so the
    /// cached size assumes the message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArenaFightRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private ArenaFightRes result;

      /// <summary>
      /// Starts by sharing the default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = ArenaFightRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; PrepareBuilder copies it before any change, so the
      /// source message is left as it was.
      /// </summary>
      internal Builder(ArenaFightRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator runs first: when result is shared, it swaps in a new
      /// message and merges the old contents into it. resultIsReadOnly is cleared before MergeFrom
      /// so the merge's own PrepareBuilder call returns at once instead of recursing.
      /// </summary>
      private ArenaFightRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaFightRes original = result;
          result = new ArenaFightRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ArenaFightRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to sharing the default instance, which empties every
      /// field at once.
      /// </summary>
      public override Builder Clear() {
        result = ArenaFightRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one must be copied by
      /// merging, or edits through one builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArenaFightRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaFightRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields. It freezes the lists and marks result
      /// read-only, so a later change on this builder copies first instead of altering the message
      /// just returned.
      /// </summary>
      public override ArenaFightRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes to the typed overload when possible; any other message type goes to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaFightRes) {
          return MergeFrom((ArenaFightRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended and scalars are overwritten only when set in other. Example:
      /// events [a] merged with other's [b, c] gives [a, b, c]; if other has Date 5 but no Ranking,
      /// Date becomes 5 and Ranking keeps its old value.
      /// </summary>
      public override Builder MergeFrom(ArenaFightRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaFightRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasDate) {
          Date = other.Date;
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.HasOpponentRanking) {
          OpponentRanking = other.OpponentRanking;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag returns false or an end-group tag arrives, storing each
      /// known field straight into the private copy.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is turned
          // into its tag through the sorted names array; an unknown name is skipped as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaFightResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaFightResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field and aborts the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message when it is read as a nested group; any other
            // unknown tag is handed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each occurrence parses messages and appends them, so repeated tags accumulate in
            // arrival order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance, extensionRegistry);
              break;
            }
            // ReadInt32 stores the value into the field and returns whether it read one; the
            // presence flag takes that result.
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            case 32: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 40: {
              result.hasOpponentRanking = input.ReadInt32(ref result.opponentRanking_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder because the caller may change the returned list. EventsCount and
      /// GetEvents read result directly, so reading alone never triggers a copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// A null value is rejected before anything is copied. The index must already exist in the
      /// list.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at this moment; it is not a live link to
      /// that builder.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.BattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values in enumeration order; unlike the single-item adders, this method does no
      /// null check of its own.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.BattleEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
        return this;
      }
      
      /// <summary>
      /// Opponents members mirror the events members above: the list getter copies first, counts
      /// and reads do not, and single values are null-checked.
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
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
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
      
      /// <summary>
      /// Reads result without copying, like the other builder getters.
      /// </summary>
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the message fails IsInitialized until Date
      /// is set again.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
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
      
      public bool HasOpponentRanking {
        get { return result.hasOpponentRanking; }
      }
      public int OpponentRanking {
        get { return result.OpponentRanking; }
        set { SetOpponentRanking(value); }
      }
      public Builder SetOpponentRanking(int value) {
        PrepareBuilder();
        result.hasOpponentRanking = true;
        result.opponentRanking_ = value;
        return this;
      }
      public Builder ClearOpponentRanking() {
        PrepareBuilder();
        result.hasOpponentRanking = false;
        result.opponentRanking_ = 0;
        return this;
      }
    }
    #endregion
    
    
    /// <summary>
    /// Mutable until MakeReadOnly freezes it. EventsList hands out this list itself, not a copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> events_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
      return events_[index];
    }
    
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }
    
    /// <summary>
    /// Each getter returns the stored value even when its flag is false, which is then 0 unless it
    /// was set and later cleared.
    /// </summary>
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    public bool HasOpponentRanking {
      get { return hasOpponentRanking; }
    }
    public int OpponentRanking {
      get { return opponentRanking_; }
    }
    
    /// <summary>
    /// All three scalars are required. Empty lists pass, but every nested event and opponent must
    /// itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDate) return false;
        if (!hasRanking) return false;
        if (!hasOpponentRanking) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size first, then writes fields in number order 1 to 5. Lists are
    /// skipped when empty and scalars when unset.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _arenaFightResFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], events_);
      }
      if (opponents_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], opponents_);
      }
      if (hasDate) {
        output.WriteInt32(3, field_names[0], Date);
      }
      if (hasRanking) {
        output.WriteInt32(4, field_names[4], Ranking);
      }
      if (hasOpponentRanking) {
        output.WriteInt32(5, field_names[2], OpponentRanking);
      }
    }
    
    /// <summary>
    /// Returns the cached value when there is one; otherwise it computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag-plus-payload sizes. Example: Date 5 costs one tag byte plus one varint byte, so 2;
    /// Ranking 300 needs a two-byte varint, so 3; each nested message adds its tag, its length
    /// prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Ranking);
      }
      if (hasOpponentRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, OpponentRanking);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR combines the type hash with element hashes, so list order does not affect it even though
    /// Equals does. Unset scalars add nothing, and a set 0 also adds nothing, since 0's hash is 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.BattleEvent i in events_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      if (hasOpponentRanking) hash ^= opponentRanking_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in count and element by element, in order. A scalar matters only when set:
    /// both flags must agree, and values are compared only when both are set.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaFightRes other = obj as ArenaFightRes;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) { return false; }
      for (int ix = 0; ix < events_.Count; ix++) {
        if (!events_[ix].Equals(other.events_[ix])) return false;
      }
      if (opponents_.Count != other.opponents_.Count) { return false; }
      for (int ix = 0; ix < opponents_.Count; ix++) {
        if (!opponents_[ix].Equals(other.opponents_[ix])) return false;
      }
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (hasOpponentRanking != other.hasOpponentRanking || (hasOpponentRanking && !opponentRanking_.Equals(other.opponentRanking_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field by name for text output; the flag overloads let unset scalars be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("date", hasDate, date_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("opponentRanking", hasOpponentRanking, opponentRanking_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each overload starts a fresh builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static ArenaFightRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ArenaFightRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ArenaFightRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ArenaFightRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Only the two lists need freezing, because the message exposes no setters for its scalars.
    /// Returning this lets the default instance be created and frozen in one expression.
    /// </summary>
    private ArenaFightRes MakeReadOnly() {
      events_.MakeReadOnly();
      opponents_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so converting back to a builder
    /// costs no copy up front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaFightRes prototype) {
      return new Builder(prototype);
    }
    #endregion
    
  }
  
}
