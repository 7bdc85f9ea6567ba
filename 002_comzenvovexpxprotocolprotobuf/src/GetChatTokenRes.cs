/*
 * Defines a response message with no fields for a lightweight protocol-buffers runtime, along with
 * its builder. The builder keeps a shared read-only instance until a change needs a private copy.
 * Every instance has an encoded size of 0, equals any other instance of the type and hashes to its
 * type's hash. Parsing sends every tag it reads to ParseUnknownField until the input or an
 * enclosing group ends. The static constructor reads PBMessage.Descriptor so that class is
 * initialized first.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetChatTokenRes : pb::GeneratedMessageLite<GetChatTokenRes, GetChatTokenRes.Builder> {
    /// <summary>
    /// Shared instance that builders start from and that MergeFrom recognizes by reference.
    /// </summary>
    private static readonly GetChatTokenRes defaultInstance = new GetChatTokenRes().MakeReadOnly();
    /// <summary>
    /// Empty tables: any field name or tag read is unknown here.
    /// </summary>
    private static readonly string[] _getChatTokenResFieldNames = new string[] {  };
    private static readonly uint[] _getChatTokenResFieldTags = new uint[] {  };
    /// <summary>
    /// Number of the extension field on Message that carries this response; Msg is the handle for
    /// it.
    /// </summary>
    public const int MsgFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GetChatTokenRes> Msg;

    private GetChatTokenRes() { }
    public static GetChatTokenRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GetChatTokenRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GetChatTokenRes ThisMessage {
      get { return this; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Emits nothing; it only leaves the size cache filled.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _getChatTokenResFieldNames;
    }

    /// <summary>
    /// -1 marks the size as not computed; afterwards the cached 0 is returned.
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
    /// With no fields, the size is always 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }

    /// <summary>
    /// Any non-null instance of this type is equal; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GetChatTokenRes other = obj as GetChatTokenRes;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    /// <summary>
    /// Each ParseFrom overload runs the input through a new builder and returns the message from
    /// BuildParsed.
    /// </summary>
    public static GetChatTokenRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetChatTokenRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the varint length prefix, then parses only that many bytes.
    /// </summary>
    public static GetChatTokenRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetChatTokenRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only state is kept only in the builder's flag.
    /// </summary>
    private GetChatTokenRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetChatTokenRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GetChatTokenRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message); any change must pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private GetChatTokenRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetChatTokenRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before the merge because MergeFrom calls back into PrepareBuilder,
      /// which would otherwise copy and recurse again.
      /// </summary>
      private GetChatTokenRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GetChatTokenRes original = result;
          result = new GetChatTokenRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GetChatTokenRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the default instance rather than editing result, so earlier built messages are
      /// left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom so the clone has an instance of its own.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GetChatTokenRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GetChatTokenRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared before returning it, so later changes through this builder work on a
      /// copy.
      /// </summary>
      public override GetChatTokenRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetChatTokenRes) {
          return MergeFrom((GetChatTokenRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GetChatTokenRes other) {
        // The default instance is skipped by reference; any other instance has no fields, so only
        // the result is made private.
        if (other == global::com.zenvovex.px.protocol.protobuf.GetChatTokenRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // BinarySearch on the empty names table returns a negative index, so every named field
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getChatTokenResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getChatTokenResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // At an end-group tag the merge returns so the enclosing group's parse can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used.
    /// </summary>
    static GetChatTokenRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
