/*
 * Defines a small protobuf-lite message that carries one optional int32 id (field 1), along with
 * the Builder that creates it. The ParseFrom and ParseDelimitedFrom overloads create a fresh
 * Builder, merge the input into it and finish with BuildParsed. WriteTo first caches the
 * serialized size and then writes the id only when it is present. The Builder works copy-on-write:
 * it first points at the shared default or at a prototype, and PrepareBuilder swaps in a private
 * instance before the first write, so messages already handed out are not changed by later builder
 * edits.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildRedPacketCaptureReq : pb::GeneratedMessageLite<GuildRedPacketCaptureReq, GuildRedPacketCaptureReq.Builder> {
    /// <summary>
    /// Shared instance with no id set. New builders and Clear point at it, and the typed MergeFrom
    /// returns early when it is given this exact reference.
    /// </summary>
    private static readonly GuildRedPacketCaptureReq defaultInstance = new GuildRedPacketCaptureReq().MakeReadOnly();
    /// <summary>
    /// Runs parallel to the tag array below, so index i in each array describes the same field. The
    /// parser looks names up with Array.BinarySearch, which needs them sorted by ordinal
    /// comparison; a single entry always is.
    /// </summary>
    private static readonly string[] _guildRedPacketCaptureReqFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag 8 is (field 1 &lt;&lt; 3) | wire type 0, which is the varint encoding used for int32.
    /// </summary>
    private static readonly uint[] _guildRedPacketCaptureReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 582;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildRedPacketCaptureReq> Msg;

    private GuildRedPacketCaptureReq() { }
    public static GuildRedPacketCaptureReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildRedPacketCaptureReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildRedPacketCaptureReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. An id set explicitly to 0 is still written,
    /// compared and printed, while an absent id is skipped.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Computing the size first fills the memo, so any size lookup made during writing costs
    /// nothing extra. When the id is absent, nothing is written and the encoding is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildRedPacketCaptureReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Real sizes are never negative, so the sentinel
    /// cannot clash with a stored value.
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
    /// Example: an id of 5 takes 1 tag byte plus 1 varint byte, so 2 bytes. A negative id is
    /// sign-extended to a 10-byte varint, so 11 bytes. The result is stored and reused on later
    /// calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and mixes in the id only when it is present. Because
    /// 0.GetHashCode() is 0, an absent id and an id set to 0 hash the same, even though Equals
    /// tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildRedPacketCaptureReq other = obj as GuildRedPacketCaptureReq;
      if (other == null) return false;
      // Presence must match first. The values are compared only when both messages carry an id.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }

    public static GuildRedPacketCaptureReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildRedPacketCaptureReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything. Immutability depends on the Builder's
    /// resultIsReadOnly flag, which forces a copy before any later edit.
    /// </summary>
    private GuildRedPacketCaptureReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacketCaptureReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildRedPacketCaptureReq, Builder> {
      /// <summary>
      /// True while result may be shared, meaning it is the default, a prototype or an already
      /// built message, so it must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacketCaptureReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketCaptureReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator runs first. A shared result is replaced by a new
      /// instance, and the old values are merged into it. The flag is cleared before MergeFrom so
      /// that MergeFrom's own PrepareBuilder call does not copy a second time.
      /// </summary>
      private GuildRedPacketCaptureReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketCaptureReq original = result;
          result = new GuildRedPacketCaptureReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildRedPacketCaptureReq MessageBeingBuilt {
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
      public override GuildRedPacketCaptureReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildRedPacketCaptureReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result as shared before returning it, so further edits on this builder make a copy
      /// instead of changing the returned message.
      /// </summary>
      public override GuildRedPacketCaptureReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketCaptureReq) {
          return MergeFrom((GuildRedPacketCaptureReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildRedPacketCaptureReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildRedPacketCaptureReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; an absent id leaves the
        // current id unchanged.
        if (other.HasId) {
          Id = other.Id;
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
        // Each pass reads one tag, and the loop ends when ReadTag reports no more input. If field
        // 1 appears more than once, each occurrence overwrites the last, so the last one wins.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketCaptureReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketCaptureReqFieldTags[field_ordinal];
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
              // An end-group tag closes an enclosing group, so parsing stops here and returns
              // control to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialisation run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static GuildRedPacketCaptureReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
