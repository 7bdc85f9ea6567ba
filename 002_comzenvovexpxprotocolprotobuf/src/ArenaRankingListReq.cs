/*
 * Defines an immutable protocol-buffers request message with one optional boolean field, needTop,
 * and a Builder that produces it. Instances come from the Builder or from the static ParseFrom
 * overloads, which create a builder, merge input into it and call BuildParsed. The Builder works
 * copy-on-write: it first shares a read-only message, copies it into a private mutable one on the
 * first change, and hands that instance out frozen from BuildPartial. Serialization writes field 1
 * only when it has been set, and the computed size is cached in the message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaRankingListReq : pb::GeneratedMessageLite<ArenaRankingListReq, ArenaRankingListReq.Builder> {
    private static readonly ArenaRankingListReq defaultInstance = new ArenaRankingListReq().MakeReadOnly();
    /// <summary>
    /// Index i of this name array pairs with index i of the tag array below; it must stay sorted
    /// ordinally, because parsing looks names up with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _arenaRankingListReqFieldNames = new string[] { "needTop" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): 1
    /// &lt;&lt; 3 | 0 = 8.
    /// </summary>
    private static readonly uint[] _arenaRankingListReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 342;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaRankingListReq> Msg;

    private ArenaRankingListReq() { }
    public static ArenaRankingListReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaRankingListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaRankingListReq ThisMessage {
      get { return this; }
    }

    public const int NeedTopFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicitly set false differs from an
    /// unset field; WriteTo, Equals, GetHashCode and PrintTo all check it.
    /// </summary>
    private bool hasNeedTop;
    private bool needTop_ = false;
    public bool HasNeedTop {
      get { return hasNeedTop; }
    }
    public bool NeedTop {
      get { return needTop_; }
    }

    public override bool IsInitialized {
      get {
        // There are no required fields, so any instance, even an empty one, counts as initialized.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. With the flag set, the field costs one tag byte plus
      // one value byte, so the size is 2; with it unset, nothing is written and the size is 0.
      CalcSerializedSize();
      string[] field_names = _arenaRankingListReqFieldNames;
      if (hasNeedTop) {
        output.WriteBool(1, field_names[0], NeedTop);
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
      if (hasNeedTop) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, NeedTop);
      }
      // The cache is never reset, so it relies on the message not changing after its size is first
      // computed.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value's hash is mixed in only when the field is set, matching Equals, which ignores
      // the stored value of an unset field.
      if (hasNeedTop) hash ^= needTop_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ArenaRankingListReq other = obj as ArenaRankingListReq;
      if (other == null) return false;
      // Two messages differ if only one has the field, or if both have it with different values.
      if (hasNeedTop != other.hasNeedTop || (hasNeedTop && !needTop_.Equals(other.needTop_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("needTop", hasNeedTop, needTop_, writer);
    }

    public static ArenaRankingListReq ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a fresh builder, MergeFrom on the input,
      // then BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a varint length prefix first, so several messages can follow each
      // other on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaRankingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private ArenaRankingListReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaRankingListReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaRankingListReq, Builder> {
      private bool resultIsReadOnly;
      private ArenaRankingListReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts by sharing the default instance read-only; nothing is copied until a change calls
        // PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaRankingListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original), so the
      /// PrepareBuilder call inside MergeFrom returns at once instead of recursing.
      /// </summary>
      private ArenaRankingListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaRankingListReq original = result;
          result = new ArenaRankingListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaRankingListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A shared result can be shared again, but a private one is copied by merging, so the
          // two builders never change the same message.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaRankingListReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaRankingListReq.DefaultInstance; }
      }
      public override ArenaRankingListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result as shared before returning it, so a later setter on this builder copies
        // first and leaves the returned message unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaRankingListReq) {
          return MergeFrom((ArenaRankingListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ArenaRankingListReq other) {
        // This is a reference test: merging the default instance changes nothing and skips the
        // copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaRankingListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNeedTop) {
          NeedTop = other.NeedTop;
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
          // A zero tag with a field name means the stream identifies fields by name; the name is
          // mapped to its tag, for example "needTop" to 8, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaRankingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaRankingListReqFieldTags[field_ordinal];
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
                // An end-group tag ends this message when it is parsed as a group, leaving the
                // rest of the stream to the caller.
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores the value through the ref, and its return value becomes the
              // presence flag.
              result.hasNeedTop = input.ReadBool(ref result.needTop_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasNeedTop {
        get { return result.hasNeedTop; }
      }
      public bool NeedTop {
        get { return result.NeedTop; }
        set { SetNeedTop(value); }
      }
      public Builder SetNeedTop(bool value) {
        PrepareBuilder();
        result.hasNeedTop = true;
        result.needTop_ = value;
        return this;
      }
      public Builder ClearNeedTop() {
        PrepareBuilder();
        result.hasNeedTop = false;
        // Resets both the flag and the value to false, so a cleared builder equals one that was
        // never set.
        result.needTop_ = false;
        return this;
      }

    }
    static ArenaRankingListReq() {
      // Reads PBMessage.Descriptor and discards it, only so that PBMessage's static initialization
      // runs before this type is used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
