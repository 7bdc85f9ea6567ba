/*
 * Defines an immutable message with one optional int32 field, opponentIndex, that is tracked by a
 * separate presence flag. It also defines a Builder and the number that carries the message as an
 * extension of Message. Parsing runs through a Builder: tag 8 fills opponentIndex, a bare zero tag
 * throws, an end-group tag stops, and any other tag goes to ParseUnknownField. The Builder shares
 * a read-only instance until a setter or merge calls PrepareBuilder, which copies it. BuildPartial
 * marks it read-only again. Writing, size, hashing, equality and printing all include the field
 * only when its flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaFightReq : pb::GeneratedMessageLite<ArenaFightReq, ArenaFightReq.Builder> {
    /// <summary>
    /// Shared read-only instance with opponentIndex absent. Builders start from it, and the typed
    /// MergeFrom skips it by reference.
    /// </summary>
    private static readonly ArenaFightReq defaultInstance = new ArenaFightReq().MakeReadOnly();
    /// <summary>
    /// Names for name-keyed input, searched with an ordinal BinarySearch, so the table must stay
    /// sorted. "opponentIndex" resolves to index 0 and so to tag 8.
    /// </summary>
    private static readonly string[] _arenaFightReqFieldNames = new string[] { "opponentIndex" };
    /// <summary>
    /// 8 is field number 1 shifted left three bits with wire type 0 (varint): (1 &lt;&lt; 3) | 0 =
    /// 8.
    /// </summary>
    private static readonly uint[] _arenaFightReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Number of this message as an extension of Message.
    /// </summary>
    public const int MsgFieldNumber = 340;
    /// <summary>
    /// Static extension handle, typed with Message as the container and this type as the value.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaFightReq> Msg;

    private ArenaFightReq() { }
    public static ArenaFightReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaFightReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaFightReq ThisMessage {
      get { return this; }
    }

    public const int OpponentIndexFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so an explicitly set 0 is written and compared, while
    /// an unset field, which also reads as 0, is not.
    /// </summary>
    private bool hasOpponentIndex;
    private int opponentIndex_ = 0;
    public bool HasOpponentIndex {
      get { return hasOpponentIndex; }
    }
    public int OpponentIndex {
      get { return opponentIndex_; }
    }

    /// <summary>
    /// opponentIndex is optional, so an instance is initialized whether or not it is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first, then writes field 1 only when it is present. An unset field
    /// produces zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _arenaFightReqFieldNames;
      if (hasOpponentIndex) {
        output.WriteInt32(1, field_names[0], OpponentIndex);
      }
    }

    /// <summary>
    /// -1 marks an uncomputed size. Real sizes are zero or more.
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
    /// Worked example: opponentIndex 5 costs one tag byte plus one varint byte, giving 2. A
    /// negative int32 is encoded as a 10-byte varint, giving 11. An unset field gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasOpponentIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OpponentIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is mixed in only when present, so the hash depends on the same data that Equals
      // compares.
      if (hasOpponentIndex) hash ^= opponentIndex_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ArenaFightReq other = obj as ArenaFightReq;
      if (other == null) return false;
      // Unequal if one side has the field and the other doesn't. Values are compared only when
      // both are present.
      if (hasOpponentIndex != other.hasOpponentIndex || (hasOpponentIndex && !opponentIndex_.Equals(other.opponentIndex_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives the presence flag along with the value.
      PrintField("opponentIndex", hasOpponentIndex, opponentIndex_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges into a new Builder and builds from it. The registry overloads
    /// forward extensionRegistry.
    /// </summary>
    public static ArenaFightReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaFightReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message bytes, so consecutive messages can share one
    /// stream.
    /// </summary>
    public static ArenaFightReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaFightReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The fields are changed only through a Builder, so nothing needs freezing. It returns itself
    /// for BuildPartial.
    /// </summary>
    private ArenaFightReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Hands this instance to a Builder without copying. The first setter copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaFightReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaFightReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance or a built message). PrepareBuilder
      /// must copy it before any field is set.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaFightReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaFightReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: creates a new instance and merges the old result into it, which copies
      /// opponentIndex when present. The flag is cleared first because MergeFrom calls
      /// PrepareBuilder again, which would otherwise recurse without end.
      /// </summary>
      private ArenaFightReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaFightReq original = result;
          result = new ArenaFightReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaFightReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared default (field absent) without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result may be shared by both builders because each copies before writing. An
      /// editable result is copied so edits don't cross between them.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaFightReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaFightReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only, so a later SetOpponentIndex on this builder copies first and
      /// leaves the returned message unchanged.
      /// </summary>
      public override ArenaFightReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Same-type messages use the typed merge. Other types go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaFightReq) {
          return MergeFrom((ArenaFightReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only a present field is copied. An absent opponentIndex in other leaves this builder's
      /// value and flag untouched.
      /// </summary>
      public override Builder MergeFrom(ArenaFightReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaFightReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOpponentIndex) {
          OpponentIndex = other.OpponentIndex;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag reports the end of input. A zero tag with a name is resolved to 8 for
      /// "opponentIndex", and other names go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaFightReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaFightReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is rejected with InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when nested as a group, and returns to the
              // enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags go to ParseUnknownField with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 fills opponentIndex_ through ref, and its return value becomes the
            // presence flag. If field 1 appears twice, the later value overwrites the earlier one.
            case 8: {
              result.hasOpponentIndex = input.ReadInt32(ref result.opponentIndex_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads result directly, without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasOpponentIndex {
        get { return result.hasOpponentIndex; }
      }
      public int OpponentIndex {
        get { return result.OpponentIndex; }
        set { SetOpponentIndex(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so a shared result is copied rather than changed under other
      /// holders.
      /// </summary>
      public Builder SetOpponentIndex(int value) {
        PrepareBuilder();
        result.hasOpponentIndex = true;
        result.opponentIndex_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value to their defaults (false and 0), so the field is omitted on
      /// write.
      /// </summary>
      public Builder ClearOpponentIndex() {
        PrepareBuilder();
        result.hasOpponentIndex = false;
        result.opponentIndex_ = 0;
        return this;
      }

    }
    static ArenaFightReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
