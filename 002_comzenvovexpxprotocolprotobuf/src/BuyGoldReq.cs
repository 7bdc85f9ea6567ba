/*
 * Carries one optional 32-bit integer, times, plus a flag recording whether it was set, so an
 * explicit 0 differs from an absent field. WriteTo, the size calculation, GetHashCode, Equals and
 * the Builder's MergeFrom all check that flag before using the value. Static ParseFrom and
 * ParseDelimitedFrom send input through a new Builder and BuildParsed. The Builder copies its
 * shared result before a change, and SetTimes and ClearTimes keep flag and value in step.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BuyGoldReq : pb::GeneratedMessageLite<BuyGoldReq, BuyGoldReq.Builder> {
    /// <summary>
    /// Frozen empty instance with times unset; new Builders start from it.
    /// </summary>
    private static readonly BuyGoldReq defaultInstance = new BuyGoldReq().MakeReadOnly();
    /// <summary>
    /// The name "times" maps to tag 8 at the same index, so a field given by name is read through
    /// case 8.
    /// </summary>
    private static readonly string[] _buyGoldReqFieldNames = new string[] { "times" };
    /// <summary>
    /// Tag 8 is field number 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _buyGoldReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// 300 is the number paired with Msg, typed as an extension of Message that carries a
    /// BuyGoldReq.
    /// </summary>
    public const int MsgFieldNumber = 300;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.BuyGoldReq> Msg;

    private BuyGoldReq() { }
    public static BuyGoldReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override BuyGoldReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override BuyGoldReq ThisMessage {
      get { return this; }
    }

    public const int TimesFieldNumber = 1;
    /// <summary>
    /// The Builder writes this flag together with times_. In an instance where the field was never
    /// set or has been cleared, both are false and 0.
    /// </summary>
    private bool hasTimes;
    private int times_ = 0;
    public bool HasTimes {
      get { return hasTimes; }
    }
    /// <summary>
    /// Returns 0 when the field is unset; HasTimes tells an unset field from an explicit 0.
    /// </summary>
    public int Times {
      get { return times_; }
    }

    /// <summary>
    /// Times is optional, so nothing can be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _buyGoldReqFieldNames;
      // Presence decides, not the value: an explicit 0 is written as the tag byte plus one zero
      // byte.
      if (hasTimes) {
        output.WriteInt32(1, field_names[0], Times);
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

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // The computed size includes the tag. times = 5 gives 1 + 1 = 2 bytes, while a negative
      // value is a ten-byte varint, so -1 gives 11.
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset field adds nothing, so an unset instance hashes like the type alone.
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      BuyGoldReq other = obj as BuyGoldReq;
      if (other == null) return false;
      // Presence must match first, so unset and an explicit 0 are unequal. Values are compared
      // only when both sides have the field.
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence flag is passed along so that an unset field can be told apart from a 0.
      PrintField("times", hasTimes, times_, writer);
    }

    public static BuyGoldReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyGoldReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyGoldReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BuyGoldReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only a value field exists, so there is nothing to freeze.
    /// </summary>
    private BuyGoldReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BuyGoldReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<BuyGoldReq, Builder> {
      private bool resultIsReadOnly;
      private BuyGoldReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BuyGoldReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change, copies a shared result into a new instance by merging. The flag is
      /// cleared first so the nested PrepareBuilder call does not copy again.
      /// </summary>
      private BuyGoldReq PrepareBuilder() {
        if (resultIsReadOnly) {
          BuyGoldReq original = result;
          result = new BuyGoldReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override BuyGoldReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override BuyGoldReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BuyGoldReq.DefaultInstance; }
      }
      /// <summary>
      /// A writable result is marked read-only as it is returned, so later SetTimes calls work on a
      /// copy.
      /// </summary>
      public override BuyGoldReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BuyGoldReq) {
          return MergeFrom((BuyGoldReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Takes times only when the other message has it; otherwise the builder keeps its own value.
      /// With 3 in the builder, merging a message without times leaves 3, and merging one with 7
      /// gives 7.
      /// </summary>
      public override Builder MergeFrom(BuyGoldReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.BuyGoldReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTimes) {
          Times = other.Times;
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
          // A field given by name is mapped to tag 8 through the sorted names array; any other
          // name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_buyGoldReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _buyGoldReqFieldTags[field_ordinal];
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
              // ReadInt32 fills times_ through the reference, and its return value becomes the
              // presence flag. If the field appears more than once, the last value read wins.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        // The setter goes through SetTimes, so assigning also sets the presence flag.
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so a cleared builder builds a message equal to a fresh one.
      /// </summary>
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initializer run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static BuyGoldReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
