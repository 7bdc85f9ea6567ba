/*
 * Holds a request message with two optional integers and moves it to and from the protocol buffers
 * wire format. Type is field 1 and Id is field 2, each with a presence flag. Immutable instances
 * come from the nested Builder, which shares the default or a prototype instance until the first
 * change makes it copy. Every parse method creates a builder, merges the input into it and freezes
 * the outcome with BuildParsed. WriteTo and SerializedSize go the other way and emit only the
 * fields whose flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ActivityBuyReq : pb::GeneratedMessageLite<ActivityBuyReq, ActivityBuyReq.Builder> {
    /// <summary>
    /// Shared empty instance. Both flags are false, so it serializes to zero bytes, and new
    /// builders point at it until something is set.
    /// </summary>
    private static readonly ActivityBuyReq defaultInstance = new ActivityBuyReq().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal order, which the binary search in MergeFrom needs. Each
    /// name's wire tag sits at the same index in the tag array.
    /// </summary>
    private static readonly string[] _activityBuyReqFieldNames = new string[] { "id", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0: id is
    /// 2&lt;&lt;3 = 16 and type is 1&lt;&lt;3 = 8.
    /// </summary>
    private static readonly uint[] _activityBuyReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Number of the Msg extension, through which this message is attached to a Message.
    /// </summary>
    public const int MsgFieldNumber = 426;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ActivityBuyReq> Msg;

    private ActivityBuyReq() { }
    public static ActivityBuyReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ActivityBuyReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ActivityBuyReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 and an unset field stay
    /// distinguishable in Equals, WriteTo and merges.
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

    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _activityBuyReqFieldNames;
      if (hasType) {
        // The name array is sorted by name rather than by field number, so "type" is at index 1
        // and "id" at index 0.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[0], Id);
      }
    }

    /// <summary>
    /// Cached byte count, where -1 means not yet computed. The cache is never reset, so it holds
    /// only while the instance stays unchanged after its first size query.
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
    /// Adds a tag byte plus a varint for each present field. For example, Type 5 and Id 300 give
    /// 1+1 for field 1 and 1+2 for field 2, so 5 bytes in all. A negative value takes 10 value
    /// bytes because it is sign-extended to 64 bits.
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
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only present fields are mixed in, so messages that Equals calls equal also hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ActivityBuyReq other = obj as ActivityBuyReq;
      if (other == null) return false;
      // Both presence and value must match, so a field set to 0 is not equal to an unset field.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
    }

    /// <summary>
    /// The ParseFrom overloads differ only in their input source: a fresh builder merges the data
    /// and BuildParsed returns the frozen message. A zero tag without a name makes the merge throw.
    /// </summary>
    public static ActivityBuyReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityBuyReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then merge only that many bytes, so
    /// several messages can follow one another on one stream.
    /// </summary>
    public static ActivityBuyReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivityBuyReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both fields are value types, so there is nothing to freeze and the instance is returned as
    /// is.
    /// </summary>
    private ActivityBuyReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivityBuyReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ActivityBuyReq, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message, and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private ActivityBuyReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ActivityBuyReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before MergeFrom,
      /// so the nested PrepareBuilder call inside MergeFrom sees a private copy and does not
      /// recurse.
      /// </summary>
      private ActivityBuyReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivityBuyReq original = result;
          result = new ActivityBuyReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ActivityBuyReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Falls back to the shared default without allocating; the next change copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied, so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ActivityBuyReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivityBuyReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns result and marks it shared, so any later setter on this builder copies first and
      /// the returned message never changes.
      /// </summary>
      public override ActivityBuyReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivityBuyReq) {
          return MergeFrom((ActivityBuyReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ActivityBuyReq other) {
        // Merging the empty default would change nothing, so this path skips even the
        // copy-on-write step.
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivityBuyReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; fields absent there keep this builder's values.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input, storing known fields directly into
      /// result after the copy-on-write step.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its tag through the sorted name array, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_activityBuyReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activityBuyReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, and the
              // caller continues from there. Other unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the value by reference, and its return value sets the presence
              // flag. A field that repeats in the input overwrites the earlier value.
              result.hasType = input.ReadInt32(ref result.type_);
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

      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Setting a value marks the field present, even when the value is 0.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value back to 0, so Equals and WriteTo treat the field as
      /// never set.
      /// </summary>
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

    }
    /// <summary>
    /// Reads PBMessage.Descriptor and discards the comparison, so that PBMessage's type initializer
    /// has run before this type is used.
    /// </summary>
    static ActivityBuyReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
