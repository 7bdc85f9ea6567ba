/*
 * Holds five optional values (id, times, resetTimes, star, gotReward), each paired with a presence
 * flag, and converts them to and from the protobuf wire format. The presence flags, not the
 * values, decide what is written, hashed, compared and merged, so a field set to 0 differs from an
 * unset one. A Builder edits a private copy of the message, made on the first change from a shared
 * frozen instance, and BuildPartial hands that copy out frozen. Parsing runs from the static
 * ParseFrom overloads into Builder.MergeFrom, which matches tags to fields.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Act : pb::GeneratedMessageLite<Act, Act.Builder> {
    /// <summary>
    /// Shared instance with every flag false and every value zero or false.
    /// </summary>
    private static readonly Act defaultInstance = new Act().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for binary search, so their positions do not follow field
    /// numbers: "id" is entry 1 and "times" entry 4.
    /// </summary>
    private static readonly string[] _actFieldNames = new string[] { "gotReward", "id", "resetTimes", "star", "times" };
    /// <summary>
    /// Each tag is its field number times 8 plus wire type 0 (varint), matched by position to the
    /// names: "gotReward" is field 5, so 5 × 8 = 40.
    /// </summary>
    private static readonly uint[] _actFieldTags = new uint[] { 40, 8, 24, 32, 16 };

    private Act() { }
    public static Act DefaultInstance {
      get { return defaultInstance; }
    }
    public override Act DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Act ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tells an explicitly set 0 apart from an absent id; each field below uses the same pairing.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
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

    public const int ResetTimesFieldNumber = 3;
    private bool hasResetTimes;
    private int resetTimes_ = 0;
    public bool HasResetTimes {
      get { return hasResetTimes; }
    }
    public int ResetTimes {
      get { return resetTimes_; }
    }

    public const int StarFieldNumber = 4;
    private bool hasStar;
    private int star_ = 0;
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }

    public const int GotRewardFieldNumber = 5;
    private bool hasGotReward;
    private bool gotReward_ = false;
    public bool HasGotReward {
      get { return hasGotReward; }
    }
    public bool GotReward {
      get { return gotReward_; }
    }

    /// <summary>
    /// No field here can leave the message incomplete, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes only present fields, in field-number order. Each name is taken from the sorted table
    /// by position, which is why the indexes jump around.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _actFieldNames;
      if (hasId) {
        // Under standard Int32 encoding a negative id is written as a ten-byte varint.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[4], Times);
      }
      if (hasResetTimes) {
        output.WriteInt32(3, field_names[2], ResetTimes);
      }
      if (hasStar) {
        output.WriteInt32(4, field_names[3], Star);
      }
      if (hasGotReward) {
        output.WriteBool(5, field_names[0], GotReward);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Example: with id 1 and star 3 set and everything else absent, each costs 1 tag byte plus 1
    /// value byte, so the size is 4. The result is cached and not recomputed on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      if (hasResetTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ResetTimes);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Star);
      }
      if (hasGotReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, GotReward);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only present fields enter the XOR, so an unset field and one cleared back to its default
    /// hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasResetTimes) hash ^= resetTimes_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasGotReward) hash ^= gotReward_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages match only if each field is present in both or absent in both and the present
    /// values are equal; values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      Act other = obj as Act;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasResetTimes != other.hasResetTimes || (hasResetTimes && !resetTimes_.Equals(other.resetTimes_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasGotReward != other.hasGotReward || (hasGotReward && !gotReward_.Equals(other.gotReward_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("times", hasTimes, times_, writer);
      PrintField("resetTimes", hasResetTimes, resetTimes_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("gotReward", hasGotReward, gotReward_, writer);
    }

    /// <summary>
    /// Each overload fills a new builder from the input and finishes with BuildParsed.
    /// </summary>
    public static Act ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Act ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Act ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Act ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Act ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Act ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Act ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Act ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message body, the framing used when several messages
    /// share a stream.
    /// </summary>
    public static Act ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Act ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze: every field is a value type, so returning this is enough.
    /// </summary>
    private Act MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Act prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Act, Builder> {
      /// <summary>
      /// True while result may be shared with other holders; any setter must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private Act result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Act cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// resultIsReadOnly is set to false before MergeFrom(original) because the merge goes through
      /// the setters, which call PrepareBuilder again; left true, each call would start yet another
      /// copy.
      /// </summary>
      private Act PrepareBuilder() {
        if (resultIsReadOnly) {
          Act original = result;
          result = new Act();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Act MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default; the next setter allocates a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Sharing is allowed only while result is frozen; a mutable result is copied into the new
      /// builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Act DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Act.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the working copy and hands it out; any later setter copies before changing
      /// anything, so the returned Act stays as it is.
      /// </summary>
      public override Act BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Act) {
          return MergeFrom((Act) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Overwrites only the fields present in other; fields absent there keep this builder's
      /// values. Example: a builder with id 7 and star 2 merged with an other holding only id 9
      /// ends with id 9 and star 2.
      /// </summary>
      public override Builder MergeFrom(Act other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Act.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasResetTimes) {
          ResetTimes = other.ResetTimes;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasGotReward) {
          GotReward = other.GotReward;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until the input ends or an end-group tag appears. Named fields (tag 0 plus a name)
      /// are turned into tags through the sorted table, unknown names and tags are skipped, and a
      /// bare zero tag is an error.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_actFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _actFieldTags[field_ordinal];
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
            // The case labels are the tags from _actFieldTags; a field sent with another wire type
            // has a different tag and falls to default as unknown, for example id sent
            // length-delimited arrives as tag 10.
            case 8: {
              // The bool returned by the read is stored as the presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 24: {
              result.hasResetTimes = input.ReadInt32(ref result.resetTimes_);
              break;
            }
            case 32: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 40: {
              result.hasGotReward = input.ReadBool(ref result.gotReward_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      /// <summary>
      /// The setter goes through SetId so the copy-on-write step runs first.
      /// </summary>
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives and 0; the flag marks the field present either
      /// way.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so afterward the field is neither written nor compared.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      /// <summary>
      /// Marks times present even when the value is 0, so it is written and counted in equality.
      /// </summary>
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

      public bool HasResetTimes {
        get { return result.hasResetTimes; }
      }
      public int ResetTimes {
        get { return result.ResetTimes; }
        set { SetResetTimes(value); }
      }
      /// <summary>
      /// Same pattern: copy if shared, then set flag and value together.
      /// </summary>
      public Builder SetResetTimes(int value) {
        PrepareBuilder();
        result.hasResetTimes = true;
        result.resetTimes_ = value;
        return this;
      }
      public Builder ClearResetTimes() {
        PrepareBuilder();
        result.hasResetTimes = false;
        result.resetTimes_ = 0;
        return this;
      }

      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      /// <summary>
      /// A star of 0 set here is still sent, unlike one never set.
      /// </summary>
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }

      public bool HasGotReward {
        get { return result.hasGotReward; }
      }
      public bool GotReward {
        get { return result.GotReward; }
        set { SetGotReward(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so false is written as one byte after its
      /// tag.
      /// </summary>
      public Builder SetGotReward(bool value) {
        PrepareBuilder();
        result.hasGotReward = true;
        result.gotReward_ = value;
        return this;
      }
      /// <summary>
      /// Writing false back as well leaves a cleared field matching a fresh message in every
      /// respect.
      /// </summary>
      public Builder ClearGotReward() {
        PrepareBuilder();
        result.hasGotReward = false;
        result.gotReward_ = false;
        return this;
      }

    }
    /// <summary>
    /// Reading PBDungeon.Descriptor forces that class's static initialization first; the comparison
    /// itself is discarded.
    /// </summary>
    static Act() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBDungeon.Descriptor, null);
    }
  }
}
