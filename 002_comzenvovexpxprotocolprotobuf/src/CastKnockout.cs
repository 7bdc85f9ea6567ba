/*
 * Defines an immutable Protocol Buffers lite message with two optional int32 fields, round (field
 * 1) and event (field 2), plus a mutable Builder that assembles it. Every ParseFrom overload
 * creates a Builder, merges the input into it, then calls BuildParsed. The Builder starts out
 * sharing a read-only instance and copies it on the first change. Each field keeps a presence flag
 * next to its value. Serialization, size, equality and hashing therefore consider only the fields
 * whose flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CastKnockout : pb::GeneratedMessageLite<CastKnockout, CastKnockout.Builder> {
    /// <summary>
    /// One shared instance with no fields set. Builders start from it and reset to it, and
    /// MergeFrom treats it as having nothing to copy.
    /// </summary>
    private static readonly CastKnockout defaultInstance = new CastKnockout().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because MergeFrom binary-searches it by name. Index 0 is
    /// "event" and index 1 is "round".
    /// </summary>
    private static readonly string[] _castKnockoutFieldNames = new string[] { "event", "round" };
    /// <summary>
    /// Parallel to the names array, so it lists field 2's tag first. A tag is the field number
    /// shifted left by three with wire type 0 (varint): event 2&lt;&lt;3 = 16 and round 1&lt;&lt;3
    /// = 8.
    /// </summary>
    private static readonly uint[] _castKnockoutFieldTags = new uint[] { 16, 8 };
    public const int OperationFieldNumber = 102;
    /// <summary>
    /// Handle that lets a BattleOperation message carry a CastKnockout under extension field number
    /// 102.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleOperation, global::com.zenvovex.px.protocol.protobuf.CastKnockout> Operation;

    private CastKnockout() { }
    public static CastKnockout DefaultInstance {
      get { return defaultInstance; }
    }
    public override CastKnockout DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CastKnockout ThisMessage {
      get { return this; }
    }

    public const int RoundFieldNumber = 1;
    /// <summary>
    /// The presence flag is separate from the value, so an explicitly set 0 can be told apart from
    /// an unset field that also reads as 0.
    /// </summary>
    private bool hasRound;
    private int round_ = 0;
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
    }

    public const int EventFieldNumber = 2;
    private bool hasEvent;
    private int event_ = 0;
    public bool HasEvent {
      get { return hasEvent; }
    }
    public int Event {
      get { return event_; }
    }

    /// <summary>
    /// The code checks nothing here, so every instance counts as initialized whichever fields are
    /// set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _castKnockoutFieldNames;
      if (hasRound) {
        // The name comes from field_names[1] because the names array is sorted alphabetically
        // ("event", "round").
        output.WriteInt32(1, field_names[1], Round);
      }
      if (hasEvent) {
        output.WriteInt32(2, field_names[0], Event);
      }
    }

    /// <summary>
    /// -1 means "not computed yet". The first computed size is then reused on every later call.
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
    /// Sums one tag byte plus the varint length for each present field. For example, round = 3
    /// gives 1 + 1 = 2 bytes, event = 300 gives 1 + 2 = 3 bytes, and any negative value gives 1 +
    /// 10 = 11 bytes, because int32 is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Round);
      }
      if (hasEvent) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Event);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present, so an unset
      // field adds nothing.
      int hash = GetType().GetHashCode();
      if (hasRound) hash ^= round_.GetHashCode();
      if (hasEvent) hash ^= event_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CastKnockout other = obj as CastKnockout;
      if (other == null) return false;
      // Two messages differ if one has the field and the other does not, even when both values
      // read as 0. Values are compared only when both have the field.
      if (hasRound != other.hasRound || (hasRound && !round_.Equals(other.round_))) return false;
      if (hasEvent != other.hasEvent || (hasEvent && !event_.Equals(other.event_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("round", hasRound, round_, writer);
      PrintField("event", hasEvent, event_, writer);
    }

    public static CastKnockout ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CastKnockout ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CastKnockout ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CastKnockout ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CastKnockout ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CastKnockout ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CastKnockout ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CastKnockout ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CastKnockout ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CastKnockout ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. The read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CastKnockout MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CastKnockout prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CastKnockout, Builder> {
      /// <summary>
      /// When true, result may be shared with other code and must not be changed in place. When
      /// false, this Builder has its own copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CastKnockout result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CastKnockout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before MergeFrom
      /// runs, so MergeFrom's own PrepareBuilder call does nothing and the calls do not recurse.
      /// </summary>
      private CastKnockout PrepareBuilder() {
        if (resultIsReadOnly) {
          CastKnockout original = result;
          result = new CastKnockout();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CastKnockout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone. A result still being edited is copied so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override CastKnockout DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CastKnockout.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only before handing it out, so later setters on this Builder copy it
      /// instead of changing the returned message.
      /// </summary>
      public override CastKnockout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CastKnockout) {
          return MergeFrom((CastKnockout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CastKnockout other) {
        // A reference check against the default instance skips the merge entirely, since that
        // instance has no fields set.
        if (other == global::com.zenvovex.px.protocol.protobuf.CastKnockout.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this Builder's fields. Unset ones leave the current
        // values in place.
        if (other.HasRound) {
          Round = other.Round;
        }
        if (other.HasEvent) {
          Event = other.Event;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Fields that appear more than
      /// once keep the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is looked up in the sorted names array and replaced
          // by the matching tag. An unknown name is passed to ParseUnknownField and skips the
          // switch, where tag 0 would throw.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_castKnockoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _castKnockoutFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the result's field and its return value becomes the
              // presence flag.
              result.hasRound = input.ReadInt32(ref result.round_);
              break;
            }
            case 16: {
              result.hasEvent = input.ReadInt32(ref result.event_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasRound {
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
        // Resets the flag and also zeroes the value, so Round reads 0 again.
        result.hasRound = false;
        result.round_ = 0;
        return this;
      }

      public bool HasEvent {
        get { return result.hasEvent; }
      }
      public int Event {
        get { return result.Event; }
        set { SetEvent(value); }
      }
      public Builder SetEvent(int value) {
        PrepareBuilder();
        result.hasEvent = true;
        result.event_ = value;
        return this;
      }
      public Builder ClearEvent() {
        PrepareBuilder();
        result.hasEvent = false;
        result.event_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Evaluates PBBattle.Descriptor so that class's static setup runs before this one is used. The
    /// comparison result is discarded.
    /// </summary>
    static CastKnockout() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
