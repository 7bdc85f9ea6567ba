/*
 * Defines a protocol buffer message with two optional int32 fields, position (field 1) and hero
 * (field 2), each paired with a presence flag, and links it to Message as an extension under field
 * number 576. Presence, not value, decides what is written, sized, hashed and compared, so a field
 * set to 0 differs from one never set. The static ParseFrom overloads fill a Builder, whose tag
 * loop sets each field and its flag from tags 8 and 16. The builder's setters copy a shared result
 * before writing and mark the field present.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildTrainStartReq : pb::GeneratedMessageLite<GuildTrainStartReq, GuildTrainStartReq.Builder> {
    /// <summary>
    /// Shared instance with both fields absent and 0. Builders start from it and go back to it on
    /// Clear.
    /// </summary>
    private static readonly GuildTrainStartReq defaultInstance = new GuildTrainStartReq().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally, with tags in the same order. Hero is field 2 with varint wire type
    /// 0, so (2 &lt;&lt; 3) | 0 = 16; position is field 1, so (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _guildTrainStartReqFieldNames = new string[] { "hero", "position" };
    private static readonly uint[] _guildTrainStartReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Field number under which the Msg handle attaches this message to Message as an extension.
    /// </summary>
    public const int MsgFieldNumber = 576;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildTrainStartReq> Msg;

    private GuildTrainStartReq() { }
    public static GuildTrainStartReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildTrainStartReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildTrainStartReq ThisMessage {
      get { return this; }
    }

    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Set only by the builder or the parser. Position still reads 0 when this is false.
    /// </summary>
    private bool hasPosition;
    private int position_ = 0;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }

    public const int HeroFieldNumber = 2;
    private bool hasHero;
    private int hero_ = 0;
    public bool HasHero {
      get { return hasHero; }
    }
    public int Hero {
      get { return hero_; }
    }

    /// <summary>
    /// Both fields are optional, so any combination is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildTrainStartReqFieldNames;
      // Indexes into field_names follow the sorted name order, not field numbers, so position uses
      // index 1 and hero uses index 0.
      if (hasPosition) {
        output.WriteInt32(1, field_names[1], Position);
      }
      if (hasHero) {
        output.WriteInt32(2, field_names[0], Hero);
      }
    }

    /// <summary>
    /// The value -1 means not yet computed; the first CalcSerializedSize call stores the total
    /// here.
    /// </summary>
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
      // Each present field costs one tag byte plus its varint. Position 5 adds 2 bytes, position
      // 300 adds 3, and a negative value adds 11 because negative int32 varints are sign-extended
      // to ten bytes.
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hero);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Absent fields leave the hash unchanged, in line with Equals.
      if (hasPosition) hash ^= position_.GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildTrainStartReq other = obj as GuildTrainStartReq;
      if (other == null) return false;
      // Presence must match first, and values are compared only when both sides have the field. A
      // set 0 and an unset field are therefore unequal.
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence flags are passed along with each value.
      PrintField("position", hasPosition, position_, writer);
      PrintField("hero", hasHero, hero_, writer);
    }

    /// <summary>
    /// Each overload starts an empty builder, merges the source and returns BuildParsed. The
    /// ExtensionRegistry variants pass the registry to unknown-field parsing.
    /// </summary>
    public static GuildTrainStartReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainStartReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first, then the message body, so several messages can follow one
    /// another in a stream.
    /// </summary>
    public static GuildTrainStartReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildTrainStartReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildTrainStartReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildTrainStartReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildTrainStartReq, Builder> {
      /// <summary>
      /// True while result is shared and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildTrainStartReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildTrainStartReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces a shared result with a fresh one and copies the present fields in through
      /// MergeFrom. The flag is cleared before that call so the nested PrepareBuilder inside it
      /// does not copy a second time.
      /// </summary>
      private GuildTrainStartReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildTrainStartReq original = result;
          result = new GuildTrainStartReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildTrainStartReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone. A private one is merged into a new builder, so
      /// edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildTrainStartReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildTrainStartReq.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and hands back the current result. The next setter call on this builder copies
      /// first, so the returned message keeps its values.
      /// </summary>
      public override GuildTrainStartReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildTrainStartReq) {
          return MergeFrom((GuildTrainStartReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only the fields present in other overwrite this builder's values; absent ones keep what is
      /// already here. Going through the Position and Hero setters also sets their presence flags.
      /// </summary>
      public override Builder MergeFrom(GuildTrainStartReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildTrainStartReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPosition) {
          Position = other.Position;
        }
        if (other.HasHero) {
          Hero = other.Hero;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Makes the result private before any field is assigned from the input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input gives tag 0 plus a name. The name is resolved by ordinal binary
          // search, so "hero" becomes 16 and "position" becomes 8, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildTrainStartReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildTrainStartReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it was read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its return value becomes the presence
              // flag. A repeated tag 8 overwrites the earlier value.
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
            case 16: {
              result.hasHero = input.ReadInt32(ref result.hero_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads the flag directly from result, without making a copy.
      /// </summary>
      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks the field present even when value is 0.
      /// </summary>
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      /// <summary>
      /// Restores the absent state: the flag goes back to false and the value to 0, so Equals and
      /// WriteTo treat the field as never set.
      /// </summary>
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }

      public bool HasHero {
        get { return result.hasHero; }
      }
      public int Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      /// <summary>
      /// Same pattern as SetPosition: copy if shared, then store the value and mark hero present.
      /// </summary>
      public Builder SetHero(int value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      /// <summary>
      /// Clears the presence flag and resets hero to 0 on the private copy only.
      /// </summary>
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor triggers PBMessage's static initialization ahead of first use
    /// of this type.
    /// </summary>
    static GuildTrainStartReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
