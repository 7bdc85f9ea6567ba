/*
 * Defines a response message with one optional field, data, holding a nested GuildInfo, plus a
 * Builder that sets, merges, clears and parses it in the Protocol Buffers lite format. A hasData
 * flag records presence apart from the data_ reference, and the write, size, equality and hash
 * code all check that flag first. Builders share a message until PrepareBuilder makes a private
 * one. Both parsing and MergeFrom combine an incoming GuildInfo with an existing one instead of
 * replacing it. When present, the field is written as field 1, a length-delimited nested message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildInfoRes : pb::GeneratedMessageLite<GuildInfoRes, GuildInfoRes.Builder> {
    /// <summary>
    /// Shared empty instance: no data, and a starting point for every new Builder.
    /// </summary>
    private static readonly GuildInfoRes defaultInstance = new GuildInfoRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted for binary search and paired by index with wire tags. 'data' maps to 10,
    /// which is field 1 shifted left three bits plus wire type 2 for length-delimited: (1 &lt;&lt;
    /// 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _guildInfoResFieldNames = new string[] { "data" };
    private static readonly uint[] _guildInfoResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Msg is typed as an extension of Message holding a GuildInfoRes; 531 is the field number kept
    /// beside it.
    /// </summary>
    public const int MsgFieldNumber = 531;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildInfoRes> Msg;

    private GuildInfoRes() { }
    public static GuildInfoRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildInfoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildInfoRes ThisMessage {
      get { return this; }
    }

    public const int DataFieldNumber = 1;
    /// <summary>
    /// Records presence on its own, since the Data getter hides a null data_ behind a default.
    /// </summary>
    private bool hasData;
    private global::com.zenvovex.px.protocol.protobuf.GuildInfo data_;
    public bool HasData {
      get { return hasData; }
    }
    /// <summary>
    /// Falls back to GuildInfo.DefaultInstance when data_ is null. Check HasData to tell an absent
    /// field from an empty one.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.GuildInfo Data {
      get { return data_ ?? global::com.zenvovex.px.protocol.protobuf.GuildInfo.DefaultInstance; }
    }

    /// <summary>
    /// Valid unless data is present and the nested GuildInfo itself reports incomplete. An absent
    /// field counts as valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasData) {
          if (!Data.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first. Field 1 is written only when set, so an unset field adds no
    /// bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildInfoResFieldNames;
      if (hasData) {
        output.WriteMessage(1, field_names[0], Data);
      }
    }

    /// <summary>
    /// The value -1 marks the size as not yet computed; after the first calculation the stored
    /// value is reused.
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
    /// A present field costs one tag byte, a varint length and the nested body. A 20-byte GuildInfo
    /// gives 1 + 1 + 20 = 22; with no data the total is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasData) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Data);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the nested hash only when data is present, in line
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasData) hash ^= data_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildInfoRes other = obj as GuildInfoRes;
      if (other == null) return false;
      // Unequal if presence differs, or if both have data and the nested messages differ. Two
      // messages without data are equal whatever data_ holds.
      if (hasData != other.hasData || (hasData && !data_.Equals(other.data_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes the presence flag along with the value, so absence can be told apart from an empty
      // GuildInfo.
      PrintField("data", hasData, data_, writer);
    }

    /// <summary>
    /// Every overload merges its input into a new Builder and finishes with BuildParsed. The
    /// registry, where given, is passed on to nested and unknown fields.
    /// </summary>
    public static GuildInfoRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfoRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message body, so messages can be read one after another
    /// from one stream.
    /// </summary>
    public static GuildInfoRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildInfoRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildInfoRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Shares the prototype, including its data reference, until the builder first changes.
    /// </summary>
    public static Builder CreateBuilder(GuildInfoRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildInfoRes, Builder> {
      /// <summary>
      /// True while result is shared. PrepareBuilder must run before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildInfoRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildInfoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps a shared result for a fresh instance and merges the old one in. Because the fresh
      /// instance has no data, MergeData takes the old GuildInfo reference as is. The flag is
      /// cleared first, so the nested PrepareBuilder call inside MergeFrom does nothing.
      /// </summary>
      private GuildInfoRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildInfoRes original = result;
          result = new GuildInfoRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Always returns this builder's own instance, copying it first if it is shared.
      /// </summary>
      protected override GuildInfoRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default, discarding any data set so far.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied by merging into a new Builder, so edits on one builder do not
      /// show in the other. A shared result is shared again.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildInfoRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildInfoRes.DefaultInstance; }
      }
      /// <summary>
      /// Hands back the current result and marks it shared, so the next setter copies before
      /// writing.
      /// </summary>
      public override GuildInfoRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildInfoRes) {
          return MergeFrom((GuildInfoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The shared default is skipped. Otherwise data goes through MergeData, so an existing
      /// nested value is combined with the incoming one rather than overwritten.
      /// </summary>
      public override Builder MergeFrom(GuildInfoRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildInfoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasData) {
          MergeData(other.Data);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Parses tag by tag until ReadTag reports the end of input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For inputs that name fields, 'data' is found at index 0 and becomes tag 10. Any other
          // name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildInfoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildInfoResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid field key and raises an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group; returning lets the
              // caller carry on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1: the sub-builder is first seeded with the current data when it is present,
            // so a second occurrence of field 1 merges into the first. The merged result is stored
            // through the Data setter, which marks the field present.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.GuildInfo.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildInfo.CreateBuilder();
              if (result.hasData) {
                subBuilder.MergeFrom(Data);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Data = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      public bool HasData {
        get { return result.hasData; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildInfo Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      /// <summary>
      /// Rejects null. Otherwise it stores the value as is and marks the field present, replacing
      /// any earlier data.
      /// </summary>
      public Builder SetData(global::com.zenvovex.px.protocol.protobuf.GuildInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder and stores the finished GuildInfo as the field value.
      /// </summary>
      public Builder SetData(global::com.zenvovex.px.protocol.protobuf.GuildInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If data is already set and is not the shared empty GuildInfo, a builder over the current
      /// value merges value on top. Otherwise value is taken directly. Either way the field ends up
      /// present.
      /// </summary>
      public Builder MergeData(global::com.zenvovex.px.protocol.protobuf.GuildInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasData &&
            result.data_ != global::com.zenvovex.px.protocol.protobuf.GuildInfo.DefaultInstance) {
          result.data_ = global::com.zenvovex.px.protocol.protobuf.GuildInfo.CreateBuilder(result.data_).MergeFrom(value).BuildPartial();
        } else {
          result.data_ = value;
        }
        result.hasData = true;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the reference. Data then reads as the empty GuildInfo, and the
      /// field is no longer written.
      /// </summary>
      public Builder ClearData() {
        PrepareBuilder();
        result.hasData = false;
        result.data_ = null;
        return this;
      }

    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that class initializes before this type is first used.
    /// </summary>
    static GuildInfoRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
