/*
 * Holds a request with two optional int32 fields, type (field 1) and id (field 2), and an optional
 * string context (field 3). Each field is paired with a has-flag that records whether it was set.
 * Built instances are not changed in place: edits go through the nested Builder, which copies the
 * shared read-only message on its first edit and marks its result read-only again in BuildPartial.
 * Parsing runs CreateBuilder, then MergeFrom over the input, then BuildParsed. Writing emits only
 * fields whose flag is set, in field-number order. The constant 428 and the static Msg field
 * describe this message as an extension of Message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ActivitySubmitReq : pb::GeneratedMessageLite<ActivitySubmitReq, ActivitySubmitReq.Builder> {
    /// <summary>
    /// Shared empty instance with every field unset. Builders start from it, and MergeFrom compares
    /// against it by reference to skip a merge that would add nothing.
    /// </summary>
    private static readonly ActivitySubmitReq defaultInstance = new ActivitySubmitReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser binary-searches them. Each name's
    /// tag sits at the same index in the tags array below.
    /// </summary>
    private static readonly string[] _activitySubmitReqFieldNames = new string[] { "context", "id", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type: type is
    /// 1&lt;&lt;3|0 = 8, id is 2&lt;&lt;3|0 = 16, and context is 3&lt;&lt;3|2 = 26, where 2 marks a
    /// length-delimited string.
    /// </summary>
    private static readonly uint[] _activitySubmitReqFieldTags = new uint[] { 26, 16, 8 };
    public const int MsgFieldNumber = 428;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ActivitySubmitReq> Msg;

    private ActivitySubmitReq() { }
    public static ActivitySubmitReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ActivitySubmitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ActivitySubmitReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type still reads 0 when unset, so HasType is the only way to tell an explicit 0 from an
    /// absent field.
    /// </summary>
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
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

    public const int ContextFieldNumber = 3;
    private bool hasContext;
    private string context_ = "";
    public bool HasContext {
      get { return hasContext; }
    }
    public string Context {
      get { return context_; }
    }

    /// <summary>
    /// No field is required, so any instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the cached size is in place before writing. field_names is
    /// in sorted order, not field order: index 2 is "type", 1 is "id" and 0 is "context".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _activitySubmitReqFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[1], Id);
      }
      if (hasContext) {
        output.WriteString(3, field_names[0], Context);
      }
    }

    /// <summary>
    /// -1 means not yet computed. After the first calculation, the stored sum is returned by both
    /// SerializedSize and CalcSerializedSize.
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
    /// Sums the encoded size of each set field, tag included. Unset fields add nothing, so an empty
    /// message has size 0. Example: with only Type = 5 set, the size is one tag byte plus one
    /// varint byte, which is 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (hasContext) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Context);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in each set field. Unset fields leave the hash
    /// unchanged, and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasContext) hash ^= context_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when each field has the same has-flag and, where the flag is
    /// set, the same value. An unset field's stored value is not compared.
    /// </summary>
    public override bool Equals(object obj) {
      ActivitySubmitReq other = obj as ActivitySubmitReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasContext != other.hasContext || (hasContext && !context_.Equals(other.context_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("context", hasContext, context_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload fills a fresh builder from the input and finishes with BuildParsed.
    /// </summary>
    public static ActivitySubmitReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivitySubmitReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static ActivitySubmitReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivitySubmitReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze here: the fields are value types and an immutable string.
    /// </summary>
    private ActivitySubmitReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivitySubmitReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ActivitySubmitReq, Builder> {
      /// <summary>
      /// True while result may be shared, as the default instance, a prototype or an already built
      /// message. Any edit must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private ActivitySubmitReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ActivitySubmitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: replaces a shared result with a fresh instance and copies the old
      /// fields into it. The flag is cleared before MergeFrom, so the PrepareBuilder call inside
      /// MergeFrom sees a private result and does not copy again.
      /// </summary>
      private ActivitySubmitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivitySubmitReq original = result;
          result = new ActivitySubmitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ActivitySubmitReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied, so edits
      /// through either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ActivitySubmitReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivitySubmitReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only and hands it out. A later setter on this builder then works on a
      /// new copy and leaves the returned message unchanged.
      /// </summary>
      public override ActivitySubmitReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivitySubmitReq) {
          return MergeFrom((ActivitySubmitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only the fields set in other overwrite this builder's values; fields unset in other keep
      /// their current values.
      /// </summary>
      public override Builder MergeFrom(ActivitySubmitReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivitySubmitReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasContext) {
          Context = other.Context;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Name-based input yields tag 0 plus a field name, and the name is mapped to its tag through
      /// the sorted names array. Example: "id" is found at index 1, which gives tag 16 and the id
      /// case. Names not in the array go to ParseUnknownField. Tag 0 without a name is rejected as
      /// invalid. An end-group tag ends this message's fields and returns control to an enclosing
      /// reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_activitySubmitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activitySubmitReqFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 writes straight into the field, and its return value becomes the
              // has-flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 26: {
              result.hasContext = input.ReadString(ref result.context_);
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
      /// <summary>
      /// Setting 0 still marks the field present, so it is written out and HasType reads true.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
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

      public bool HasContext {
        get { return result.hasContext; }
      }
      public string Context {
        get { return result.Context; }
        set { SetContext(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the builder
      /// untouched.
      /// </summary>
      public Builder SetContext(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContext = true;
        result.context_ = value;
        return this;
      }
      public Builder ClearContext() {
        PrepareBuilder();
        result.hasContext = false;
        result.context_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization before
    /// this type is first used. The comparison result is discarded.
    /// </summary>
    static ActivitySubmitReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
