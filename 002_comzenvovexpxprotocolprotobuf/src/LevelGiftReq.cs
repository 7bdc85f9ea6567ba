/*
 * Holds a request message with one int32 at field 1. It also declares Msg, a static extension of
 * Message under field number 666. Data enters through ParseFrom, which runs a fresh Builder's
 * MergeFrom and then BuildParsed. Data leaves through WriteTo, which writes ActId only when its
 * presence flag is set. The Builder shares a read-only message until the first change, then copies
 * it. The static constructor reads PBMessage's descriptor before first use.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LevelGiftReq : pb::GeneratedMessageLite<LevelGiftReq, LevelGiftReq.Builder> {
    private static readonly LevelGiftReq defaultInstance = new LevelGiftReq().MakeReadOnly();
    /// <summary>
    /// With a single name, the lookup in MergeFrom can only match "actId", which maps to tag 8
    /// (field 1 as a varint).
    /// </summary>
    private static readonly string[] _levelGiftReqFieldNames = new string[] { "actId" };
    private static readonly uint[] _levelGiftReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// This is the number under which the message is attached to Message as an extension. It is
    /// unrelated to ActIdFieldNumber, which numbers a field inside this message.
    /// </summary>
    public const int MsgFieldNumber = 666;
    /// <summary>
    /// Static and not readonly. Its type ties Message as the container to LevelGiftReq as the
    /// extension value.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.LevelGiftReq> Msg;

    private LevelGiftReq() { }
    public static LevelGiftReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override LevelGiftReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LevelGiftReq ThisMessage {
      get { return this; }
    }

    public const int ActIdFieldNumber = 1;
    private bool hasActId;
    /// <summary>
    /// Defaults to 0. HasActId distinguishes an explicit 0 from an absent field.
    /// </summary>
    private int actId_ = 0;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Runs the size calculation so the cached size is ready. Nothing written below depends on
      // the result.
      CalcSerializedSize();
      string[] field_names = _levelGiftReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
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
      if (hasActId) {
        // Example: ActId 300 is a two-byte varint, so the field costs 1 tag byte + 2 = 3 bytes. An
        // absent ActId leaves the size at 0.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Equal messages always produce the same hash, as required alongside Equals. ActId 0 hashes
      // to 0, so it leaves the type hash unchanged.
      if (hasActId) hash ^= actId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      LevelGiftReq other = obj as LevelGiftReq;
      if (other == null) return false;
      // Different presence makes the messages unequal even when both backing values are 0.
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
    }

    public static LevelGiftReq ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload works the same way: a fresh builder merges the input, then
      // BuildParsed finishes it. The ExtensionRegistry variants pass the registry on to field
      // parsing.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LevelGiftReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftReq ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a varint length prefix first, so several messages can follow one
      // another in a single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LevelGiftReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private LevelGiftReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LevelGiftReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LevelGiftReq, Builder> {
      /// <summary>
      /// False only after PrepareBuilder has swapped in a private instance. Setters may then write
      /// into result directly.
      /// </summary>
      private bool resultIsReadOnly;
      private LevelGiftReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LevelGiftReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Before any change, swaps a shared result for a new instance and merges the old values into
      /// it. The flag is cleared first so the nested MergeFrom does not try to copy again.
      /// </summary>
      private LevelGiftReq PrepareBuilder() {
        if (resultIsReadOnly) {
          LevelGiftReq original = result;
          result = new LevelGiftReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override LevelGiftReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Clear goes back to sharing the default instance rather than resetting fields, so the
        // next setter allocates a fresh copy.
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
      public override LevelGiftReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.LevelGiftReq.DefaultInstance; }
      }
      public override LevelGiftReq BuildPartial() {
        // If nothing has changed since the last build, the same instance is returned again.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LevelGiftReq) {
          return MergeFrom((LevelGiftReq) other);
        } else {
          // Messages of any other type are handed to the base class's MergeFrom.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LevelGiftReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.LevelGiftReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_levelGiftReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _levelGiftReqFieldTags[field_ordinal];
            else {
              // An unmatched name keeps tag 0. continue skips the switch, so this path does not
              // throw InvalidTag.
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
              // Only tag 8 is read as ActId. Field 1 arriving with another wire type has a
              // different tag and falls into the default case.
              result.hasActId = input.ReadInt32(ref result.actId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasActId {
        get { return result.hasActId; }
      }
      public int ActId {
        get { return result.ActId; }
        set { SetActId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values. The presence flag is set even when
      /// the value equals the default.
      /// </summary>
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so WriteTo and the size calculation leave the field
      /// out.
      /// </summary>
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initializer to run first. The
    /// comparison result is thrown away.
    /// </summary>
    static LevelGiftReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
