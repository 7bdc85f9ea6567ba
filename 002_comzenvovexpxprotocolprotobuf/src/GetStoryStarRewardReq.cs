/*
 * Defines an immutable request message with two optional 32-bit integer fields, dungeonId (field
 * 1) and index (field 2), and a Builder that creates and fills instances. Callers either set
 * values on a Builder and build, or call a static ParseFrom overload, which merges wire data into
 * a fresh Builder and builds from it. The Builder shares one read-only instance until its first
 * write, then copies it into a private mutable one, so a message it has handed out is not changed
 * by later edits. Each field has a has-flag, and serialization, equality, hashing and merging act
 * only on fields whose flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetStoryStarRewardReq : pb::GeneratedMessageLite<GetStoryStarRewardReq, GetStoryStarRewardReq.Builder> {
    /// <summary>
    /// Shared empty instance: each new Builder starts from it, and merging from it returns at once
    /// without changes.
    /// </summary>
    private static readonly GetStoryStarRewardReq defaultInstance = new GetStoryStarRewardReq().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order and run parallel to the tag array below. The parser
    /// binary-searches this array, so a new name must keep that order and have its tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _getStoryStarRewardReqFieldNames = new string[] { "dungeonId", "index" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus the wire type: 8 is field 1 and 16
    /// is field 2, both varint.
    /// </summary>
    private static readonly uint[] _getStoryStarRewardReqFieldTags = new uint[] { 8, 16 };
    public const int MsgFieldNumber = 246;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GetStoryStarRewardReq> Msg;

    private GetStoryStarRewardReq() { }
    public static GetStoryStarRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GetStoryStarRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GetStoryStarRewardReq ThisMessage {
      get { return this; }
    }

    public const int DungeonIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set 0 can be told apart from an
    /// unset field, which also reads as 0.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_ = 0;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }

    public const int IndexFieldNumber = 2;
    private bool hasIndex;
    private int index_ = 0;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. Only fields whose has-flag is set are written, in
      // field-number order.
      CalcSerializedSize();
      string[] field_names = _getStoryStarRewardReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[0], DungeonId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
      }
    }

    /// <summary>
    /// A value of -1 means not yet computed. The cached value stays valid because the Builder
    /// copies an instance before changing it once it has been handed out.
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
    /// Sums the encoded size of each present field, tag included. An instance with neither field
    /// set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value. For example, dungeonId 3 with
      // index 3 cancels to the type hash alone, the same as an empty message, while Equals still
      // tells the two apart.
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetStoryStarRewardReq other = obj as GetStoryStarRewardReq;
      if (other == null) return false;
      // The has-flags must match, and the values are compared only when the field is present, so
      // unset fields are ignored.
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("index", hasIndex, index_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload creates a new Builder, merges the input into it and returns what
    /// BuildParsed gives.
    /// </summary>
    public static GetStoryStarRewardReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then that many bytes as one message, so several messages can
    /// follow one another in a stream.
    /// </summary>
    public static GetStoryStarRewardReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetStoryStarRewardReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. The Builder tracks read-only state with its resultIsReadOnly
    /// flag, not the message.
    /// </summary>
    private GetStoryStarRewardReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetStoryStarRewardReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GetStoryStarRewardReq, Builder> {
      /// <summary>
      /// True while result may be shared with callers or other builders. Every write first goes
      /// through PrepareBuilder, which copies it.
      /// </summary>
      private bool resultIsReadOnly;
      private GetStoryStarRewardReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetStoryStarRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: a shared instance is replaced by a new one, and its set fields are
      /// copied over. The flag is cleared before MergeFrom because MergeFrom sets fields through
      /// the setters, which call back here and would otherwise copy again in a loop.
      /// </summary>
      private GetStoryStarRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GetStoryStarRewardReq original = result;
          result = new GetStoryStarRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GetStoryStarRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops the current values by pointing back at the shared default. Nothing is copied until
      /// the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing. A
      /// mutable result is copied so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GetStoryStarRewardReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GetStoryStarRewardReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only and hands it out. Later setter calls on this Builder copy it
      /// first, so the returned message keeps its values.
      /// </summary>
      public override GetStoryStarRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetStoryStarRewardReq) {
          return MergeFrom((GetStoryStarRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite values here. Fields absent in other leave this
      /// Builder's values unchanged.
      /// </summary>
      public override Builder MergeFrom(GetStoryStarRewardReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GetStoryStarRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends. A tag of 0 together with a name means the input is keyed
      /// by field name, and the name is mapped to its wire tag through the two parallel arrays.
      /// Unknown names go to ParseUnknownField and are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getStoryStarRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getStoryStarRewardReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 without a field name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field, and its return value sets the has-flag.
              // If field 1 appears twice, the later value wins.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and restores 0, so it is left out of output, equality and hashing.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }

      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

    }
    static GetStoryStarRewardReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
