/*
 * Defines an empty protocol-buffer message and its Builder, built on the lite runtime of the
 * protocol buffers library. The message has no fields of its own. New instances come only from the
 * Builder, which starts from the shared default instance and copies it into a fresh object the
 * first time anything writes to it. Every parse path goes fresh builder, then MergeFrom, then the
 * base class's BuildParsed; no tag is recognised, so every field read from input goes to
 * ParseUnknownField. Serializing writes nothing and reports size zero, and any two instances
 * compare equal.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildAnnounceRes : pb::GeneratedMessageLite<GuildAnnounceRes, GuildAnnounceRes.Builder> {
    /// <summary>
    /// Shared read-only empty message. The Builder constructor and Clear point at it, so nothing is
    /// allocated until a builder is first written to.
    /// </summary>
    private static readonly GuildAnnounceRes defaultInstance = new GuildAnnounceRes().MakeReadOnly();
    /// <summary>
    /// These two arrays are parallel lookup tables, kept in ordinal order, that map field names to
    /// wire tags when input gives fields by name. Both are empty here, so a name lookup never
    /// matches.
    /// </summary>
    private static readonly string[] _guildAnnounceResFieldNames = new string[] {  };
    private static readonly uint[] _guildAnnounceResFieldTags = new uint[] {  };
    /// <summary>
    /// The number 533 is published next to the Msg handle, whose type pairs Message as the
    /// container with this class as the value.
    /// </summary>
    public const int MsgFieldNumber = 533;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildAnnounceRes> Msg;

    private GuildAnnounceRes() { }
    public static GuildAnnounceRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildAnnounceRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildAnnounceRes ThisMessage {
      get { return this; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. There are no fields after it, so the output stream
      // receives no bytes for this message.
      CalcSerializedSize();
      string[] field_names = _guildAnnounceResFieldNames;
    }

    /// <summary>
    /// The value -1 means "not yet computed". A real size is never negative, so any other value is
    /// a cached result.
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
    /// Computes only when the cache is empty. For this message the total is always 0, so after the
    /// first call both this method and SerializedSize return 0 from the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The hash depends only on the runtime type. That matches Equals, which treats every instance
    /// of this type as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }

    /// <summary>
    /// There are no fields to compare, so any non-null GuildAnnounceRes is equal. Null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildAnnounceRes other = obj as GuildAnnounceRes;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the given bytes, stream or coded
    /// input into it, and finishes with the base class's BuildParsed.
    /// </summary>
    public static GuildAnnounceRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnounceRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildAnnounceRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. The message stays unchanged because the builder stops writing to
    /// any result it has marked read-only.
    /// </summary>
    private GuildAnnounceRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildAnnounceRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildAnnounceRes, Builder> {
      /// <summary>
      /// This flag is true while result may be shared: the default instance, a prototype, or a
      /// message already handed out. Any write must first copy result through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildAnnounceRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildAnnounceRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// This is the copy-on-write step. The flag is cleared before MergeFrom(original) runs,
      /// because that merge calls back into PrepareBuilder and would otherwise recurse without end.
      /// Merging the default instance returns at once, so a fresh builder ends up holding a plain
      /// new empty object.
      /// </summary>
      private GuildAnnounceRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildAnnounceRes original = result;
          result = new GuildAnnounceRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildAnnounceRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared, because each builder copies before writing. A writable
      /// result is merged into a new builder, so the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildAnnounceRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildAnnounceRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only and returns it. Any later write on this builder copies first,
      /// so the returned message does not change afterwards.
      /// </summary>
      public override GuildAnnounceRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of exactly this type use the typed overload; any other message is left to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildAnnounceRes) {
          return MergeFrom((GuildAnnounceRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildAnnounceRes other) {
        // Merging the default instance returns immediately by reference comparison. Otherwise
        // PrepareBuilder still makes the result writable, although there is nothing to copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildAnnounceRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false. A zero tag together with a name means the field
      /// was given by name. The name is then searched for in the name table; it never matches here,
      /// since the table is empty, so the field is skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildAnnounceResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildAnnounceResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part when it is nested in a group. The rest
              // of the input is left for the caller.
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
    /// Reading PBMessage.Descriptor forces that type's static initialization before this type is
    /// used. The result of the comparison is discarded.
    /// </summary>
    static GuildAnnounceRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
