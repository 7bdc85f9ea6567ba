/*
 * Holds a protocol-buffers message with two optional int32 fields, actId (field 1) and id (field
 * 2), each with a presence flag, and the Builder that fills them. ParseFrom creates a Builder,
 * lets its MergeFrom read the input tag by tag, then builds. WriteTo writes only the flagged
 * fields. The Builder edits its instance copy-on-write: it shares the default instance or a
 * prototype until its first write, and after a build it copies again before the next write, so a
 * built message never changes through its builder.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class WishPoolSetReq : pb::GeneratedMessageLite<WishPoolSetReq, WishPoolSetReq.Builder> {
    private static readonly WishPoolSetReq defaultInstance = new WishPoolSetReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order and index-aligned with _wishPoolSetReqFieldTags, because MergeFrom
    /// binary-searches this array by name and takes the tag at the same index; a new field needs
    /// both entries at its sorted position.
    /// </summary>
    private static readonly string[] _wishPoolSetReqFieldNames = new string[] { "actId", "id" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 for actId and 2&lt;&lt;3 = 16 for id.
    /// </summary>
    private static readonly uint[] _wishPoolSetReqFieldTags = new uint[] { 8, 16 };
    public const int MsgFieldNumber = 662;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.WishPoolSetReq> Msg;

    private WishPoolSetReq() { }
    public static WishPoolSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override WishPoolSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override WishPoolSetReq ThisMessage {
      get { return this; }
    }

    public const int ActIdFieldNumber = 1;
    /// <summary>
    /// The flag, not the value, decides whether the field is written, sized, hashed and compared,
    /// so an actId set to 0 differs from an actId not set.
    /// </summary>
    private bool hasActId;
    private int actId_ = 0;
    public bool HasActId {
      get { return hasActId; }
    }
    public int ActId {
      get { return actId_; }
    }

    public const int IdFieldNumber = 2;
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

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is dropped; the call only fills memoizedSerializedSize before the fields
      // go out.
      CalcSerializedSize();
      string[] field_names = _wishPoolSetReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[1], Id);
      }
    }

    /// <summary>
    /// -1 means not yet computed, since a real size is 0 or more. Nothing resets it, and the
    /// builder never writes to an instance it has handed out.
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
      if (hasActId) {
        // Each present field costs one tag byte plus its varint: ActId 5 adds 2 bytes and ActId
        // 300 adds 3. A negative value is sign-extended to 10 bytes, so it adds 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field; an Int32 hashes to its own
      // value, so a message with only actId 6 hashes to the type hash XOR 6.
      int hash = GetType().GetHashCode();
      if (hasActId) hash ^= actId_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      WishPoolSetReq other = obj as WishPoolSetReq;
      if (other == null) return false;
      // Presence must match before values are compared, so two messages that both lack a field are
      // equal on it.
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
      PrintField("id", hasId, id_, writer);
    }

    public static WishPoolSetReq ParseFrom(pb::ByteString data) {
      // Each overload creates a fresh Builder, merges the whole input into it and builds; they
      // differ only in the input source and the optional extension registry.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static WishPoolSetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static WishPoolSetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static WishPoolSetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only rests only on the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private WishPoolSetReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(WishPoolSetReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<WishPoolSetReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already built)
      /// and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private WishPoolSetReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(WishPoolSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Every mutating path calls this first. Example: for new Builder().SetActId(7), result is
      /// DefaultInstance, so a new instance replaces it, the default is merged in (an immediate
      /// return) and 7 is stored. The flag is cleared before MergeFrom(original) because that
      /// MergeFrom and its setters call PrepareBuilder again. With the flag still set, each of
      /// those calls would copy again and never return.
      /// </summary>
      private WishPoolSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          WishPoolSetReq original = result;
          result = new WishPoolSetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override WishPoolSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared by the clone too. A writable result is merged into a new
        // Builder, so edits through one builder never reach the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override WishPoolSetReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.WishPoolSetReq.DefaultInstance; }
      }
      /// <summary>
      /// The returned instance is then shared: after a build with actId 7, a SetId(3) copies first,
      /// so the built message still has id unset.
      /// </summary>
      public override WishPoolSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is WishPoolSetReq) {
          return MergeFrom((WishPoolSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(WishPoolSetReq other) {
        // Merging the default instance changes nothing, so it returns without a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.WishPoolSetReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and they overwrite: merging {id 4} into {actId
        // 1, id 2} yields {actId 1, id 4}.
        if (other.HasActId) {
          ActId = other.ActId;
        }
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
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from input that names its fields; the name is mapped to
          // its tag through the sorted names array. An unknown name is passed to ParseUnknownField
          // and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_wishPoolSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _wishPoolSetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 without a name is no valid field, and the parse ends with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other field numbers go to ParseUnknownField, so input carrying fields unknown here
              // still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool from ReadInt32 becomes the presence flag; if the field occurs twice, the
              // last value wins.
              result.hasActId = input.ReadInt32(ref result.actId_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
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
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        // Clearing also zeroes the value, matching a freshly constructed instance.
        result.actId_ = 0;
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
    static WishPoolSetReq() {
      // Reading PBMessage.Descriptor runs that type's static initialization before this class is
      // first used; the comparison result is dropped.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
