/*
 * Carries one optional int32, position, as field 1 of an immutable protocol-buffer message, and
 * declares a handle for carrying the message as an extension of Message under number 580. Values
 * are set through the nested Builder, whose setters copy a shared read-only instance on the first
 * edit. ParseFrom runs the Builder's tag loop and freezes the result with BuildParsed. Whether
 * position is present, not its value, decides whether it is serialized, hashed or compared.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildTrainOpenReq : pb::GeneratedMessageLite<GuildTrainOpenReq, GuildTrainOpenReq.Builder> {
    private static readonly GuildTrainOpenReq defaultInstance = new GuildTrainOpenReq().MakeReadOnly();
    /// <summary>
    /// Single-entry name and tag arrays that let the parse loop turn the name position into tag 8,
    /// which is field 1 as a varint.
    /// </summary>
    private static readonly string[] _guildTrainOpenReqFieldNames = new string[] { "position" };
    private static readonly uint[] _guildTrainOpenReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Extension number under which this request is carried inside a Message; Msg is the typed
    /// handle for that extension.
    /// </summary>
    public const int MsgFieldNumber = 580;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildTrainOpenReq> Msg;

    private GuildTrainOpenReq() { }
    public static GuildTrainOpenReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildTrainOpenReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildTrainOpenReq ThisMessage {
      get { return this; }
    }

    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Only the Builder or the parse loop sets this flag. An unset position and a position of 0
    /// both read as 0 but are encoded and compared differently.
    /// </summary>
    private bool hasPosition;
    private int position_ = 0;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes field 1 only when it is present, so a message without position serializes to zero
    /// bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildTrainOpenReqFieldNames;
      if (hasPosition) {
        output.WriteInt32(1, field_names[0], Position);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// With position 7 the size is one tag byte plus one varint byte, 2 in all. A negative position
    /// needs a 10-byte varint, 11 in all, and a message without position has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Messages are equal only with the same presence and, if present, the same value; null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildTrainOpenReq other = obj as GuildTrainOpenReq;
      if (other == null) return false;
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("position", hasPosition, position_, writer);
    }

    /// <summary>
    /// Each overload creates a new Builder, merges the whole input and returns BuildParsed's
    /// message. The delimited forms read a length prefix first and stop after that many bytes.
    /// </summary>
    public static GuildTrainOpenReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildTrainOpenReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildTrainOpenReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildTrainOpenReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildTrainOpenReq, Builder> {
      private bool resultIsReadOnly;
      private GuildTrainOpenReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildTrainOpenReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: the first edit after construction, Clear or BuildPartial replaces the
      /// shared instance with a new one and merges the old field into it. The flag is cleared
      /// before MergeFrom because that call reaches PrepareBuilder again.
      /// </summary>
      private GuildTrainOpenReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildTrainOpenReq original = result;
          result = new GuildTrainOpenReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildTrainOpenReq MessageBeingBuilt {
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
      public override GuildTrainOpenReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildTrainOpenReq.DefaultInstance; }
      }
      /// <summary>
      /// Because the flag is set again here, later setters make a new copy and do not change the
      /// message already returned.
      /// </summary>
      public override GuildTrainOpenReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildTrainOpenReq) {
          return MergeFrom((GuildTrainOpenReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Position is copied only when other has it, so merging a message without position leaves a
      /// builder value such as 3 unchanged. DefaultInstance is skipped by reference before any
      /// copy.
      /// </summary>
      public override Builder MergeFrom(GuildTrainOpenReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildTrainOpenReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPosition) {
          Position = other.Position;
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
          // A zero tag that comes with a name is resolved through the name array: position maps to
          // 8, and any other name goes to ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildTrainOpenReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildTrainOpenReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // An unresolved zero tag is invalid and throws. An end-group tag ends a group-embedded
            // message, and any other unknown tag goes to ParseUnknownField.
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
              // ReadInt32 stores through the ref argument and its result becomes the presence
              // flag; a later tag 8 overwrites an earlier one.
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      /// <summary>
      /// Any int is accepted and marks the field present; ClearPosition below drops the flag and
      /// restores 0.
      /// </summary>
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
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static GuildTrainOpenReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
