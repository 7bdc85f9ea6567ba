/*
 * Defines an immutable protocol-buffers lite message that pairs an optional 32-bit integer i
 * (field 1) with an optional double d (field 2). Each field has a has-flag, so an unset field
 * differs from one holding 0. The nested Builder shares a message until its first write and then
 * edits a private copy, which BuildPartial returns and marks shared again. Every ParseFrom
 * overload feeds Builder.MergeFrom, which matches tags to fields. WriteTo and CalcSerializedSize
 * handle only flagged fields, and the size is cached after it is first computed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class IntDoublePair : pb::GeneratedMessageLite<IntDoublePair, IntDoublePair.Builder> {
    private static readonly IntDoublePair defaultInstance = new IntDoublePair().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for the binary search, with each tag at the index of its name.
    /// "d" is 17 (field 2 &lt;&lt; 3 | wire type 1, fixed 64-bit) and "i" is 8 (field 1 &lt;&lt; 3
    /// | varint).
    /// </summary>
    private static readonly string[] _intDoublePairFieldNames = new string[] { "d", "i" };
    private static readonly uint[] _intDoublePairFieldTags = new uint[] { 17, 8 };

    private IntDoublePair() { }
    public static IntDoublePair DefaultInstance {
      get { return defaultInstance; }
    }
    public override IntDoublePair DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override IntDoublePair ThisMessage {
      get { return this; }
    }

    public const int IFieldNumber = 1;
    private bool hasI;
    private int i_ = 0;
    public bool HasI {
      get { return hasI; }
    }
    public int I {
      get { return i_; }
    }

    public const int DFieldNumber = 2;
    private bool hasD;
    /// <summary>
    /// 0D with a cleared flag describes an unset d; ClearD restores both.
    /// </summary>
    private double d_ = 0D;
    public bool HasD {
      get { return hasD; }
    }
    public double D {
      get { return d_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order. With the names sorted, i uses field_names[1] and d
    /// uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _intDoublePairFieldNames;
      if (hasI) {
        output.WriteInt32(1, field_names[1], I);
      }
      if (hasD) {
        output.WriteDouble(2, field_names[0], D);
      }
    }

    /// <summary>
    /// -1 marks a size that has not been computed. Real sizes are never negative.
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
    /// i costs a tag byte plus its varint, and d costs a tag byte plus 8 fixed bytes. I 5 and D 2.5
    /// give (1+1)+(1+8) = 11 bytes. A negative i needs ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasI) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, I);
      }
      if (hasD) {
        size += pb::CodedOutputStream.ComputeDoubleSize(2, D);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only set fields feed the hash, so it agrees with Equals ignoring unset values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasI) hash ^= i_.GetHashCode();
      if (hasD) hash ^= d_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Each field must have the same flag in both messages and, when set, the same value.
    /// double.Equals treats NaN as equal to NaN, so two messages that both hold NaN compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      IntDoublePair other = obj as IntDoublePair;
      if (other == null) return false;
      if (hasI != other.hasI || (hasI && !i_.Equals(other.i_))) return false;
      if (hasD != other.hasD || (hasD && !d_.Equals(other.d_))) return false;
      return true;
    }

    /// <summary>
    /// Prints i, then d, under the names used by the lookup array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("i", hasI, i_, writer);
      PrintField("d", hasD, d_, writer);
    }

    /// <summary>
    /// Each overload starts a new Builder, merges the input and returns what BuildParsed produces.
    /// </summary>
    public static IntDoublePair ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static IntDoublePair ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static IntDoublePair ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static IntDoublePair ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. The Builder's flag is what keeps built messages from being edited.
    /// </summary>
    private IntDoublePair MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IntDoublePair prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<IntDoublePair, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a clone source or a returned
      /// message, so all writes go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private IntDoublePair result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IntDoublePair cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag drops before MergeFrom, so its PrepareBuilder call finds a
      /// writable copy and returns instead of copying again.
      /// </summary>
      private IntDoublePair PrepareBuilder() {
        if (resultIsReadOnly) {
          IntDoublePair original = result;
          result = new IntDoublePair();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override IntDoublePair MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Pointing at the default with the flag set makes the next setter copy, so setters do not
      /// write into DefaultInstance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again, since both builders copy before writing. A private one is
      /// copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override IntDoublePair DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.IntDoublePair.DefaultInstance; }
      }
      /// <summary>
      /// Marks the returned message shared, so later writes on this builder copy it. A second call
      /// with no writes in between returns the same object.
      /// </summary>
      public override IntDoublePair BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IntDoublePair) {
          return MergeFrom((IntDoublePair) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set on other overwrite. I 4 and D 1.5, merged with an other holding only I 9,
      /// give I 9 and D 1.5. Merging the default is skipped, so an untouched builder stays on the
      /// shared default.
      /// </summary>
      public override Builder MergeFrom(IntDoublePair other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.IntDoublePair.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasI) {
          I = other.I;
        }
        if (other.HasD) {
          D = other.D;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until the input ends or an end-group tag closes an enclosing group. A field seen
      /// twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input arrives as tag 0 plus a name. The binary search maps a known name to its
          // wire tag, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_intDoublePairFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _intDoublePairFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // An actual zero tag cannot occur in valid wire data.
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
              result.hasI = input.ReadInt32(ref result.i_);
              break;
            }
            case 17: {
              // Tag 17 reads a fixed 8-byte double, and the result of the read becomes hasD.
              result.hasD = input.ReadDouble(ref result.d_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads result directly; only writes trigger PrepareBuilder.
      /// </summary>
      public bool HasI {
        get { return result.hasI; }
      }
      public int I {
        get { return result.I; }
        set { SetI(value); }
      }
      public Builder SetI(int value) {
        PrepareBuilder();
        result.hasI = true;
        result.i_ = value;
        return this;
      }
      public Builder ClearI() {
        PrepareBuilder();
        result.hasI = false;
        result.i_ = 0;
        return this;
      }

      public bool HasD {
        get { return result.hasD; }
      }
      public double D {
        get { return result.D; }
        set { SetD(value); }
      }
      /// <summary>
      /// Copies a shared result first, then stores the value and marks it set, even when it is 0.
      /// </summary>
      public Builder SetD(double value) {
        PrepareBuilder();
        result.hasD = true;
        result.d_ = value;
        return this;
      }
      /// <summary>
      /// Drops the flag and restores 0D, so D reads 0 and nothing is written for field 2.
      /// </summary>
      public Builder ClearD() {
        PrepareBuilder();
        result.hasD = false;
        result.d_ = 0D;
        return this;
      }

    }
    /// <summary>
    /// Referencing PBBag.Descriptor makes PBBag's static initialization run before this type is
    /// first used.
    /// </summary>
    static IntDoublePair() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBag.Descriptor, null);
    }
  }
}
