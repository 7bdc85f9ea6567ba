/*
 * Defines a request message that carries two optional 32-bit integers, index and value, along with
 * a builder that fills it in. Parsing creates a Builder, MergeFrom reads tags from the stream into
 * the builder's current result, and BuildParsed returns that result. The builder shares an
 * existing instance until its first change, when PrepareBuilder swaps in a private copy.
 * BuildPartial then marks the result read-only again, so later setters cannot alter a message
 * already handed out. Each field keeps a has flag that decides whether the field is written,
 * counted in the size, hashed and compared.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SetClientRecordReq : pb::GeneratedMessageLite<SetClientRecordReq, SetClientRecordReq.Builder> {
    /// <summary>
    /// Shared empty message with both flags false, so it serializes to zero bytes. New builders
    /// start from it, and MergeFrom treats it as a no-op by reference.
    /// </summary>
    private static readonly SetClientRecordReq defaultInstance = new SetClientRecordReq().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order because the parser binary-searches it. The tag at the same
    /// position in the next array belongs to each name.
    /// </summary>
    private static readonly string[] _setClientRecordReqFieldNames = new string[] { "index", "value" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus wire type 0 (varint), so field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _setClientRecordReqFieldTags = new uint[] { 8, 16 };
    public const int MsgFieldNumber = 480;
    /// <summary>
    /// Extension of Message that carries this request at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SetClientRecordReq> Msg;

    private SetClientRecordReq() { }
    public static SetClientRecordReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override SetClientRecordReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SetClientRecordReq ThisMessage {
      get { return this; }
    }

    public const int IndexFieldNumber = 1;
    /// <summary>
    /// index_ stays 0 when absent, so only HasIndex tells an unset field from an explicit 0.
    /// </summary>
    private bool hasIndex;
    private int index_ = 0;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }

    public const int ValueFieldNumber = 2;
    private bool hasValue;
    private int value_ = 0;
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the return value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _setClientRecordReqFieldNames;
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
      }
      if (hasValue) {
        output.WriteInt32(2, field_names[1], Value);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is 0 or more.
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
    /// Sums only the present fields. For example, Index 1 and Value 300 give 2 + 3 = 5 bytes: one
    /// tag byte each plus varints of 1 and 2 bytes. A negative int32 takes 10 varint bytes, so
    /// Index -1 alone costs 11. The cached result relies on the message not changing once it is
    /// built.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value. An int hashes to itself, so
      // Index 3 and Value 5 give typeHash ^ 6, and equal present values cancel back to typeHash.
      int hash = GetType().GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      SetClientRecordReq other = obj as SetClientRecordReq;
      if (other == null) return false;
      // Presence must match first, and values are compared only when present, so a cleared field
      // and a never-set one compare equal.
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("index", hasIndex, index_, writer);
      PrintField("value", hasValue, value_, writer);
    }

    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload below starts from a fresh builder, merges the
    /// input into it and returns the built message.
    /// </summary>
    public static SetClientRecordReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SetClientRecordReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SetClientRecordReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SetClientRecordReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private SetClientRecordReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SetClientRecordReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<SetClientRecordReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private SetClientRecordReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SetClientRecordReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: on the first change, replaces a shared result with a fresh instance and
      /// merges the old values into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls back here and would otherwise recurse without end.
      /// </summary>
      private SetClientRecordReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SetClientRecordReq original = result;
          result = new SetClientRecordReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override SetClientRecordReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom so the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override SetClientRecordReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SetClientRecordReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only before returning it, so a later setter on this builder copies
      /// first instead of changing the message already handed out.
      /// </summary>
      public override SetClientRecordReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of other types go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SetClientRecordReq) {
          return MergeFrom((SetClientRecordReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(SetClientRecordReq other) {
        // Merging the default adds nothing, so the copy is skipped. Only fields set in other
        // overwrite: merging {value 7} into {index 2, value 1} gives {index 2, value 7}.
        if (other == global::com.zenvovex.px.protocol.protobuf.SetClientRecordReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false, storing known fields directly into result after
      /// PrepareBuilder has made it writable. A field that appears twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the reader supplied the field by name. The name is mapped
          // to its wire tag through the sorted name table, and unknown names are passed on as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_setClientRecordReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _setClientRecordReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group inside another
              // message. Other unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has flag takes ReadInt32's return value, so it is set only when a value was
              // read.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 16: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasIndex {
        get { return result.hasIndex; }
      }
      /// <summary>
      /// Getters read result without calling PrepareBuilder, so reading never triggers a copy.
      /// </summary>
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
      /// Clears the flag and resets the value to 0, so the field drops out of WriteTo, the size,
      /// the hash and Equals.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static SetClientRecordReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
