/*
 * Carries a list of int32 ids as a protocol buffer message; it can serve as the extension of
 * Message under field number 381, and a nested Builder constructs it. The ids form repeated field
 * 1. Built messages are read-only, and the Builder shares a read-only instance until its first
 * change, when PrepareBuilder copies it. Parsing goes through ParseFrom into Builder.MergeFrom,
 * which appends ids read under tag 8 or 10 and passes any other field to ParseUnknownField. Size,
 * hash, equality and printing all come from the one id list.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ReadMailReq : pb::GeneratedMessageLite<ReadMailReq, ReadMailReq.Builder> {
    private static readonly ReadMailReq defaultInstance = new ReadMailReq().MakeReadOnly();
    /// <summary>
    /// One-entry name table and its parallel tag table: a field named "id" maps to tag 8, which is
    /// field 1 with the varint wire type (1&lt;&lt;3|0).
    /// </summary>
    private static readonly string[] _readMailReqFieldNames = new string[] { "id" };
    private static readonly uint[] _readMailReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 381;
    /// <summary>
    /// Extension handle for carrying this message inside Message under the number in
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ReadMailReq> Msg;

    private ReadMailReq() { }
    public static ReadMailReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ReadMailReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ReadMailReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Ids in the order they were read or added; duplicates are kept. IdList exposes only a
    /// read-only view.
    /// </summary>
    private pbc::PopsicleList<int> id_ = new pbc::PopsicleList<int>();
    public scg::IList<int> IdList {
      get { return pbc::Lists.AsReadOnly(id_); }
    }
    public int IdCount {
      get { return id_.Count; }
    }
    public int GetId(int index) {
      return id_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes nothing when the list is empty. Otherwise each id is written with its own field-1
    /// tag, matching the per-element tag byte counted in CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _readMailReqFieldNames;
      if (id_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], id_);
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
    /// Example: ids [3, 200] give varint sizes 1 + 2 = 3, plus one tag byte each, for 5 bytes in
    /// all; an empty list gives 0. A negative id takes 10 varint bytes because int32 values are
    /// sign-extended.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int dataSize = 0;
        foreach (int element in IdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * id_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR over the ids ignores their order, and equal ids cancel in pairs; for example [7, 7]
    /// hashes like an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in id_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when both lists have the same length and the same ids in the same order. For
    /// example [1, 2] and [2, 1] are unequal even though their hashes match.
    /// </summary>
    public override bool Equals(object obj) {
      ReadMailReq other = obj as ReadMailReq;
      if (other == null) return false;
      if (id_.Count != other.id_.Count) return false;
      for (int ix = 0; ix < id_.Count; ix++)
        if (!id_[ix].Equals(other.id_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", id_, writer);
    }

    public static ReadMailReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ReadMailReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ReadMailReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ReadMailReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Locks the id list so the built message cannot change through a builder that still refers to
    /// it.
    /// </summary>
    private ReadMailReq MakeReadOnly() {
      id_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ReadMailReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ReadMailReq, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result is shared with the default or a built message;
      /// every mutator calls PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private ReadMailReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ReadMailReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps the shared result for a new instance and merges the old ids into it. The flag is
      /// cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private ReadMailReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ReadMailReq original = result;
          result = new ReadMailReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ReadMailReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result with the clone; an edited result is copied so the two builders
      /// do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ReadMailReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ReadMailReq.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the id list and marks the result read-only, so a later edit on this builder copies
      /// it first.
      /// </summary>
      public override ReadMailReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ReadMailReq) {
          return MergeFrom((ReadMailReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's ids after the current ones, so merging [4] into [1, 2] gives [1, 2, 4].
      /// Merging the default instance returns before any copy is made.
      /// </summary>
      public override Builder MergeFrom(ReadMailReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ReadMailReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.id_.Count != 0) {
          result.id_.Add(other.id_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag returns false at the end of input. A named field is looked up in the
      /// sorted name table, and unknown names or tags go to ParseUnknownField. An end-group tag
      /// returns early, and tag 0 without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_readMailReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _readMailReqFieldTags[field_ordinal];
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
            // 8 is a single varint id (1<<3|0); 10 is a packed length-delimited run of ids
            // (1<<3|2). Both append to id_.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.id_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Returns the live list of the copy being built, so changes made through it edit this
      /// builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> IdList {
        get { return PrepareBuilder().id_; }
      }
      public int IdCount {
        get { return result.IdCount; }
      }
      public int GetId(int index) {
        return result.GetId(index);
      }
      /// <summary>
      /// Replaces an existing id; index must be within 0..IdCount-1.
      /// </summary>
      public Builder SetId(int index, int value) {
        PrepareBuilder();
        result.id_[index] = value;
        return this;
      }
      public Builder AddId(int value) {
        PrepareBuilder();
        result.id_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the given ids in order after the existing ones.
      /// </summary>
      public Builder AddRangeId(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.id_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so a later build writes no id field and its size is 0.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.id_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class finish its static initialization before
    /// ReadMailReq is used; the comparison result is discarded.
    /// </summary>
    static ReadMailReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
