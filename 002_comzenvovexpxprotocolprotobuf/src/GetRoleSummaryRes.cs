/*
 * Holds a response message with one optional nested RoleSummary at field 1, and converts it to and
 * from the protocol buffers wire format. Reading goes through the nested Builder: each static
 * ParseFrom overload creates a builder, merges the input into it and then calls BuildParsed.
 * Writing goes through WriteTo, which relies on a size cached by CalcSerializedSize. The builder
 * works copy-on-write, so a message it has already handed out is copied rather than changed by
 * later builder calls. The static constructor makes PBMessage's descriptor load before this type
 * is first used.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetRoleSummaryRes : pb::GeneratedMessageLite<GetRoleSummaryRes, GetRoleSummaryRes.Builder> {
    /// <summary>
    /// Shared empty instance that builders start from and that MergeFrom compares against by
    /// reference, so it must stay empty.
    /// </summary>
    private static readonly GetRoleSummaryRes defaultInstance = new GetRoleSummaryRes().MakeReadOnly();
    /// <summary>
    /// Field names for name-keyed input, kept in ordinal sort order because MergeFrom looks them up
    /// with Array.BinarySearch; each entry pairs with the tag at the same index below.
    /// </summary>
    private static readonly string[] _getRoleSummaryResFieldNames = new string[] { "summary" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10, which
    /// matches the case 10 branch in MergeFrom.
    /// </summary>
    private static readonly uint[] _getRoleSummaryResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 721;
    /// <summary>
    /// Extension descriptor that carries this message inside a Message under number MsgFieldNumber
    /// (721).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GetRoleSummaryRes> Msg;

    private GetRoleSummaryRes() { }
    public static GetRoleSummaryRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GetRoleSummaryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GetRoleSummaryRes ThisMessage {
      get { return this; }
    }

    public const int SummaryFieldNumber = 1;
    private bool hasSummary;
    private global::com.zenvovex.px.protocol.protobuf.RoleSummary summary_;
    public bool HasSummary {
      get { return hasSummary; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RoleSummary Summary {
      // Never returns null: an unset summary reads as RoleSummary.DefaultInstance, so callers must
      // check HasSummary to tell an absent summary from an empty one.
      get { return summary_ ?? global::com.zenvovex.px.protocol.protobuf.RoleSummary.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // Only a present summary is checked; this message has no required fields of its own, so an
        // absent summary still counts as initialized.
        if (HasSummary) {
          if (!Summary.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written; the returned value itself is not needed
      // here.
      CalcSerializedSize();
      string[] field_names = _getRoleSummaryResFieldNames;
      if (hasSummary) {
        output.WriteMessage(1, field_names[0], Summary);
      }
    }

    /// <summary>
    /// -1 means not yet computed, and a real size is never negative, so the sentinel cannot clash
    /// with a result. The cache is never reset, so it only holds for a message that no longer
    /// changes.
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
      if (hasSummary) {
        // Counts the tag byte, the length varint and the summary's own bytes, so a 3-byte summary
        // gives 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Summary);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The type hash is XORed with the summary hash only when the summary is present, which
      // matches Equals: two messages without a summary both hash to the type hash.
      if (hasSummary) hash ^= summary_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetRoleSummaryRes other = obj as GetRoleSummaryRes;
      if (other == null) return false;
      // Unequal if only one side has a summary, or if both have one and the summaries differ; a
      // null obj or an object of another type already returned false above.
      if (hasSummary != other.hasSummary || (hasSummary && !summary_.Equals(other.summary_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summary", hasSummary, summary_, writer);
    }

    public static GetRoleSummaryRes ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows this shape: a fresh builder, a merge of the input, then
      // BuildParsed, so errors from reading or building surface as exceptions and no partial
      // message is returned.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then only that many bytes, so several messages can
      // follow one another in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetRoleSummaryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GetRoleSummaryRes MakeReadOnly() {
      // Returns the same instance; the read-only state lives in the builder's resultIsReadOnly
      // flag, not in the message.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetRoleSummaryRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GetRoleSummaryRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message); every mutator goes through PrepareBuilder, which copies before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private GetRoleSummaryRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetRoleSummaryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: swaps in a fresh message and merges the shared one into it. When the
      /// shared one is the default instance, the merge returns at once and the fresh message stays
      /// empty.
      /// </summary>
      private GetRoleSummaryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GetRoleSummaryRes original = result;
          result = new GetRoleSummaryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GetRoleSummaryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A builder with private changes is copied through MergeFrom, so the two builders never
          // share one mutable message.
          return new Builder().MergeFrom(result);
        }
      }
      public override GetRoleSummaryRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GetRoleSummaryRes.DefaultInstance; }
      }
      public override GetRoleSummaryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks result as shared, so the next mutator copies it instead of changing the message
        // just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetRoleSummaryRes) {
          return MergeFrom((GetRoleSummaryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GetRoleSummaryRes other) {
        // A reference check against the shared empty instance skips all work; an equal but
        // distinct empty message still takes the normal path.
        if (other == global::com.zenvovex.px.protocol.protobuf.GetRoleSummaryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSummary) {
          // Merges rather than replaces, so a summary already in this builder keeps any fields the
          // other side lacks.
          MergeSummary(other.Summary);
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
        // ReadTag returns false at end of input. A zero tag with a name means name-keyed input,
        // which is mapped to a numeric tag through the sorted names table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getRoleSummaryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getRoleSummaryResFieldTags[field_ordinal];
            else {
              // Unknown names go to ParseUnknownField with tag 0, and reading carries on with the
              // next entry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unknown tag is skipped, so fields this type does not declare do
              // not stop parsing.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The sub-builder starts from any summary already read, so a repeated field 1 merges
              // into the earlier value. BuildPartial skips the initialization check, leaving it to
              // the final build.
              global::com.zenvovex.px.protocol.protobuf.RoleSummary.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.RoleSummary.CreateBuilder();
              if (result.hasSummary) {
                subBuilder.MergeFrom(Summary);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Summary = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      public bool HasSummary {
        get { return result.hasSummary; }
      }
      public global::com.zenvovex.px.protocol.protobuf.RoleSummary Summary {
        get { return result.Summary; }
        set { SetSummary(value); }
      }
      public Builder SetSummary(global::com.zenvovex.px.protocol.protobuf.RoleSummary value) {
        // Null throws; use ClearSummary to remove the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSummary = true;
        result.summary_ = value;
        return this;
      }
      public Builder SetSummary(global::com.zenvovex.px.protocol.protobuf.RoleSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSummary = true;
        // Build, unlike BuildPartial, checks the nested builder's initialization before the result
        // is stored.
        result.summary_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSummary(global::com.zenvovex.px.protocol.protobuf.RoleSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging into the default instance would only copy value, so that case and the absent
        // case both store value directly.
        if (result.hasSummary &&
            result.summary_ != global::com.zenvovex.px.protocol.protobuf.RoleSummary.DefaultInstance) {
          result.summary_ = global::com.zenvovex.px.protocol.protobuf.RoleSummary.CreateBuilder(result.summary_).MergeFrom(value).BuildPartial();
        } else {
          result.summary_ = value;
        }
        result.hasSummary = true;
        return this;
      }
      public Builder ClearSummary() {
        PrepareBuilder();
        result.hasSummary = false;
        // With the field set to null, the Summary getter falls back to
        // RoleSummary.DefaultInstance.
        result.summary_ = null;
        return this;
      }

    }
    static GetRoleSummaryRes() {
      // Reads PBMessage.Descriptor only so that the type's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
