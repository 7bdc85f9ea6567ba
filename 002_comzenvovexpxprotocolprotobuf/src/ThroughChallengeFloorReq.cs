/*
 * Defines a protocol-buffer lite message holding one optional 32-bit integer, date (field 1),
 * together with a Builder that creates, merges and parses it. Data enters through ParseFrom, which
 * runs a new Builder's stream MergeFrom and then BuildParsed. It leaves through WriteTo, which
 * fills the cached size before writing. The Builder points at a read-only message until its first
 * change, copies it then, and hands out its own instance from BuildPartial. Presence is tracked by
 * a flag, so a date set to 0 differs from one never set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ThroughChallengeFloorReq : pb::GeneratedMessageLite<ThroughChallengeFloorReq, ThroughChallengeFloorReq.Builder> {
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference so that merging it costs nothing.
    /// </summary>
    private static readonly ThroughChallengeFloorReq defaultInstance = new ThroughChallengeFloorReq().MakeReadOnly();
    /// <summary>
    /// This is paired by index with the tag array below: "date" maps to tag 8, which is field 1
    /// shifted left by 3 with wire type 0 (varint). The single-entry array is sorted by definition,
    /// as the binary search requires.
    /// </summary>
    private static readonly string[] _throughChallengeFloorReqFieldNames = new string[] { "date" };
    private static readonly uint[] _throughChallengeFloorReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 326;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq> Msg;

    private ThroughChallengeFloorReq() { }
    public static ThroughChallengeFloorReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ThroughChallengeFloorReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ThroughChallengeFloorReq ThisMessage {
      get { return this; }
    }

    public const int DateFieldNumber = 1;
    /// <summary>
    /// hasDate is kept apart from date_ because Date returns 0 both when unset and when set to 0.
    /// </summary>
    private bool hasDate;
    private int date_ = 0;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before anything is written, so a following SerializedSize read is
      // answered from the cache.
      CalcSerializedSize();
      string[] field_names = _throughChallengeFloorReqFieldNames;
      // The field is written only when present; an unset date adds no bytes.
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
      }
    }

    /// <summary>
    /// -1 is the "not yet computed" sentinel; any real size is zero or positive.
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
      if (hasDate) {
        // The cost is one tag byte plus the varint of Date. Date 20 gives 1 + 1 = 2 bytes; 300
        // needs two 7-bit groups, giving 1 + 2 = 3; any negative value is sign-extended to 10
        // bytes, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Date joins the hash only when present, mirroring Equals so that equal messages hash alike.
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ThroughChallengeFloorReq other = obj as ThroughChallengeFloorReq;
      if (other == null) return false;
      // Presence must match first: one message with Date set to 0 and another with no Date are not
      // equal. Values are compared only when both have the field.
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
    }

    public static ThroughChallengeFloorReq ParseFrom(pb::ByteString data) {
      // The ParseFrom overloads all follow one pattern: fresh Builder, merge from the given
      // source, BuildParsed; the registry forms pass the ExtensionRegistry on to unknown-field
      // parsing.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseDelimitedFrom(global::System.IO.Stream input) {
      // A delimited read consumes a length prefix and then exactly that many bytes, so consecutive
      // messages in one stream can be read one by one.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ThroughChallengeFloorReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private ThroughChallengeFloorReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ThroughChallengeFloorReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ThroughChallengeFloorReq, Builder> {
      /// <summary>
      /// When true, result is shared with the default instance or a handed-out message and must not
      /// be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private ThroughChallengeFloorReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ThroughChallengeFloorReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Every mutating path calls this first. The flag is cleared before MergeFrom(original)
      /// because MergeFrom calls PrepareBuilder itself; clearing it afterwards would recurse
      /// without end. When original is the default, MergeFrom returns at once and the new message
      /// stays empty.
      /// </summary>
      private ThroughChallengeFloorReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ThroughChallengeFloorReq original = result;
          result = new ThroughChallengeFloorReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ThroughChallengeFloorReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default without copying; the copy happens on the next mutation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone; a mutable one is copied through MergeFrom so
      /// edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ThroughChallengeFloorReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq.DefaultInstance; }
      }
      public override ThroughChallengeFloorReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this, the builder treats the returned message as shared, so further SetDate or
        // ClearDate calls copy before writing.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ThroughChallengeFloorReq) {
          return MergeFrom((ThroughChallengeFloorReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ThroughChallengeFloorReq other) {
        // Reference check against the default: there is nothing to merge, so no copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDate) {
          // Only a present Date overwrites; assigning through the Date property also sets hasDate.
          Date = other.Date;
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
        // Loops until the input is exhausted. When a named source gives tag 0 and a field name,
        // the name is looked up by ordinal binary search and replaced with its numeric tag;
        // unmatched names go straight to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_throughChallengeFloorReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _throughChallengeFloorReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is not allowed in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means an enclosing group is finished, so control goes back to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the presence flag; a repeated field 1
              // overwrites date_ each time, so the last value read is kept.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        return this;
      }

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
      /// Clears the flag and restores the default 0, matching the state of a new message.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initializer to run before this type
    /// is used; the comparison's result is thrown away.
    /// </summary>
    static ThroughChallengeFloorReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
