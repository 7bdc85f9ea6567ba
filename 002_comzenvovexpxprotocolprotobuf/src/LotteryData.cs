/*
 * Defines an immutable message with two integers, type and times, each with a presence flag, plus
 * a Builder that assembles it and reads it from protocol buffer input. Parsing and construction
 * both go through the Builder. It starts from a shared read-only instance, copies into a private
 * message on the first change, and hands that message out from BuildPartial while marking itself
 * read-only again. The message computes its encoded size once and caches it, and WriteTo emits
 * only the fields whose presence flag is set. Equality and hashing also look only at present
 * fields.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LotteryData : pb::GeneratedMessageLite<LotteryData, LotteryData.Builder> {
    /// <summary>
    /// Shared empty message with both flags false and both values 0. Builders start from it, and
    /// MergeFrom skips all work when handed this exact reference.
    /// </summary>
    private static readonly LotteryData defaultInstance = new LotteryData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the stream parser binary-searches them, so
    /// index 0 is "times" and index 1 is "type".
    /// </summary>
    private static readonly string[] _lotteryDataFieldNames = new string[] { "times", "type" };
    /// <summary>
    /// Each tag sits at the same index as its name and equals field number times 8 plus wire type 0
    /// for varints: times is field 2, giving 16, and type is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _lotteryDataFieldTags = new uint[] { 16, 8 };

    private LotteryData() { }
    public static LotteryData DefaultInstance {
      get { return defaultInstance; }
    }
    public override LotteryData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LotteryData ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag, needed because a Type of 0 alone cannot tell an explicit 0 from an unset
    /// field.
    /// </summary>
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public const int TimesFieldNumber = 2;
    private bool hasTimes;
    private int times_ = 0;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes present fields in field-number order, so an instance with neither flag set writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _lotteryDataFieldNames;
      if (hasType) {
        // field_names[1] is "type" because the names array is alphabetical, not in field-number
        // order.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[0], Times);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed. Once set it is never reset, so it reflects the fields
    /// as they were at the first computation.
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
    /// Sums the encoded size of each present field as tag plus varint value. For example, type 1
    /// and times 3 each take one tag byte and one value byte, 4 bytes in total, while a negative
    /// int32 value takes ten value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present value, so an absent field
    /// leaves the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      LotteryData other = obj as LotteryData;
      if (other == null) return false;
      // Presence must match, and values are compared only when both sides have the field, so two
      // empty instances are equal.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("times", hasTimes, times_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the whole input into it and then
    /// calls BuildParsed on it.
    /// </summary>
    public static LotteryData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LotteryData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LotteryData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LotteryData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LotteryData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LotteryData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LotteryData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LotteryData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The Delimited variants go through MergeDelimitedFrom, which reads one length-prefixed
    /// message from the stream rather than its whole remainder.
    /// </summary>
    public static LotteryData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LotteryData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because both fields are plain integers, so the instance is returned
    /// as is.
    /// </summary>
    private LotteryData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LotteryData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LotteryData, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype or an already
      /// built message). Any change must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private LotteryData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LotteryData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: replaces a shared result with a fresh message holding the same field
      /// values, then returns the writable result.
      /// </summary>
      private LotteryData PrepareBuilder() {
        if (resultIsReadOnly) {
          LotteryData original = result;
          result = new LotteryData();
          // Cleared before the merge because MergeFrom calls PrepareBuilder again, and with the
          // flag still true that call would recurse without end.
          resultIsReadOnly = false;
          // When original is the default instance this merge returns at once and leaves the fresh
          // message empty.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override LotteryData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops any private copy and points back at the shared empty message without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A writable one is copied through
      /// MergeFrom so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override LotteryData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.LotteryData.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared, so a later setter on this builder copies it instead
      /// of changing the returned message.
      /// </summary>
      public override LotteryData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LotteryData) {
          return MergeFrom((LotteryData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LotteryData other) {
        // A reference check against the shared empty message: merging it changes nothing, so no
        // copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.LotteryData.DefaultInstance) return this;
        PrepareBuilder();
        // Present fields overwrite the builder's values and absent ones leave them alone. For
        // example, merging {times 5} into {type 2, times 1} gives {type 2, times 5}.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input and assigns directly into the writable
      /// result made by PrepareBuilder. A field seen twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its numeric tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lotteryDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lotteryDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group and returns
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref parameter, and its return value becomes
              // the presence flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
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
      /// <summary>
      /// Resets both presence and value, so the field is omitted from output and compares as
      /// absent.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }

      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reads PBActivity.Descriptor so that class's static initialization runs when this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static LotteryData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
  }
}
