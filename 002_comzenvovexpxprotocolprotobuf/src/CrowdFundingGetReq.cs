/*
 * Carries two optional 32-bit integers, id and index, each with a flag recording whether it was
 * set, so an explicit 0 differs from an absent field. A built message does not change. Edits go
 * through the nested Builder, which copies the shared default on its first change and sets value
 * and flag together. Parsing maps tags 8 and 16 to the two fields and skips any other tag, while
 * writing emits only fields whose flag is set. The type is also declared as extension 432 of
 * Message through Msg, and its static constructor reads PBMessage.Descriptor first.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CrowdFundingGetReq : pb::GeneratedMessageLite<CrowdFundingGetReq, CrowdFundingGetReq.Builder> {
    private static readonly CrowdFundingGetReq defaultInstance = new CrowdFundingGetReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order for the binary search: "id" sorts before "index" because 'd' &lt;
    /// 'n', and each position matches the tag array below.
    /// </summary>
    private static readonly string[] _crowdFundingGetReqFieldNames = new string[] { "id", "index" };
    /// <summary>
    /// 8 = (1 &lt;&lt; 3) | 0 and 16 = (2 &lt;&lt; 3) | 0: fields 1 and 2, both with the varint
    /// wire type.
    /// </summary>
    private static readonly uint[] _crowdFundingGetReqFieldTags = new uint[] { 8, 16 };
    public const int MsgFieldNumber = 432;
    /// <summary>
    /// Declares this type as an extension of Message with field number MsgFieldNumber; the field
    /// has no initializer here.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.CrowdFundingGetReq> Msg;

    private CrowdFundingGetReq() { }
    public static CrowdFundingGetReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override CrowdFundingGetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CrowdFundingGetReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Separates an unset id from one set to 0; Id returns 0 in both cases.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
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

    /// <summary>
    /// No required or nested message fields exist, so any instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _crowdFundingGetReqFieldNames;
      // Only set fields are written: Id = 5 takes 2 bytes (tag 8, then 5), Id = 0 still takes 2
      // bytes, and an unset Id takes none.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed; a built message keeps its computed value.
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
    /// Each set field costs one tag byte plus its varint: Id = 5 and Index = 300 give (1+1) + (1+2)
    /// = 5; a negative value such as -1 is sign-extended to a 10-byte varint, so that field takes
    /// 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only set fields feed the hash, matching Equals, which tells an unset field apart from one
    /// set to 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CrowdFundingGetReq other = obj as CrowdFundingGetReq;
      if (other == null) return false;
      // Flags must match first; values are compared only when both sides have the field set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("index", hasIndex, index_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges into a new Builder and finishes with BuildParsed.
    /// </summary>
    public static CrowdFundingGetReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes of message.
    /// </summary>
    public static CrowdFundingGetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CrowdFundingGetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no lists to freeze, so a built message stays unchanged only because its builder
    /// copies before the next edit.
    /// </summary>
    private CrowdFundingGetReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CrowdFundingGetReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CrowdFundingGetReq, Builder> {
      /// <summary>
      /// True while result is shared (default, prototype or built message) and must be copied
      /// before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CrowdFundingGetReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CrowdFundingGetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new message and its set fields merged in
      /// before the caller changes anything.
      /// </summary>
      private CrowdFundingGetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          CrowdFundingGetReq original = result;
          result = new CrowdFundingGetReq();
          // Cleared before MergeFrom because MergeFrom calls PrepareBuilder; left true, the call
          // would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CrowdFundingGetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared empty message; both fields read as unset afterwards.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shared state is shared again; mutable state is copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override CrowdFundingGetReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CrowdFundingGetReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only and returns it without an IsInitialized check; the next change
      /// on this builder copies first.
      /// </summary>
      public override CrowdFundingGetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CrowdFundingGetReq) {
          return MergeFrom((CrowdFundingGetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CrowdFundingGetReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.CrowdFundingGetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Fields set in other overwrite this builder's, unset ones leave them alone: a builder
        // with Id = 3 merged with a message holding only Index = 7 ends with Id = 3 and Index = 7.
        if (other.HasId) {
          Id = other.Id;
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
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field reported by name (tag 0 plus a name) is mapped to its wire tag; unknown names
          // are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_crowdFundingGetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _crowdFundingGetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never valid and stops parsing with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message so an outer group parse can resume.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value into id_ by reference and returns whether it succeeded,
              // which becomes the flag; if tag 8 appears twice, the later value wins.
              result.hasId = input.ReadInt32(ref result.id_);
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

      /// <summary>
      /// Reads result directly; no copy is needed just to inspect it.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        // Assignment goes through SetId so the copy-on-write step and the flag are handled.
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so Id reads 0 and the field is no longer written.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
      /// <summary>
      /// Same as ClearId for index: flag false, value 0.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static CrowdFundingGetReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
