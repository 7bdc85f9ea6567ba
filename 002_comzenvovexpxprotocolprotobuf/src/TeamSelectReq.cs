/*
 * Carries a request with two optional int32 values, HeroId and Position, encoded as protobuf
 * fields 1 and 2. The message keeps a presence flag beside each value and caches its encoded size.
 * The nested Builder holds a working instance and copies it on the first change. It fills that
 * instance from setters, another message or a coded input stream, and hands it back through
 * BuildPartial. Every static ParseFrom and ParseDelimitedFrom overload runs the same path: a fresh
 * Builder, one MergeFrom over the input, then BuildParsed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TeamSelectReq : pb::GeneratedMessageLite<TeamSelectReq, TeamSelectReq.Builder> {
    /// <summary>
    /// The shared empty instance, with both flags false and both values 0. Builders start from it,
    /// and MergeFrom skips it by reference.
    /// </summary>
    private static readonly TeamSelectReq defaultInstance = new TeamSelectReq().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal order ("heroId" before "position") because the parser finds
    /// them with Array.BinarySearch. Each name's index matches its tag in the next array.
    /// </summary>
    private static readonly string[] _teamSelectReqFieldNames = new string[] { "heroId", "position" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus wire type 0 for varint, so field
    /// 1 gives 8 and field 2 gives 16. These are the values the parser's switch matches.
    /// </summary>
    private static readonly uint[] _teamSelectReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Msg is typed as a lite extension of Message whose value is a TeamSelectReq, and this
    /// constant is its field number.
    /// </summary>
    public const int MsgFieldNumber = 220;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TeamSelectReq> Msg;

    private TeamSelectReq() { }
    public static TeamSelectReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override TeamSelectReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TeamSelectReq ThisMessage {
      get { return this; }
    }

    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// The flag separates "sent as 0" from "not sent". The value is 0 either way, but only a set
    /// flag makes the field encoded, hashed, compared and printed.
    /// </summary>
    private bool hasHeroId;
    private int heroId_ = 0;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }

    public const int PositionFieldNumber = 2;
    private bool hasPosition;
    private int position_ = 0;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }

    /// <summary>
    /// No field is required, so this returns true unconditionally.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Encodes only the fields whose flag is set, in field-number order. Calling CalcSerializedSize
    /// first fills the size cache before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _teamSelectReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasPosition) {
        output.WriteInt32(2, field_names[1], Position);
      }
    }

    /// <summary>
    /// -1 means the size is not yet computed. Any other value is the cached byte count, which is 0
    /// when no field is set.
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
    /// Adds the tag byte and varint bytes of each set field, then caches the total. Example: HeroId
    /// 5 and Position 300 give (1+1) + (1+2) = 5 bytes. A negative int32 takes 10 value bytes, so
    /// Position -1 alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Position);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set value. An int hashes to itself, so a
    /// message with only HeroId 5 hashes to the type hash XOR 5.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence is compared before values. So HeroId explicitly set to 0 does not equal an unset
    /// HeroId, although both read back 0.
    /// </summary>
    public override bool Equals(object obj) {
      TeamSelectReq other = obj as TeamSelectReq;
      if (other == null) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's presence flag to PrintField along with its name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("position", hasPosition, position_, writer);
    }

    /// <summary>
    /// The overloads differ only in input type and in whether an extension registry is passed. Each
    /// runs a new Builder through MergeFrom over the whole input and then BuildParsed.
    /// </summary>
    public static TeamSelectReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TeamSelectReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream instead of consuming the stream to its
    /// end.
    /// </summary>
    public static TeamSelectReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TeamSelectReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged, because read-only status is tracked by the Builder's flag.
    /// </summary>
    private TeamSelectReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder wraps this instance without copying it and copies it only on the first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TeamSelectReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TeamSelectReq, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TeamSelectReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TeamSelectReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: swaps a shared result for a new instance and merges the old one into
      /// it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, and
      /// that inner call then does nothing. With the steps reversed, the call would recurse. When
      /// the original is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private TeamSelectReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TeamSelectReq original = result;
          result = new TeamSelectReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TeamSelectReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied through
      /// MergeFrom so the two builders never change each other's instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TeamSelectReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TeamSelectReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared and returns it. The next setter or merge on this Builder then
      /// works on a fresh copy, so the returned message stays unchanged.
      /// </summary>
      public override TeamSelectReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TeamSelectReq) {
          return MergeFrom((TeamSelectReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields set in other, so unset fields never clear values here. Example:
      /// this has HeroId 4 and other has only Position 2, giving HeroId 4 and Position 2.
      /// </summary>
      public override Builder MergeFrom(TeamSelectReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TeamSelectReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasPosition) {
          Position = other.Position;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports none left. Values go straight into result, which is
      /// why PrepareBuilder runs first. A field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name. The name is
          // mapped to its tag, e.g. "position" gives index 1 and so tag 16. Unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_teamSelectReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _teamSelectReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns to the reader
              // of the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to ParseUnknownField. This includes field 1 or 2 sent with a
              // wire type other than varint, whose tag is then not 8 or 16.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the ref and returns whether a value was read,
              // and that result becomes the presence flag.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a shared result is copied before it is written.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so the field is no longer encoded and Equals treats it as
      /// unset.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }

      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type's
    /// members are first used. The comparison result is discarded.
    /// </summary>
    static TeamSelectReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
