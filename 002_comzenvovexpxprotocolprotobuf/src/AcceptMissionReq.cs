/*
 * Holds a request with an optional MissionTypes enum type (field 1) and an optional 32-bit
 * difficulty (field 2), and converts it to and from the protobuf wire format. Each field carries
 * its own presence flag, and only present fields are written, sized, hashed, compared or printed.
 * Values are set through the nested Builder, which copies the shared instance it starts from at
 * the first change. Parsing keeps an enum value only when the reader accepts it. Msg is typed as
 * an extension of Message carrying this type, with MsgFieldNumber set to 180.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AcceptMissionReq : pb::GeneratedMessageLite<AcceptMissionReq, AcceptMissionReq.Builder> {
    /// <summary>
    /// Shared instance with neither field present; Builders start from it, and MergeFrom skips it
    /// by reference comparison.
    /// </summary>
    private static readonly AcceptMissionReq defaultInstance = new AcceptMissionReq().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for BinarySearch; index 0 "difficulty" pairs with tag 16 and index 1
    /// "type" with tag 8.
    /// </summary>
    private static readonly string[] _acceptMissionReqFieldNames = new string[] { "difficulty", "type" };
    /// <summary>
    /// Both fields are varints: field 1 gives (1 &lt;&lt; 3) | 0 = 8 and field 2 gives (2 &lt;&lt;
    /// 3) | 0 = 16.
    /// </summary>
    private static readonly uint[] _acceptMissionReqFieldTags = new uint[] { 16, 8 };
    public const int MsgFieldNumber = 180;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.AcceptMissionReq> Msg;

    private AcceptMissionReq() { }
    public static AcceptMissionReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override AcceptMissionReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AcceptMissionReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Without this flag, an absent type could not be told apart from an explicit GOLD_MISSION,
    /// since both hold the same value.
    /// </summary>
    private bool hasType;
    /// <summary>
    /// GOLD_MISSION is what Type returns while hasType is false, and what ClearType restores.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.MissionTypes type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
      get { return type_; }
    }

    public const int DifficultyFieldNumber = 2;
    /// <summary>
    /// Lets an explicit difficulty of 0 be distinguished from an absent one.
    /// </summary>
    private bool hasDifficulty;
    private int difficulty_ = 0;
    public bool HasDifficulty {
      get { return hasDifficulty; }
    }
    public int Difficulty {
      get { return difficulty_; }
    }

    /// <summary>
    /// No field is required, so every instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// The enum is written by its integer value; field_names[1] is "type" because of the sorted
    /// order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _acceptMissionReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasDifficulty) {
        output.WriteInt32(2, field_names[0], Difficulty);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Adds tag-plus-varint sizes of present fields and caches the sum. Example: a type whose
    /// integer value is below 128 plus difficulty 300 gives (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasDifficulty) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Difficulty);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs present values into the type hash; absent fields add nothing, so an empty request
    /// hashes to the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasDifficulty) hash ^= difficulty_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match on both sides, and values are compared only for fields both have.
    /// </summary>
    public override bool Equals(object obj) {
      AcceptMissionReq other = obj as AcceptMissionReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasDifficulty != other.hasDifficulty || (hasDifficulty && !difficulty_.Equals(other.difficulty_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("difficulty", hasDifficulty, difficulty_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// and returns BuildParsed.
    /// </summary>
    public static AcceptMissionReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptMissionReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptMissionReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no lists to freeze, nothing needs doing before the instance is shared.
    /// </summary>
    private AcceptMissionReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptMissionReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<AcceptMissionReq, Builder> {
      /// <summary>
      /// Set while result is shared, so PrepareBuilder must copy it before any field changes.
      /// </summary>
      private bool resultIsReadOnly;
      private AcceptMissionReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptMissionReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps the shared result for a new instance holding the same values, so setters never
      /// change a message returned earlier or the default instance.
      /// </summary>
      private AcceptMissionReq PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptMissionReq original = result;
          result = new AcceptMissionReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override AcceptMissionReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied so later edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override AcceptMissionReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AcceptMissionReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns result without checking IsInitialized and marks it shared again, so the next
      /// setter copies first.
      /// </summary>
      public override AcceptMissionReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptMissionReq) {
          return MergeFrom((AcceptMissionReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Fields present in other overwrite this builder's; absent ones leave current values as they
      /// are. Going through the setters also marks each copied field present.
      /// </summary>
      public override Builder MergeFrom(AcceptMissionReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AcceptMissionReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasDifficulty) {
          Difficulty = other.Difficulty;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream is empty or an end-group tag ends an enclosing group; tags
      /// with no case go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Maps a field name from a name-based reader to its tag; unknown names are skipped as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_acceptMissionReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _acceptMissionReqFieldTags[field_ordinal];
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
              object unknown;
              // hasType becomes true only when ReadEnum succeeds; otherwise the presence flag
              // stays as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16: {
              // ReadInt32's success result becomes the presence flag for difficulty.
              result.hasDifficulty = input.ReadInt32(ref result.difficulty_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Any MissionTypes value is accepted and marks the field present.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.MissionTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores GOLD_MISSION and clears presence, matching a freshly built instance.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
        return this;
      }

      public bool HasDifficulty {
        get { return result.hasDifficulty; }
      }
      public int Difficulty {
        get { return result.Difficulty; }
        set { SetDifficulty(value); }
      }
      public Builder SetDifficulty(int value) {
        PrepareBuilder();
        result.hasDifficulty = true;
        result.difficulty_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and clears presence, so the field is no longer written.
      /// </summary>
      public Builder ClearDifficulty() {
        PrepareBuilder();
        result.hasDifficulty = false;
        result.difficulty_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run before this type is
    /// first used.
    /// </summary>
    static AcceptMissionReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
