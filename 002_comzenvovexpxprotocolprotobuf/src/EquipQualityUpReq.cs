/*
 * Request message with two optional int32 fields, heroId and index, each paired with a has-flag. A
 * Message can carry it as the extension numbered 202 through Msg. The nested Builder collects
 * values, from setters or from a coded stream, into a private instance that it copies before its
 * first write. BuildPartial then hands that instance out and marks it shared. Serialization,
 * hashing and equality all skip fields whose flag is false, and the serialized size is computed
 * once and cached.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class EquipQualityUpReq : pb::GeneratedMessageLite<EquipQualityUpReq, EquipQualityUpReq.Builder> {
    /// <summary>
    /// Empty shared instance; a new builder starts from it and copies it before changing anything.
    /// </summary>
    private static readonly EquipQualityUpReq defaultInstance = new EquipQualityUpReq().MakeReadOnly();
    /// <summary>
    /// "heroId" sorts before "index" in ordinal order ('h' &lt; 'i'), as the BinarySearch in the
    /// stream parser needs.
    /// </summary>
    private static readonly string[] _equipQualityUpReqFieldNames = new string[] { "heroId", "index" };
    /// <summary>
    /// Varint tags for fields 1 and 2: 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _equipQualityUpReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Field number of the extension slot in Message that holds this request.
    /// </summary>
    public const int MsgFieldNumber = 202;
    /// <summary>
    /// Extension handle for putting this request into a Message, or reading it out, at
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.EquipQualityUpReq> Msg;

    private EquipQualityUpReq() { }
    public static EquipQualityUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override EquipQualityUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override EquipQualityUpReq ThisMessage {
      get { return this; }
    }

    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// False until a builder sets HeroId or a parse reads tag 8; while false, HeroId reads as 0 and
    /// is left out of output.
    /// </summary>
    private bool hasHeroId;
    private int heroId_ = 0;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }

    public const int IndexFieldNumber = 2;
    private bool hasIndex;
    private int index_ = 0;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes heroId and then index, each only if its flag is set, so an empty request produces no
    /// bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _equipQualityUpReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
      }
    }

    /// <summary>
    /// Cache of the encoded length; -1 means it is not computed yet.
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
    /// For HeroId=1 and Index=2, each field costs one tag byte plus one varint byte, so the total
    /// is 4. The total is stored so that later calls skip the work.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The type hash XOR each set value. Because XOR ignores order, HeroId=2, Index=7 hashes the
    /// same as HeroId=7, Index=2.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      EquipQualityUpReq other = obj as EquipQualityUpReq;
      if (other == null) return false;
      // A set field and an unset one never match, even if the set value is 0.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("index", hasIndex, index_, writer);
    }

    /// <summary>
    /// Each overload builds a fresh builder, merges the input into it and returns BuildParsed's
    /// result.
    /// </summary>
    public static EquipQualityUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static EquipQualityUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then exactly that many bytes, for streams that carry several
    /// messages back to back.
    /// </summary>
    public static EquipQualityUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static EquipQualityUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; the builder decides through its flag when a copy is needed.
    /// </summary>
    private EquipQualityUpReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EquipQualityUpReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<EquipQualityUpReq, Builder> {
      /// <summary>
      /// True when result may be seen outside this builder and so has to be copied before any
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private EquipQualityUpReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(EquipQualityUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, this replaces result with a
      /// fresh copy holding the same set fields. Later writes see the flag false and reuse that
      /// copy.
      /// </summary>
      private EquipQualityUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          EquipQualityUpReq original = result;
          result = new EquipQualityUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override EquipQualityUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default without allocating; the next setter makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is handed to the clone as is; a private one is copied field by field so
      /// the two builders don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override EquipQualityUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.EquipQualityUpReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns the current instance and marks it shared, so later setters on this builder copy
      /// first and leave the returned request unchanged.
      /// </summary>
      public override EquipQualityUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Any message that is not an EquipQualityUpReq is passed to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is EquipQualityUpReq) {
          return MergeFrom((EquipQualityUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields flagged in other overwrite this builder's values; the default instance has
      /// none, so it is skipped.
      /// </summary>
      public override Builder MergeFrom(EquipQualityUpReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.EquipQualityUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private before the cases below write into its fields directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Text-style input arrives with tag 0 and a name; a found name is mapped to its tag, and
          // any other name is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_equipQualityUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _equipQualityUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so this message ends here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value goes in through the ref and ReadInt32's bool result becomes hasHeroId; a
              // second tag 8 replaces the first value.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// Always sets the flag, so HeroId=0 is sent on the wire rather than treated as absent.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, matching the default instance.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }

      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes its static initialization run when this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static EquipQualityUpReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
