/*
 * Holds one optional nested RedPacketDetail and converts it to and from the protobuf binary
 * format. Parsing runs from the static ParseFrom overloads into a fresh Builder. The Builder's
 * stream MergeFrom reads tags and fills a private result, and BuildParsed then returns that
 * result. The Builder is copy-on-write: it points at a shared read-only instance and only
 * allocates its own copy, through PrepareBuilder, on the first change. Each message caches its
 * encoded size once computed, and both WriteTo and SerializedSize read that cache.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildRedPacketDetailRes : pb::GeneratedMessageLite<GuildRedPacketDetailRes, GuildRedPacketDetailRes.Builder> {
    /// <summary>
    /// Shared empty instance behind DefaultInstance. Every new Builder starts from it, and
    /// MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly GuildRedPacketDetailRes defaultInstance = new GuildRedPacketDetailRes().MakeReadOnly();
    /// <summary>
    /// Names used for the name-based tag lookup in the stream MergeFrom. Array.BinarySearch needs
    /// the array in ordinal order, which a single entry always is.
    /// </summary>
    private static readonly string[] _guildRedPacketDetailResFieldNames = new string[] { "detail" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited form used for
    /// embedded messages. Each tag sits at the same index as its name.
    /// </summary>
    private static readonly uint[] _guildRedPacketDetailResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Extension number for carrying this message inside Message, the container named in the type
    /// arguments of Msg.
    /// </summary>
    public const int MsgFieldNumber = 589;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildRedPacketDetailRes> Msg;

    private GuildRedPacketDetailRes() { }
    public static GuildRedPacketDetailRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildRedPacketDetailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildRedPacketDetailRes ThisMessage {
      get { return this; }
    }

    public const int DetailFieldNumber = 1;
    private bool hasDetail;
    private global::com.zenvovex.px.protocol.protobuf.RedPacketDetail detail_;
    public bool HasDetail {
      get { return hasDetail; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RedPacketDetail Detail {
      // Never returns null. When no detail was set, or ClearDetail nulled it, the shared empty
      // RedPacketDetail comes back, so callers need HasDetail to tell an absent field from an
      // empty one.
      get { return detail_ ?? global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.DefaultInstance; }
    }

    /// <summary>
    /// Valid when the detail is absent or is itself initialized. An absent detail is not checked at
    /// all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasDetail) {
          if (!Detail.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later SerializedSize reads return the stored value
      // instead of recomputing it.
      CalcSerializedSize();
      string[] field_names = _guildRedPacketDetailResFieldNames;
      if (hasDetail) {
        output.WriteMessage(1, field_names[0], Detail);
      }
    }

    /// <summary>
    /// -1 means not yet computed. The first CalcSerializedSize stores the real size, which is then
    /// reused and never recalculated.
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
      if (hasDetail) {
        // Adds one tag byte, the varint length prefix and the nested bytes. A 20-byte detail gives
        // 1 + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Detail);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and mixes in the detail only when it is present, so two messages
    /// without a detail hash alike, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDetail) hash ^= detail_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildRedPacketDetailRes other = obj as GuildRedPacketDetailRes;
      if (other == null) return false;
      // Unequal when only one side has the detail, or when both have it and the nested messages
      // differ. When neither side has it, the values are not compared.
      if (hasDetail != other.hasDetail || (hasDetail && !detail_.Equals(other.detail_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("detail", hasDetail, detail_, writer);
    }

    /// <summary>
    /// Each overload creates an empty builder, merges the whole input into it and finishes with
    /// BuildParsed. The overloads differ only in the input source and in whether an extension
    /// registry is passed.
    /// </summary>
    public static GuildRedPacketDetailRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static GuildRedPacketDetailRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildRedPacketDetailRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. BuildPartial calls it when it hands out the builder's
    /// result.
    /// </summary>
    private GuildRedPacketDetailRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares prototype until its first change, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public static Builder CreateBuilder(GuildRedPacketDetailRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildRedPacketDetailRes, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype or a message already
      /// built. Every setter first calls PrepareBuilder to get a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacketDetailRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketDetailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. It swaps a shared result for a fresh instance and merges the old
      /// values into it.
      /// </summary>
      private GuildRedPacketDetailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketDetailRes original = result;
          result = new GuildRedPacketDetailRes();
          resultIsReadOnly = false;
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again. With
          // the flag still set, that call would allocate once more and recurse without end.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildRedPacketDetailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default instance without allocating. The next change copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied into the new
      /// builder, so edits in one builder never show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildRedPacketDetailRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildRedPacketDetailRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only before returning it. Later edits on this builder then go into a
      /// new copy and never alter the returned message.
      /// </summary>
      public override GuildRedPacketDetailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are handed to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketDetailRes) {
          return MergeFrom((GuildRedPacketDetailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The reference test skips all work, including the private copy, when the argument is the
      /// shared empty instance.
      /// </summary>
      public override Builder MergeFrom(GuildRedPacketDetailRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildRedPacketDetailRes.DefaultInstance) return this;
        PrepareBuilder();
        // A present detail is merged into the current one through MergeDetail rather than
        // replacing it.
        if (other.HasDetail) {
          MergeDetail(other.Detail);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Tag 10
      /// fills the detail; other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from a name-based reader. The name is mapped to
          // its numeric tag, and names that are not found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketDetailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketDetailResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's share of the input and returns control to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.CreateBuilder();
              // Seeds the sub-builder with the detail read so far. A detail that appears twice in
              // the input is therefore merged rather than replaced.
              if (result.hasDetail) {
                subBuilder.MergeFrom(Detail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips any initialization check here; this message's IsInitialized
              // covers the nested detail.
              Detail = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      public bool HasDetail {
        get { return result.hasDetail; }
      }
      public global::com.zenvovex.px.protocol.protobuf.RedPacketDetail Detail {
        get { return result.Detail; }
        set { SetDetail(value); }
      }
      public Builder SetDetail(global::com.zenvovex.px.protocol.protobuf.RedPacketDetail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetail = true;
        result.detail_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once and stores the result, so later changes to that builder
      /// do not reach this message.
      /// </summary>
      public Builder SetDetail(global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetail = true;
        result.detail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into a copy of an existing detail through RedPacketDetail's builder. With no
      /// detail yet, or only the shared empty one, value is stored directly.
      /// </summary>
      public Builder MergeDetail(global::com.zenvovex.px.protocol.protobuf.RedPacketDetail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDetail &&
            result.detail_ != global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.DefaultInstance) {
          result.detail_ = global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.CreateBuilder(result.detail_).MergeFrom(value).BuildPartial();
        } else {
          result.detail_ = value;
        }
        result.hasDetail = true;
        return this;
      }
      /// <summary>
      /// Nulls the field, so HasDetail reads false and Detail falls back to the shared empty
      /// instance.
      /// </summary>
      public Builder ClearDetail() {
        PrepareBuilder();
        result.hasDetail = false;
        result.detail_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reads PBMessage.Descriptor only so that class's static initialization runs before this type
    /// is first used. The comparison result is discarded.
    /// </summary>
    static GuildRedPacketDetailRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
