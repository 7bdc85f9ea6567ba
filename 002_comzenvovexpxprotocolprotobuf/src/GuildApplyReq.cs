/*
 * Defines a protocol-buffers lite message that carries one optional int32, guildId, and a mutable
 * Builder that produces immutable instances. To read one, a static ParseFrom overload creates a
 * Builder, merges the input through MergeFrom(ICodedInputStream, ExtensionRegistry), and finishes
 * with BuildParsed. To write one, a caller uses CreateBuilder, sets fields and builds; WriteTo
 * then emits only fields whose has-flag is set, using the size cached by CalcSerializedSize. The
 * Builder shares its starting message until the first change and then copies it, so later builder
 * calls never modify a message it has already returned.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildApplyReq : pb::GeneratedMessageLite<GuildApplyReq, GuildApplyReq.Builder> {
    private static readonly GuildApplyReq defaultInstance = new GuildApplyReq().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, because MergeFrom binary-searches them.
    /// _guildApplyReqFieldTags runs parallel to this array, so index 0 maps "guildId" to tag 8,
    /// which is field 1 with varint wire type (1 &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly string[] _guildApplyReqFieldNames = new string[] { "guildId" };
    private static readonly uint[] _guildApplyReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Number under which this message is attached to Message through the Msg extension.
    /// </summary>
    public const int MsgFieldNumber = 522;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildApplyReq> Msg;

    private GuildApplyReq() { }
    public static GuildApplyReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildApplyReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildApplyReq ThisMessage {
      get { return this; }
    }

    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// hasGuildId tracks presence separately from the value, so WriteTo, Equals and GetHashCode can
    /// tell an explicit 0 from an unset field.
    /// </summary>
    private bool hasGuildId;
    private int guildId_ = 0;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialized and BuildParsed has nothing to
    /// reject on that ground.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the cached size is filled before any bytes are written. The
    /// field is written only when its has-flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildApplyReqFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[0], GuildId);
      }
    }

    /// <summary>
    /// -1 marks a size that has not been computed yet; any real size is 0 or more.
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
    /// Computes the size once and caches it. Example: guildId 5 costs ComputeInt32Size(1, 5) = 1
    /// tag byte + 1 varint byte = 2. A negative guildId is sign-extended to a 10-byte varint, which
    /// gives 11. An instance with nothing set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The hash is seeded from the runtime type, and the value is mixed in only when it is
      // present.
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildApplyReq other = obj as GuildApplyReq;
      if (other == null) return false;
      // Presence must match before values are compared, so guildId set to 0 is not equal to
      // guildId unset.
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder, MergeFrom on the input, then
    /// BuildParsed. The overloads differ only in input type and in whether an extension registry is
    /// passed.
    /// </summary>
    public static GuildApplyReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplyReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplyReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildApplyReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The only field is a scalar, so there is nothing to freeze. BuildPartial still calls this to
    /// finish the instance.
    /// </summary>
    private GuildApplyReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildApplyReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildApplyReq, Builder> {
      /// <summary>
      /// While this is true, result may be shared with DefaultInstance or with another message and
      /// must not be written. PrepareBuilder swaps in a private copy before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildApplyReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default without copying it; the copy is made on the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildApplyReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again. With the flag
      /// already false, the second call returns at once instead of copying again.
      /// </summary>
      private GuildApplyReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildApplyReq original = result;
          result = new GuildApplyReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildApplyReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Discards any changes by pointing back at the shared default instead of clearing fields in
      /// place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is immutable, so the clone can share it. A result still under
      /// construction is copied through MergeFrom, so the two builders never write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildApplyReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildApplyReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns the held instance directly when nothing was changed. Otherwise it marks the result
      /// read-only, so a later setter on this builder goes through PrepareBuilder and copies rather
      /// than altering the message just returned.
      /// </summary>
      public override GuildApplyReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Any other message type is handed to the base class MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildApplyReq) {
          return MergeFrom((GuildApplyReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildApplyReq other) {
        // The default has no field set, so merging it would change nothing, and the copy is
        // skipped. Fields that are set in other overwrite the values here.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildApplyReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A tag of 0 that comes with a field name
      /// is mapped back to its numeric tag through the sorted names. Names that are not found are
      /// skipped with ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildApplyReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildApplyReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag that is still 0 is malformed and throws. An end-group tag returns so the
          // enclosing group can resume. Any other unrecognised tag goes to ParseUnknownField.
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
              // ReadInt32 writes the value straight into result, which PrepareBuilder has already
              // made private, and its success result becomes the has-flag. If tag 8 appears more
              // than once, the later value wins.
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      /// <summary>
      /// Setters and ClearGuildId go through PrepareBuilder first, so they never touch a message
      /// already returned by BuildPartial.
      /// </summary>
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        // Clearing resets the value to the same 0 default, so a cleared field matches one that was
        // never set.
        result.guildId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialization before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static GuildApplyReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
