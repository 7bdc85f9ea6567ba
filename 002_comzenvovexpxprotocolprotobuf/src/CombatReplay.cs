/*
 * Holds a required round number and a repeated list of round messages as an immutable protocol
 * buffer lite message, with a nested copy-on-write Builder that does all mutation. Every ParseFrom
 * overload runs a fresh Builder whose MergeFrom reads tags from a coded stream into the message's
 * private fields, and BuildParsed then freezes the result. Writing computes and caches the size
 * first, then emits field 1 and then field 2. The Builder writes straight into the private fields
 * of the message it holds, so PrepareBuilder must run before any change; otherwise a shared
 * read-only message such as DefaultInstance would be altered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CombatReplay : pb::GeneratedMessageLite<CombatReplay, CombatReplay.Builder> {
    private CombatReplay() { }
    
    /// <summary>
    /// Built once and frozen; builders start from it, and MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly CombatReplay defaultInstance = new CombatReplay().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the parser binary-searches it; each index lines up
    /// with the tag at the same index in _combatReplayFieldTags.
    /// </summary>
    private static readonly string[] _combatReplayFieldNames = new string[] { "round", "rounds" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type: 1&lt;&lt;3|0
    /// = 8 for the varint round, and 2&lt;&lt;3|2 = 18 for the length-delimited rounds.
    /// </summary>
    private static readonly uint[] _combatReplayFieldTags = new uint[] { 8, 18 };
    
    /// <summary>
    /// Extension typed to carry a CombatReplay inside a BattleEvent; EventFieldNumber gives its
    /// number, 102.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.CombatReplay> Event;

    public static CombatReplay DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CombatReplay DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CombatReplay ThisMessage {
      get { return this; }
    }
    
    public const int EventFieldNumber = 102;
    public const int RoundFieldNumber = 1;
    /// <summary>
    /// Separates an unset round from an explicit 0; IsInitialized requires it to be true.
    /// </summary>
    private bool hasRound;
    private int round_;
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }

    public const int RoundsFieldNumber = 2;
    /// <summary>
    /// The list can be frozen by MakeReadOnly, and a Builder adds to this same list in place.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatRound> rounds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatRound>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CombatRound> RoundsList {
      get { return rounds_; }
    }
    public int RoundsCount {
      get { return rounds_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CombatRound GetRounds(int index) {
      return rounds_[index];
    }

    /// <summary>
    /// A message with rounds but no round is not initialized, and any nested round that is itself
    /// uninitialized also makes the whole message fail.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRound) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.CombatRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized sizes first, including each nested round's size through
      // ComputeMessageSize, before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _combatReplayFieldNames;
      if (hasRound) {
        output.WriteInt32(1, field_names[0], Round);
      }
      if (rounds_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], rounds_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so the sentinel cannot collide
    /// with a result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRound) {
        // For example, round 3 costs one tag byte plus one varint byte, 2 in total; a negative
        // int32 is sign-extended to a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Round);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.CombatRound element in RoundsList) {
        // Each element counts its tag, its length prefix and its own body size.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR makes the hash independent of the order of rounds, while Equals compares them in
      // order; equal messages still get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      foreach(CombatRound i in rounds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CombatReplay other = obj as CombatReplay;
      if (other == null) return false;
      // Round values are compared only when both messages have the field set.
      if (hasRound != other.hasRound || (hasRound && !round_.Equals(other.round_))) return false;
      if(rounds_.Count != other.rounds_.Count) return false;
      for (int ix=0; ix < rounds_.Count; ix++)
        if(!rounds_[ix].Equals(other.rounds_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("round", hasRound, round_, writer);
      PrintField("rounds", rounds_, writer);
    }
    #region MessageLite methods
    public static CombatReplay ParseFrom(pb::ByteString data) {
      // Every parse overload merges into a new Builder, and BuildParsed then turns a missing
      // required round into a parse error.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatReplay ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatReplay ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatReplay ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatReplay ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatReplay ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CombatReplay ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited forms read a varint length prefix first, so several messages can follow one
      // another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CombatReplay ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CombatReplay ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatReplay ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the list, because scalar fields are already unreachable from outside; returns
    /// this so it can be chained.
    /// </summary>
    private CombatReplay MakeReadOnly() {
      rounds_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombatReplay prototype) {
      return new Builder(prototype);
    }
    static CombatReplay() {
      // Touching PBBattle.Descriptor forces that class's static setup to run before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CombatReplay, Builder> {
      /// <summary>
      /// True while result is shared or already handed out, so the next change has to copy it
      /// first.
      /// </summary>
      private bool resultIsReadOnly;
      private CombatReplay result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Shares the default instance instead of allocating; the first change makes the copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CombatReplay cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: a new mutable message gets the old contents merged in. The nested MergeFrom
      /// call runs PrepareBuilder again, but resultIsReadOnly is already false by then, so it does
      /// not recurse. Example: new Builder().SetRound(5) copies the default instance (the merge
      /// returns early), then sets round to 5.
      /// </summary>
      private CombatReplay PrepareBuilder() {
        if (resultIsReadOnly) {
          CombatReplay original = result;
          result = new CombatReplay();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CombatReplay MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Returns to the shared default with no allocation.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone; a mutable one is copied through a merge
        // so the two builders do not change each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CombatReplay DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CombatReplay.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the builder read-only means a later change copies
      /// the message instead of changing the one returned here.
      /// </summary>
      public override CombatReplay BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of other types go to the base class to be handled.
        if (other is CombatReplay) {
          return MergeFrom((CombatReplay) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CombatReplay other) {
        // Merging the default instance adds nothing, so it is skipped without copying.
        if (other == global::com.zenvovex.px.protocol.protobuf.CombatReplay.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRound) {
          // A set round in other overwrites this one, while rounds are appended: merging [a] into
          // [b] gives [b, a].
          Round = other.Round;
        }
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports end of input or an end-group tag returns early.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from inputs that name their fields; the name is mapped
          // to its binary tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combatReplayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combatReplayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid in binary input, since field numbers start at 1.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasRound takes whether ReadInt32 read a value; a repeated field 1 keeps the last
              // value.
              result.hasRound = input.ReadInt32(ref result.round_);
              break;
            }
            case 18: {
              // Appends to the existing list, so rounds from repeated occurrences build up in
              // order.
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.zenvovex.px.protocol.protobuf.CombatRound.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRound {
        // These getters read result without PrepareBuilder, so reading never causes a copy.
        get { return result.hasRound; }
      }
      public int Round {
        get { return result.Round; }
        set { SetRound(value); }
      }
      public Builder SetRound(int value) {
        PrepareBuilder();
        result.hasRound = true;
        result.round_ = value;
        return this;
      }
      public Builder ClearRound() {
        PrepareBuilder();
        result.hasRound = false;
        // Resets to the int default so a cleared field matches a fresh message.
        result.round_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatRound> RoundsList {
        // Calls PrepareBuilder so the caller gets the mutable list; even reading through this
        // property makes the copy.
        get { return PrepareBuilder().rounds_; }
      }
      public int RoundsCount {
        get { return result.RoundsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CombatRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.CombatRound value) {
        // Null elements are rejected before anything is copied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.CombatRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at this point, so later changes to that builder do not reach
        // this list.
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.CombatRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.CombatRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRounds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CombatRound> values) {
        // Appends all values at the end, after any existing rounds.
        PrepareBuilder();
        result.rounds_.Add(values);
        return this;
      }
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }
    }
    #endregion
  }
  
}

#endregion Designer generated code
