/*
 * Encodes, decodes and builds a message with one optional int32 field, actId, on the
 * Google.ProtocolBuffers lite runtime; the message exposes only getters, and every change goes
 * through its nested Builder. The Builder shares the default instance or a prototype until its
 * first change, when PrepareBuilder copies it into a private instance. BuildPartial hands that
 * instance out and marks it shared again, so later changes copy first. Each static ParseFrom runs
 * a fresh builder's MergeFrom over the input and then builds. WriteTo and SerializedSize both skip
 * the field unless hasActId is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetPopcornReq : pb::GeneratedMessageLite<GetPopcornReq, GetPopcornReq.Builder> {
    /// <summary>
    /// Shared empty message behind DefaultInstance; new builders start from it, and MergeFrom
    /// treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly GetPopcornReq defaultInstance = new GetPopcornReq().MakeReadOnly();
    /// <summary>
    /// Names for input that identifies fields by name, looked up with Array.BinarySearch in
    /// MergeFrom, so they must stay in ordinal order and match the tag array index by index.
    /// </summary>
    private static readonly string[] _getPopcornReqFieldNames = new string[] { "actId" };
    /// <summary>
    /// 8 is field 1 with the varint wire type, (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _getPopcornReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 660;
    /// <summary>
    /// Typed as an extension of Message that carries this message, under the field number in
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GetPopcornReq> Msg;

    /// <summary>
    /// Private, so instances are created only inside this class and its Builder.
    /// </summary>
    private GetPopcornReq() { }
    public static GetPopcornReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GetPopcornReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GetPopcornReq ThisMessage {
      get { return this; }
    }

    public const int ActIdFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so an explicit 0 and an unset field differ: both read
    /// as 0 through ActId, but only a set field is written, hashed, compared and merged.
    /// </summary>
    private bool hasActId;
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

    /// <summary>
    /// Fills the size cache first; an unset message writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _getPopcornReqFieldNames;
      if (hasActId) {
        output.WriteInt32(1, field_names[0], ActId);
      }
    }

    /// <summary>
    /// -1 marks "not computed yet"; a real size is never negative, so the sentinel cannot clash
    /// with one.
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
    /// Sums the encoded size of present fields and caches it. Example: actId = 5 costs 1 tag byte
    /// plus 1 varint byte, 2 in all; a negative actId is sign-extended to 10 varint bytes, giving
    /// 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasActId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Folds in actId only when set, in step with Equals, so equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasActId) hash ^= actId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetPopcornReq other = obj as GetPopcornReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both have the field with different values; two
      // messages without the field are equal.
      if (hasActId != other.hasActId || (hasActId && !actId_.Equals(other.actId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actId", hasActId, actId_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload builds a new builder, merges the whole input into it and returns
    /// the result of BuildParsed.
    /// </summary>
    public static GetPopcornReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetPopcornReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then only that many bytes, so several messages can follow one
    /// another on a stream.
    /// </summary>
    public static GetPopcornReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetPopcornReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag, not this method, keeps a
    /// handed-out message from being changed.
    /// </summary>
    private GetPopcornReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetPopcornReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GetPopcornReq, Builder> {
      /// <summary>
      /// True while result may be shared with others (default instance, prototype or a built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GetPopcornReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetPopcornReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every change. The flag is cleared before
      /// MergeFrom(original), so the PrepareBuilder call inside MergeFrom does nothing instead of
      /// recursing; when original is the default instance, MergeFrom returns at once and the new
      /// instance stays empty.
      /// </summary>
      private GetPopcornReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GetPopcornReq original = result;
          result = new GetPopcornReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GetPopcornReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again at no cost; a private one is copied, so the two builders
      /// never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GetPopcornReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GetPopcornReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared and returns it, so a later setter on this builder copies instead
      /// of altering the message already handed out; a second call with no changes in between
      /// returns the same instance.
      /// </summary>
      public override GetPopcornReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type go to the typed overload; any other type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetPopcornReq) {
          return MergeFrom((GetPopcornReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GetPopcornReq other) {
        // Only fields present in other overwrite this builder's values; absent ones leave them as
        // they are.
        if (other == global::com.zenvovex.px.protocol.protobuf.GetPopcornReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActId) {
          ActId = other.ActId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input; a field seen twice keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its wire tag, and an unknown name is passed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getPopcornReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getPopcornReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is never valid on the wire, so parsing fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning control
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasActId takes ReadInt32's return value, so it is set only when a value was read.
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
      /// Sets presence even for 0, so SetActId(0) puts the field on the wire while a new builder
      /// does not.
      /// </summary>
      public Builder SetActId(int value) {
        PrepareBuilder();
        result.hasActId = true;
        result.actId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value to the state of a new message.
      /// </summary>
      public Builder ClearActId() {
        PrepareBuilder();
        result.hasActId = false;
        result.actId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialisation before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static GetPopcornReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
