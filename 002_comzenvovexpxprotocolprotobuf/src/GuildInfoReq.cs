/*
 * Defines a request message with no fields that can be read and written in the Protocol Buffers
 * lite format, plus a Builder that assembles instances. Parsing always passes through a new
 * Builder. The ParseFrom overloads merge input into it; each tag is either mapped from a field
 * name or handed on as unknown; BuildParsed then returns the message. A Builder shares its
 * starting message until the first change, when PrepareBuilder swaps in a private instance. With
 * no data, the message writes zero bytes and any two instances compare equal.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildInfoReq : pb::GeneratedMessageLite<GuildInfoReq, GuildInfoReq.Builder> {
    /// <summary>
    /// Shared empty instance. DefaultInstance and new Builders start from it, and Builder.MergeFrom
    /// compares against it by reference to skip merges that would change nothing.
    /// </summary>
    private static readonly GuildInfoReq defaultInstance = new GuildInfoReq().MakeReadOnly();
    /// <summary>
    /// Parallel arrays that turn a field name into its wire tag when the input names fields. Both
    /// are empty here, so every named field ends up on the unknown-field path.
    /// </summary>
    private static readonly string[] _guildInfoReqFieldNames = new string[] {  };
    private static readonly uint[] _guildInfoReqFieldTags = new uint[] {  };
    /// <summary>
    /// Msg is typed as an extension of Message holding a GuildInfoReq; 530 is the field number kept
    /// beside it.
    /// </summary>
    public const int MsgFieldNumber = 530;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildInfoReq> Msg;

    /// <summary>
    /// Private, so outside code gets instances only through DefaultInstance, a Builder or parsing.
    /// </summary>
    private GuildInfoReq() { }
    public static GuildInfoReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildInfoReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildInfoReq ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Nothing is required, so the message counts as complete in every state.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first, then writes nothing, because there are no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildInfoReqFieldNames;
    }

    /// <summary>
    /// The value -1 means the size has not been computed yet. Any other value is returned as is.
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
    /// Reuses a cached size when there is one; otherwise it stores 0, the encoded length of a
    /// message with no fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only the runtime type's hash is used, which matches Equals treating all instances alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }

    /// <summary>
    /// Any non-null GuildInfoReq equals any other, since there are no fields to compare. Null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildInfoReq other = obj as GuildInfoReq;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    /// <summary>
    /// Each overload creates a fresh Builder, merges the bytes, stream or coded input into it and
    /// finishes with BuildParsed. The registry, where given, is passed through for extensions and
    /// unknown fields.
    /// </summary>
    public static GuildInfoReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfoReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then that many bytes, so several messages can follow each
    /// other on one stream.
    /// </summary>
    public static GuildInfoReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildInfoReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildInfoReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change.
    /// </summary>
    public static Builder CreateBuilder(GuildInfoReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildInfoReq, Builder> {
      /// <summary>
      /// True while result may be shared with a caller or the default instance. Every change must
      /// go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildInfoReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildInfoReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new instance and merges the old one
      /// into it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again; otherwise that call would loop back here.
      /// </summary>
      private GuildInfoReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildInfoReq original = result;
          result = new GuildInfoReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Goes through PrepareBuilder, so the instance handed out belongs to this builder alone.
      /// </summary>
      protected override GuildInfoReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops any private copy and goes back to sharing the default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is simply shared again. A private one is merged into a new Builder, so the
      /// two builders stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildInfoReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildInfoReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result as shared again, so a later change on this builder copies first and
      /// leaves the returned message as it is.
      /// </summary>
      public override GuildInfoReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the typed overload; anything else goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildInfoReq) {
          return MergeFrom((GuildInfoReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merging the default instance is skipped. Otherwise only the copy-on-write step runs, as
      /// there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(GuildInfoReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildInfoReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag reports the end of input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input names its fields. The name is looked up by
          // ordinal binary search; against the empty array it always comes back negative, so the
          // field goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildInfoReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildInfoReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag that is still 0 here is invalid and raises an exception.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from. Reading stops and
              // control goes back to the caller.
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
    /// Reading PBMessage.Descriptor forces that class to initialize before this type is first used.
    /// The comparison result is thrown away.
    /// </summary>
    static GuildInfoReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
