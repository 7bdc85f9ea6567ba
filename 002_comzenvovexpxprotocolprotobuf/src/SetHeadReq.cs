/*
 * Defines SetHeadReq, an immutable protocol buffers message with one optional int32 field, head
 * (field 1), together with its Builder. Callers create it through Builder.SetHead or parse it with
 * the ParseFrom overloads. Every ParseFrom overload feeds Builder.MergeFrom(ICodedInputStream,
 * ExtensionRegistry) and then calls BuildParsed. The Builder shares its result with a read-only
 * message until the first change, when PrepareBuilder copies it, so the Builder does not alter a
 * built or default message. MsgFieldNumber and Msg let this message travel as an extension of
 * Message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SetHeadReq : pb::GeneratedMessageLite<SetHeadReq, SetHeadReq.Builder> {
    /// <summary>
    /// Shared empty message. New builders and Clear start from it, and MergeFrom recognizes it by
    /// reference as a source that adds nothing.
    /// </summary>
    private static readonly SetHeadReq defaultInstance = new SetHeadReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so MergeFrom can run BinarySearch on them. Each name's wire tag
    /// sits at the same index in _setHeadReqFieldTags.
    /// </summary>
    private static readonly string[] _setHeadReqFieldNames = new string[] { "head" };
    /// <summary>
    /// Tag 8 is (field 1 &lt;&lt; 3) | wire type 0 (varint), the value the parse switch matches for
    /// head.
    /// </summary>
    private static readonly uint[] _setHeadReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message sits as an extension of Message, paired with Msg
    /// below.
    /// </summary>
    public const int MsgFieldNumber = 722;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SetHeadReq> Msg;

    /// <summary>
    /// Private, so instances come only from DefaultInstance, the Builder or parsing.
    /// </summary>
    private SetHeadReq() { }
    public static SetHeadReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override SetHeadReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SetHeadReq ThisMessage {
      get { return this; }
    }

    public const int HeadFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from head_, so an explicit 0 differs from an absent field. WriteTo,
    /// Equals and GetHashCode all consult it.
    /// </summary>
    private bool hasHead;
    private int head_ = 0;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    /// <summary>
    /// Always true, because head is optional and there are no nested messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _setHeadReqFieldNames;
      // An unset head is left out of the output entirely, even though Head still reads 0.
      if (hasHead) {
        output.WriteInt32(1, field_names[0], Head);
      }
    }

    /// <summary>
    /// -1 means not yet computed. Real sizes are 0 or more, so the sentinel cannot clash with a
    /// result.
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
    /// Computes and caches the encoded byte count. For example, head = 5 gives 1 tag byte plus 1
    /// varint byte = 2. Head = -1 is sign-extended to a 10-byte varint, giving 11. An unset head
    /// gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Head);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in head only when it is present, matching
      // what Equals compares.
      int hash = GetType().GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      SetHeadReq other = obj as SetHeadReq;
      if (other == null) return false;
      // Two messages are equal when both lack head, or both have it with the same value. head_ is
      // not compared when unset.
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("head", hasHead, head_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload starts a new Builder, merges the whole input into it and returns
    /// what BuildParsed yields. The registry variants pass the registry on to unknown-field
    /// handling in MergeFrom.
    /// </summary>
    public static SetHeadReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SetHeadReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static SetHeadReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SetHeadReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged, since a message with only a scalar field has no collection
    /// to lock.
    /// </summary>
    private SetHeadReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance read-only, and its first change copies it through
    /// PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SetHeadReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<SetHeadReq, Builder> {
      /// <summary>
      /// True while result is shared (DefaultInstance, a prototype or an already built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SetHeadReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SetHeadReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every mutation. The flag is cleared before
      /// MergeFrom(original), so that call's own PrepareBuilder returns at once instead of copying
      /// again. If original is DefaultInstance, the merge returns immediately and result stays a
      /// fresh empty message.
      /// </summary>
      private SetHeadReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SetHeadReq original = result;
          result = new SetHeadReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override SetHeadReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops the current result without copying. The next change starts again from a copy of
      /// DefaultInstance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied, otherwise both
      /// builders would write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override SetHeadReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SetHeadReq.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared, so later setters on this builder copy it instead of
      /// changing the returned message.
      /// </summary>
      public override SetHeadReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// SetHeadReq instances take the typed merge below, and any other message type goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SetHeadReq) {
          return MergeFrom((SetHeadReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(SetHeadReq other) {
        // Merging the empty default would change nothing, so the copy in PrepareBuilder is skipped
        // as well.
        if (other == global::com.zenvovex.px.protocol.protobuf.SetHeadReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present head overwrites this builder's value. An unset head in other leaves it as
        // it was.
        if (other.HasHead) {
          Head = other.Head;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A name-keyed entry (tag 0 with a field
      /// name) is mapped to its numeric tag through the sorted name table, and unmatched names
      /// become unknown fields. When head appears more than once, the last value wins, because each
      /// read overwrites head_.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_setHeadReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _setHeadReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is invalid. An end-group tag ends this message inside an enclosing group. Any
          // other unrecognised tag is passed to ParseUnknownField.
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
              // ReadInt32's return value becomes the presence flag, so head counts as set only
              // when a value was read.
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      /// <summary>
      /// Setting 0 still marks head present, so it is written out and compared, unlike a cleared
      /// head.
      /// </summary>
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared message equals one where head was never
      /// set.
      /// </summary>
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialization before SetHeadReq is
    /// used. The comparison result itself is discarded.
    /// </summary>
    static SetHeadReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
