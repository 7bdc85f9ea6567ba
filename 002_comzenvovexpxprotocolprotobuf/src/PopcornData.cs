/*
 * Defines a protocol-buffer lite message with three optional 32-bit integer fields: popcorn (field
 * 1), startSeconds (field 2) and buyTimes (field 3). A built PopcornData is read-only through its
 * getters. The nested Builder shares an existing instance until the first write, then copies it
 * into a private one. Parsing, whether by tag number or by field name, writes directly into that
 * private instance, and BuildPartial marks it shared again. Serialization writes the set fields in
 * field-number order and relies on a size cached per instance.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PopcornData : pb::GeneratedMessageLite<PopcornData, PopcornData.Builder> {
    /// <summary>
    /// Empty shared instance used as the Builder's starting point and as the no-op source that
    /// MergeFrom recognises by reference. It must never be mutated.
    /// </summary>
    private static readonly PopcornData defaultInstance = new PopcornData().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally (buyTimes, popcorn, startSeconds), not by field number, because
    /// the parser uses Array.BinarySearch. _popcornDataFieldTags must keep the same order:
    /// buyTimes→24, popcorn→8, startSeconds→16.
    /// </summary>
    private static readonly string[] _popcornDataFieldNames = new string[] { "buyTimes", "popcorn", "startSeconds" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 0 for varint: field 1 gives 8, field 2 gives 16 and
    /// field 3 gives 24.
    /// </summary>
    private static readonly uint[] _popcornDataFieldTags = new uint[] { 24, 8, 16 };

    private PopcornData() { }
    public static PopcornData DefaultInstance {
      get { return defaultInstance; }
    }
    public override PopcornData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PopcornData ThisMessage {
      get { return this; }
    }

    public const int PopcornFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with its value, so an explicit 0 is written, compared and
    /// merged, while an unset field is skipped.
    /// </summary>
    private bool hasPopcorn;
    private int popcorn_ = 0;
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public int Popcorn {
      get { return popcorn_; }
    }

    public const int StartSecondsFieldNumber = 2;
    private bool hasStartSeconds;
    private int startSeconds_ = 0;
    public bool HasStartSeconds {
      get { return hasStartSeconds; }
    }
    public int StartSeconds {
      get { return startSeconds_; }
    }

    public const int BuyTimesFieldNumber = 3;
    private bool hasBuyTimes;
    private int buyTimes_ = 0;
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order 1, 2, 3. The name array is indexed alphabetically,
    /// though, so popcorn uses index 1, startSeconds index 2 and buyTimes index 0. Reordering
    /// either list requires changing these indices.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _popcornDataFieldNames;
      if (hasPopcorn) {
        output.WriteInt32(1, field_names[1], Popcorn);
      }
      if (hasStartSeconds) {
        output.WriteInt32(2, field_names[2], StartSeconds);
      }
      if (hasBuyTimes) {
        output.WriteInt32(3, field_names[0], BuyTimes);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Any non-negative value is reused as is.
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
    /// Adds the tag-plus-varint size of each set field. For example, popcorn = 1 and startSeconds =
    /// 300 with buyTimes unset give (1 + 1) + (1 + 2) = 5 bytes. The total is then cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPopcorn) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Popcorn);
      }
      if (hasStartSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StartSeconds);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type hash and XORs in the hash of each set field, so unset fields do not
      // contribute.
      int hash = GetType().GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      if (hasStartSeconds) hash ^= startSeconds_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      PopcornData other = obj as PopcornData;
      if (other == null) return false;
      // Each field must agree on presence and, when present, on value. A set 0 and an unset field
      // make the messages unequal.
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      if (hasStartSeconds != other.hasStartSeconds || (hasStartSeconds && !startSeconds_.Equals(other.startSeconds_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }

    /// <summary>
    /// Each PrintField call receives the presence flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
      PrintField("startSeconds", hasStartSeconds, startSeconds_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
    }

    public static PopcornData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PopcornData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PopcornData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PopcornData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PopcornData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PopcornData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PopcornData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PopcornData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes, so several messages can
    /// follow each other in one stream.
    /// </summary>
    public static PopcornData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PopcornData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No work is needed here; the Builder's resultIsReadOnly flag is what keeps a built instance
    /// from being changed.
    /// </summary>
    private PopcornData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PopcornData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<PopcornData, Builder> {
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or a message already
      /// returned by BuildPartial, so every setter and parse first calls PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private PopcornData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PopcornData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Allocates a private instance and copies the shared one into it. resultIsReadOnly is
      /// cleared first so the nested MergeFrom, which itself calls PrepareBuilder, does not copy
      /// again or recurse.
      /// </summary>
      private PopcornData PrepareBuilder() {
        if (resultIsReadOnly) {
          PopcornData original = result;
          result = new PopcornData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override PopcornData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing fields. The next write
      /// then copies that empty instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared, read-only result can be handed to the clone directly. A private result is
        // merged into a new builder so later edits do not leak between the two builders.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override PopcornData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared. Any later Set, Clear or MergeFrom on this builder
      /// then works on a new copy.
      /// </summary>
      public override PopcornData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PopcornData) {
          return MergeFrom((PopcornData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Overwrites only the fields set in other. For example, merging an other that has just
      /// startSeconds = 10 into popcorn = 3 gives popcorn 3 and startSeconds 10. The property
      /// setters route through the Set methods.
      /// </summary>
      public override Builder MergeFrom(PopcornData other) {
        // Merging the shared empty instance is a no-op, so the copy step is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPopcorn) {
          Popcorn = other.Popcorn;
        }
        if (other.HasStartSeconds) {
          StartSeconds = other.StartSeconds;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag reports the end of input. Known tags are decoded straight into the
      /// private result, an end-group tag returns early, and everything else goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input arrives with tag 0 and a field name. Binary search maps the name to
          // its numeric tag; for example, "startSeconds" is found at index 2 and becomes tag 16.
          // Unmatched names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_popcornDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _popcornDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is rejected as malformed.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields when it is nested inside a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes whatever ReadInt32 returns. A repeated tag overwrites the
              // earlier value.
              result.hasPopcorn = input.ReadInt32(ref result.popcorn_);
              break;
            }
            case 16: {
              result.hasStartSeconds = input.ReadInt32(ref result.startSeconds_);
              break;
            }
            case 24: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public int Popcorn {
        // Getters read result directly without PrepareBuilder, so inspecting a builder never
        // copies.
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      public Builder SetPopcorn(int value) {
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      /// <summary>
      /// Clearing both unsets presence and resets the value to 0, so the field is omitted from
      /// output and from Equals.
      /// </summary>
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = 0;
        return this;
      }

      public bool HasStartSeconds {
        get { return result.hasStartSeconds; }
      }
      public int StartSeconds {
        get { return result.StartSeconds; }
        set { SetStartSeconds(value); }
      }
      public Builder SetStartSeconds(int value) {
        PrepareBuilder();
        result.hasStartSeconds = true;
        result.startSeconds_ = value;
        return this;
      }
      public Builder ClearStartSeconds() {
        PrepareBuilder();
        result.hasStartSeconds = false;
        result.startSeconds_ = 0;
        return this;
      }

      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      /// <summary>
      /// Like the other setters, this calls PrepareBuilder first so a message already built from
      /// this builder keeps its old value.
      /// </summary>
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }

    }
    static PopcornData() {
      // Touches PBRole.Descriptor only to force PBRole's static initialization before this type is
      // used; the comparison result is ignored.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
}
