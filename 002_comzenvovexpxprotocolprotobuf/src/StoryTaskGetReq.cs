/*
 * Defines a protobuf lite request message with one optional enum field, type, of type StoryTasks,
 * and a Builder that creates and fills it. Parsing goes through the static ParseFrom overloads:
 * each creates a Builder, merges the input into it and calls BuildParsed. Writing goes through
 * WriteTo, which emits field 1 only when hasType is set. The Builder starts out pointing at the
 * shared read-only default instance and copies it into a private instance on the first change
 * (PrepareBuilder), so messages it has already handed out are not altered afterwards. Msg and
 * MsgFieldNumber pair this type with extension number 444 on Message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StoryTaskGetReq : pb::GeneratedMessageLite<StoryTaskGetReq, StoryTaskGetReq.Builder> {
    /// <summary>
    /// Shared empty instance. Every new Builder starts from it, and MergeFrom treats it as a source
    /// with nothing to copy.
    /// </summary>
    private static readonly StoryTaskGetReq defaultInstance = new StoryTaskGetReq().MakeReadOnly();
    /// <summary>
    /// Field names and wire tags are parallel arrays: a name found by binary search at index i maps
    /// to tag i, so the names must stay in ordinal sort order. Tag 8 is field 1 with the varint
    /// wire type (1 &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly string[] _storyTaskGetReqFieldNames = new string[] { "type" };
    private static readonly uint[] _storyTaskGetReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Extension number under which this message is carried inside Message. Msg is the matching
    /// extension object, which this class does not assign.
    /// </summary>
    public const int MsgFieldNumber = 444;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.StoryTaskGetReq> Msg;

    private StoryTaskGetReq() { }
    public static StoryTaskGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override StoryTaskGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override StoryTaskGetReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag. The value is written, hashed and compared only when this is set, so an unset
    /// field and one explicitly set to TEAM_LEVEL_TASK are told apart.
    /// </summary>
    private bool hasType;
    private global::com.zenvovex.px.protocol.protobuf.StoryTasks type_ = global::com.zenvovex.px.protocol.protobuf.StoryTasks.TEAM_LEVEL_TASK;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoryTasks Type {
      get { return type_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// The size is computed first so the memoized value is filled before any bytes go out. The
    /// field name travels with the number for streams that key fields by name.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _storyTaskGetReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
    }

    /// <summary>
    /// -1 means not yet computed. Once set, the cached size is reused, and nothing in this class
    /// resets it.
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
      if (hasType) {
        // Counts the one-byte tag plus the varint of the enum's integer value: a value below 128
        // takes 1 + 1 = 2 bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Starts from the type's hash so an empty message still hashes by type. The enum is mixed in
      // only when present.
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      StoryTaskGetReq other = obj as StoryTaskGetReq;
      if (other == null) return false;
      // Equal when both lack type, or when both have it with the same value.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }

    public static StoryTaskGetReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskGetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoryTaskGetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze, so this returns the instance unchanged.
    /// </summary>
    private StoryTaskGetReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoryTaskGetReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<StoryTaskGetReq, Builder> {
      private bool resultIsReadOnly;
      private StoryTaskGetReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default and marks it read-only, so nothing is allocated until the
      /// first setter or merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoryTaskGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: while result is shared (the default, a prototype or a built message), this
      /// replaces it with a fresh instance and merges the old values in before any change.
      /// MergeFrom skips the default instance, so starting from it leaves the fresh instance empty.
      /// </summary>
      private StoryTaskGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          StoryTaskGetReq original = result;
          result = new StoryTaskGetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StoryTaskGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A mutable one is copied through MergeFrom
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override StoryTaskGetReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoryTaskGetReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only before returning it. A later change on this builder then goes
      /// through PrepareBuilder and copies, instead of altering the returned message.
      /// </summary>
      public override StoryTaskGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoryTaskGetReq) {
          return MergeFrom((StoryTaskGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(StoryTaskGetReq other) {
        // Reference check: merging the default instance changes nothing, so this returns before
        // forcing a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.StoryTaskGetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Type is overwritten only when the source has it set. An unset type in the source leaves
        // this builder's value alone.
        if (other.HasType) {
          Type = other.Type;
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
        // Reads until the stream has no more tags. A zero tag with a name comes from name-keyed
        // input: the name is mapped to its numeric tag, and an unknown name is passed to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyTaskGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyTaskGetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name to look up is malformed input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group. Any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType is set only when ReadEnum reports the value as a known StoryTasks member.
              // Otherwise the raw value comes back in unknown and hasType is left as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoryTasks Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.StoryTasks value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resets to TEAM_LEVEL_TASK, the same value the field starts with, alongside clearing the
        // presence flag.
        result.type_ = global::com.zenvovex.px.protocol.protobuf.StoryTasks.TEAM_LEVEL_TASK;
        return this;
      }

    }
    static StoryTaskGetReq() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
