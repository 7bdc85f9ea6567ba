/*
 * Holds a skill level-up request of two int32 values (an id and a skill index) and converts it to
 * and from the protocol buffer wire format. It also exposes an extension handle for carrying it
 * inside Message. Edits go through the nested Builder, which shares its current message until the
 * first write and then copies it. Parsing reads tags into a fresh message and returns it through
 * BuildParsed, with a presence flag per field deciding what is written, sized, hashed, compared
 * and printed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SkillLevelUpReq : pb::GeneratedMessageLite<SkillLevelUpReq, SkillLevelUpReq.Builder> {
    private static readonly SkillLevelUpReq defaultInstance = new SkillLevelUpReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("id" before "skillIndex") so BinarySearch can find them; the tags array
    /// runs parallel, giving id tag 1&lt;&lt;3 = 8 and skillIndex tag 2&lt;&lt;3 = 16, both
    /// varints.
    /// </summary>
    private static readonly string[] _skillLevelUpReqFieldNames = new string[] { "id", "skillIndex" };
    private static readonly uint[] _skillLevelUpReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Extension number under which this message sits inside Message; Msg is typed as an extension
    /// of Message whose value is a SkillLevelUpReq.
    /// </summary>
    public const int MsgFieldNumber = 383;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SkillLevelUpReq> Msg;

    private SkillLevelUpReq() { }
    public static SkillLevelUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override SkillLevelUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SkillLevelUpReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value: SetId(0) marks id present even though the value
    /// equals the initial 0.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int SkillIndexFieldNumber = 2;
    private bool hasSkillIndex;
    private int skillIndex_ = 0;
    public bool HasSkillIndex {
      get { return hasSkillIndex; }
    }
    public int SkillIndex {
      get { return skillIndex_; }
    }

    /// <summary>
    /// Neither field is required, so an empty request counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes id then skillIndex, each only when its flag is set, after caching the size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _skillLevelUpReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasSkillIndex) {
        output.WriteInt32(2, field_names[1], SkillIndex);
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
    /// Computed once and then cached in memoizedSerializedSize: id = 300 takes one tag byte plus
    /// two varint bytes = 3, skillIndex = 0 set takes 2, for a total of 5; with both unset the size
    /// is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSkillIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkillIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Equal values cancel in the XOR: id 3 with skillIndex 3 hashes like an empty request, which
    /// Equals still tells apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSkillIndex) hash ^= skillIndex_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when both presence flags match and present values agree; an unset id differs from
    /// id set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      SkillLevelUpReq other = obj as SkillLevelUpReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSkillIndex != other.hasSkillIndex || (hasSkillIndex && !skillIndex_.Equals(other.skillIndex_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("skillIndex", hasSkillIndex, skillIndex_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload builds into a fresh Builder through the base
    /// MergeFrom and returns BuildParsed's result; the cast restores the Builder type from the base
    /// return.
    /// </summary>
    public static SkillLevelUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SkillLevelUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SkillLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SkillLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private SkillLevelUpReq MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the message with the Builder until its first
    /// write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SkillLevelUpReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<SkillLevelUpReq, Builder> {
      /// <summary>
      /// Set while result may be shared, meaning the default instance, a prototype, or a message
      /// already built.
      /// </summary>
      private bool resultIsReadOnly;
      private SkillLevelUpReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SkillLevelUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces a shared result with a new message before any write and merges the old values in;
      /// the flag is cleared first so the nested MergeFrom does not re-enter this copy.
      /// </summary>
      private SkillLevelUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SkillLevelUpReq original = result;
          result = new SkillLevelUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override SkillLevelUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets by sharing the default instance again, so messages built earlier are untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared; a writable one is copied through a new builder so the two
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override SkillLevelUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SkillLevelUpReq.DefaultInstance; }
      }
      /// <summary>
      /// Hands out the built object itself and marks it read-only, so the next write copies it
      /// instead of changing what was returned.
      /// </summary>
      public override SkillLevelUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SkillLevelUpReq) {
          return MergeFrom((SkillLevelUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields other has set; the default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(SkillLevelUpReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SkillLevelUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSkillIndex) {
          SkillIndex = other.SkillIndex;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Named input with a zero tag is mapped to its tag through the sorted names, and unknown
      /// names go to ParseUnknownField. Tag 0 throws, an end-group tag returns early, and any other
      /// unknown tag goes to ParseUnknownField. A repeated id or skillIndex keeps the last value
      /// read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_skillLevelUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _skillLevelUpReqFieldTags[field_ordinal];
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
              // Reads straight into the message's field and takes the presence flag from
              // ReadInt32's return.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasSkillIndex = input.ReadInt32(ref result.skillIndex_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      /// <summary>
      /// Getters read result directly, so reading never triggers the copy in PrepareBuilder.
      /// </summary>
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the initial value 0 and drops the presence flag.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      public bool HasSkillIndex {
        get { return result.hasSkillIndex; }
      }
      public int SkillIndex {
        get { return result.SkillIndex; }
        set { SetSkillIndex(value); }
      }
      public Builder SetSkillIndex(int value) {
        PrepareBuilder();
        result.hasSkillIndex = true;
        result.skillIndex_ = value;
        return this;
      }
      public Builder ClearSkillIndex() {
        PrepareBuilder();
        result.hasSkillIndex = false;
        result.skillIndex_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run when this class is
    /// first initialized; the comparison itself is discarded.
    /// </summary>
    static SkillLevelUpReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
