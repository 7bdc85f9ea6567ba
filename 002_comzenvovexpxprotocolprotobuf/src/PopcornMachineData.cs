/*
 * Holds a message with an optional int32 field 1 (Type) and a repeated int32 field 2 (Msk), and
 * converts it to and from the protocol buffer wire format. Each static ParseFrom overload creates
 * a Builder, merges the input into it and calls BuildParsed. The Builder is copy-on-write: it
 * shares a read-only message until the first change, when PrepareBuilder copies it into a private
 * instance that setters and the parse loop edit in place. BuildPartial freezes that instance and
 * hands it out, so the next change copies again.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PopcornMachineData : pb::GeneratedMessageLite<PopcornMachineData, PopcornMachineData.Builder> {
    /// <summary>
    /// Shared empty message, frozen when the type is initialized; new builders start from it, and
    /// MergeFrom treats it as a no-op.
    /// </summary>
    private static readonly PopcornMachineData defaultInstance = new PopcornMachineData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order because the parse loop searches it with Array.BinarySearch; "msk"
    /// sorts before "type", so index 0 is msk and index 1 is type.
    /// </summary>
    private static readonly string[] _popcornMachineDataFieldNames = new string[] { "msk", "type" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag (field number shifted left three
    /// bits, plus wire type) for the name at the same index, so msk gives 2&lt;&lt;3|0 = 16 and
    /// type gives 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _popcornMachineDataFieldTags = new uint[] { 16, 8 };

    private PopcornMachineData() { }
    public static PopcornMachineData DefaultInstance {
      get { return defaultInstance; }
    }
    public override PopcornMachineData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PopcornMachineData ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so an explicitly set 0 differs from an unset field in
    /// Equals, GetHashCode and WriteTo.
    /// </summary>
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public const int MskFieldNumber = 2;
    private pbc::PopsicleList<int> msk_ = new pbc::PopsicleList<int>();
    public scg::IList<int> MskList {
      // Callers get a read-only wrapper, so a built message's list cannot be edited through this
      // property.
      get { return pbc::Lists.AsReadOnly(msk_); }
    }
    public int MskCount {
      get { return msk_.Count; }
    }
    public int GetMsk(int index) {
      return msk_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _popcornMachineDataFieldNames;
      // Only set fields are written; an unset Type emits nothing rather than a zero.
      if (hasType) {
        output.WriteInt32(1, field_names[1], Type);
      }
      if (msk_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], msk_);
      }
    }

    /// <summary>
    /// -1 means not yet computed; once stored, the value is returned by every later call.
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
    /// Sums the wire bytes of each present field and caches the total. Example: Type 5 costs 1 tag
    /// byte + 1 value byte = 2; Msk [1, 300] costs 1 + 2 value bytes plus one tag byte per element
    /// = 5; total 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      {
        int dataSize = 0;
        foreach (int element in MskList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One byte per element for tag 16, which fits in a single varint byte.
        size += 1 * msk_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR makes the hash ignore Msk order, and equal pairs cancel: [3, 3] hashes like an empty
    /// list, though Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(int i in msk_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      PopcornMachineData other = obj as PopcornMachineData;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Lists must have equal length and equal elements in the same order.
      if (msk_.Count != other.msk_.Count) return false;
      for (int ix = 0; ix < msk_.Count; ix++)
        if (!msk_[ix].Equals(other.msk_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("msk", msk_, writer);
    }

    public static PopcornMachineData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PopcornMachineData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PopcornMachineData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PopcornMachineData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so the message can no longer change; used for the default instance
    /// and by BuildPartial.
    /// </summary>
    private PopcornMachineData MakeReadOnly() {
      msk_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PopcornMachineData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<PopcornMachineData, Builder> {
      /// <summary>
      /// True while result is shared with a built or default message and so must not be edited in
      /// place.
      /// </summary>
      private bool resultIsReadOnly;
      private PopcornMachineData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PopcornMachineData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Called before every change: if result is shared, swaps in a new empty message and merges
      /// the old contents into it.
      /// </summary>
      private PopcornMachineData PrepareBuilder() {
        if (resultIsReadOnly) {
          PopcornMachineData original = result;
          result = new PopcornMachineData();
          // Cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with the flag
          // still set that call would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override PopcornMachineData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result may be shared by the clone too; a private one is copied so two builders
      /// never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override PopcornMachineData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PopcornMachineData.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared before returning it, so any later setter copies instead of
      /// altering a message already handed out.
      /// </summary>
      public override PopcornMachineData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PopcornMachineData) {
          return MergeFrom((PopcornMachineData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(PopcornMachineData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.PopcornMachineData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          // A set Type overwrites this builder's value, while Msk below is appended rather than
          // replaced.
          Type = other.Type;
        }
        if (other.msk_.Count != 0) {
          result.msk_.Add(other.msk_);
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
          // A zero tag with a name comes from name-keyed input: the name is mapped to its tag, and
          // an unknown name goes to ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_popcornMachineDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _popcornMachineDataFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group, leaving the rest of
              // the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // 16 is a single varint element; 18 (2<<3|2) is a length-delimited packed run, so both
            // encodings of Msk are accepted.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.msk_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }

      /// <summary>
      /// Forces a private copy, then returns the live list, so edits through it change the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<int> MskList {
        get { return PrepareBuilder().msk_; }
      }
      public int MskCount {
        get { return result.MskCount; }
      }
      public int GetMsk(int index) {
        return result.GetMsk(index);
      }
      public Builder SetMsk(int index, int value) {
        PrepareBuilder();
        result.msk_[index] = value;
        return this;
      }
      public Builder AddMsk(int value) {
        PrepareBuilder();
        result.msk_.Add(value);
        return this;
      }
      public Builder AddRangeMsk(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.msk_.Add(values);
        return this;
      }
      public Builder ClearMsk() {
        PrepareBuilder();
        result.msk_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reads PBActivity.Descriptor only so that its static initialization runs; the comparison
    /// result is discarded.
    /// </summary>
    static PopcornMachineData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
  }
}
