/*
 * Defines GuildDetailRes and its Builder. The message holds one optional embedded GuildDetail as
 * field 1 and can travel inside Message as the Msg extension numbered 553. The nested message is
 * never handed out as null: both Detail getters fall back to GuildDetail.DefaultInstance when
 * nothing is stored. Size, writing, hashing and equality delegate to the nested message when it is
 * present, and IsInitialized also requires the nested message to be initialized. When field 1
 * arrives again, during parsing or through MergeDetail, the new content is merged into the
 * existing GuildDetail; only SetDetail replaces it outright.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildDetailRes : pb::GeneratedMessageLite<GuildDetailRes, GuildDetailRes.Builder> {
    /// <summary>
    /// Shared default with no detail; every new builder starts on it.
    /// </summary>
    private static readonly GuildDetailRes defaultInstance = new GuildDetailRes().MakeReadOnly();
    private static readonly string[] _guildDetailResFieldNames = new string[] { "detail" };
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type. The nested message is written as a length
    /// prefix followed by its own bytes.
    /// </summary>
    private static readonly uint[] _guildDetailResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number of the Msg extension on Message.
    /// </summary>
    public const int MsgFieldNumber = 553;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildDetailRes> Msg;

    private GuildDetailRes() { }
    public static GuildDetailRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildDetailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildDetailRes ThisMessage {
      get { return this; }
    }

    public const int DetailFieldNumber = 1;
    private bool hasDetail;
    /// <summary>
    /// Stays null until a detail is set; HasDetail, not a null check, decides presence.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildDetail detail_;
    public bool HasDetail {
      get { return hasDetail; }
    }
    /// <summary>
    /// Substitutes GuildDetail.DefaultInstance for null, so callers can read nested fields without
    /// checking HasDetail first.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.GuildDetail Detail {
      get { return detail_ ?? global::com.zenvovex.px.protocol.protobuf.GuildDetail.DefaultInstance; }
    }

    /// <summary>
    /// Reports false only when a detail is set and that GuildDetail is not initialized; GuildDetail
    /// itself always returns true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasDetail) {
          if (!Detail.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes only when a detail is set. WriteMessage emits the tag, the nested size and then the
    /// nested bytes, and the preceding CalcSerializedSize fills the cached sizes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildDetailResFieldNames;
      if (hasDetail) {
        output.WriteMessage(1, field_names[0], Detail);
      }
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Example: a Detail holding only Members 5 has size 2, so this message takes 1 tag byte + 1
    /// length byte + 2 = 4, and 0 when no detail is set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasDetail) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Detail);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs in the nested message's own hash, which is built from its set fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDetail) hash ^= detail_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildDetailRes other = obj as GuildDetailRes;
      if (other == null) return false;
      // Nested messages compare through GuildDetail.Equals, field by field, after the presence
      // flags match.
      if (hasDetail != other.hasDetail || (hasDetail && !detail_.Equals(other.detail_))) return false;
      return true;
    }

    /// <summary>
    /// Passes the nested message with its presence flag to PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("detail", hasDetail, detail_, writer);
    }

    /// <summary>
    /// Each parse overload merges the input into a new builder and returns BuildParsed's result.
    /// </summary>
    public static GuildDetailRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildDetailRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildDetailRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildDetailRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this; sharing is tracked by the builder's flag.
    /// </summary>
    private GuildDetailRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildDetailRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildDetailRes, Builder> {
      /// <summary>
      /// True while result may be shared and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildDetailRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildDetailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a new GuildDetailRes replaces the shared one and receives its detail
      /// through MergeFrom. The flag is cleared first to stop a second copy.
      /// </summary>
      private GuildDetailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildDetailRes original = result;
          result = new GuildDetailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildDetailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default, dropping any detail.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom, so the clone cannot change this builder's
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildDetailRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildDetailRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared and returns it; later changes on this builder allocate a new instance.
      /// </summary>
      public override GuildDetailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildDetailRes) {
          return MergeFrom((GuildDetailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The default instance is skipped by reference. A set detail is merged through MergeDetail,
      /// not assigned, so nested fields unset in other keep this builder's values.
      /// </summary>
      public override Builder MergeFrom(GuildDetailRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildDetailRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDetail) {
          MergeDetail(other.Detail);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A named tag 0 "detail" maps to tag 10.
      /// Unknown names and tags go to ParseUnknownField, an unnamed tag 0 throws, and an end-group
      /// tag ends the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildDetailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildDetailResFieldTags[field_ordinal];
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
            case 10: {
              // Seeds a nested builder with the current Detail when one is set, reads the
              // length-delimited bytes into it, then stores the result through the Detail setter.
              // Example: two field-1 entries, the first holding Announcement "a" and the second
              // Members 3, end as one Detail with both fields.
              global::com.zenvovex.px.protocol.protobuf.GuildDetail.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildDetail.CreateBuilder();
              if (result.hasDetail) {
                subBuilder.MergeFrom(Detail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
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
      public global::com.zenvovex.px.protocol.protobuf.GuildDetail Detail {
        get { return result.Detail; }
        set { SetDetail(value); }
      }
      /// <summary>
      /// Replaces any existing detail outright; null is rejected before the builder is touched.
      /// </summary>
      public Builder SetDetail(global::com.zenvovex.px.protocol.protobuf.GuildDetail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetail = true;
        result.detail_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at this moment; the builder itself is not
      /// kept.
      /// </summary>
      public Builder SetDetail(global::com.zenvovex.px.protocol.protobuf.GuildDetail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetail = true;
        result.detail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default detail is already set, builds a merged copy in which fields set in
      /// value win and the rest are kept; otherwise stores value as it is. Example: an existing
      /// Announcement "a" merged with a value holding only Members 3 gives Announcement "a" and
      /// Members 3.
      /// </summary>
      public Builder MergeDetail(global::com.zenvovex.px.protocol.protobuf.GuildDetail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDetail &&
            result.detail_ != global::com.zenvovex.px.protocol.protobuf.GuildDetail.DefaultInstance) {
          result.detail_ = global::com.zenvovex.px.protocol.protobuf.GuildDetail.CreateBuilder(result.detail_).MergeFrom(value).BuildPartial();
        } else {
          result.detail_ = value;
        }
        result.hasDetail = true;
        return this;
      }
      /// <summary>
      /// Drops the stored reference and the flag; the getter then returns
      /// GuildDetail.DefaultInstance.
      /// </summary>
      public Builder ClearDetail() {
        PrepareBuilder();
        result.hasDetail = false;
        result.detail_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reads PBMessage.Descriptor only to force that type's static initialization before this type
    /// is used.
    /// </summary>
    static GuildDetailRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
