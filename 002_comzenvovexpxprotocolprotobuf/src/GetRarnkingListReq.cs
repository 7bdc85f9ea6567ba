/*
 * Encodes, decodes and builds a message with one optional field, type, of the RankingLists enum,
 * on the Google.ProtocolBuffers lite runtime. An unset field reads as LEVEL_RANKING, and hasType
 * decides whether it is written, hashed, compared and merged. The nested Builder shares the
 * default instance or a prototype until its first change, when PrepareBuilder copies it into a
 * private instance; BuildPartial hands that out and marks it shared again. The static ParseFrom
 * methods run a fresh builder's MergeFrom over the input and then build, and MergeFrom records the
 * field only when ReadEnum accepts the value.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetRarnkingListReq : pb::GeneratedMessageLite<GetRarnkingListReq, GetRarnkingListReq.Builder> {
    /// <summary>
    /// Shared empty message behind DefaultInstance; builders start from it and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly GetRarnkingListReq defaultInstance = new GetRarnkingListReq().MakeReadOnly();
    /// <summary>
    /// Names for input that identifies fields by name, searched with Array.BinarySearch, so they
    /// must stay in ordinal order and line up with the tag array.
    /// </summary>
    private static readonly string[] _getRarnkingListReqFieldNames = new string[] { "type" };
    /// <summary>
    /// 8 is field 1 with the varint wire type, which carries the enum's integer value.
    /// </summary>
    private static readonly uint[] _getRarnkingListReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 700;
    /// <summary>
    /// Typed as an extension of Message that carries this message, under the field number in
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GetRarnkingListReq> Msg;

    /// <summary>
    /// Private, so instances are created only inside this class and its Builder.
    /// </summary>
    private GetRarnkingListReq() { }
    public static GetRarnkingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GetRarnkingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GetRarnkingListReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag; without it a field set to LEVEL_RANKING could not be told from an unset one.
    /// </summary>
    private bool hasType;
    /// <summary>
    /// Value read when unset; ClearType restores it, so a cleared field matches an unset one.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.RankingLists type_ = global::com.zenvovex.px.protocol.protobuf.RankingLists.LEVEL_RANKING;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RankingLists Type {
      get { return type_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first; an unset field is not written even though Type still returns
    /// LEVEL_RANKING.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _getRarnkingListReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
    }

    /// <summary>
    /// -1 marks "not computed yet"; a real size is never negative.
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
    /// Adds the enum's varint size only when present. Example: an integer value below 128 takes 1
    /// tag byte and 1 value byte, 2 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Folds in type only when set, in step with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetRarnkingListReq other = obj as GetRarnkingListReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both have the field with different values.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges the whole input into a new builder and returns the result of
    /// BuildParsed.
    /// </summary>
    public static GetRarnkingListReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRarnkingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then only that many bytes, so messages can follow one another on a
    /// stream.
    /// </summary>
    public static GetRarnkingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetRarnkingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag keeps a handed-out message
    /// from being changed.
    /// </summary>
    private GetRarnkingListReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetRarnkingListReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GetRarnkingListReq, Builder> {
      /// <summary>
      /// True while result may be shared, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GetRarnkingListReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetRarnkingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) so the PrepareBuilder
      /// call inside MergeFrom does nothing instead of recursing.
      /// </summary>
      private GetRarnkingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GetRarnkingListReq original = result;
          result = new GetRarnkingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GetRarnkingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again; a private one is copied so the builders do not write to
      /// one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GetRarnkingListReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GetRarnkingListReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared and returns it, so a later SetType copies instead of altering the
      /// built message.
      /// </summary>
      public override GetRarnkingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type go to the typed overload; other types go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetRarnkingListReq) {
          return MergeFrom((GetRarnkingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only a present type in other overwrites this builder's value.
      /// </summary>
      public override Builder MergeFrom(GetRarnkingListReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GetRarnkingListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the end of input; a repeated field keeps its last accepted value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is mapped to its wire tag by name; unknown names are passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getRarnkingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getRarnkingListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is never valid on the wire, so parsing fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true when the value was stored in type_, and only then is hasType
              // set; otherwise the value handed back in unknown is not kept and hasType stays as
              // it was.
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
      public global::com.zenvovex.px.protocol.protobuf.RankingLists Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Sets presence even for LEVEL_RANKING, so that value then appears on the wire.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.RankingLists value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the default value, as in a new message.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.RankingLists.LEVEL_RANKING;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialisation before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static GetRarnkingListReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
