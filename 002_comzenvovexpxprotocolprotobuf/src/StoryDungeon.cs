/*
 * Holds an immutable protocol buffer message with an optional int id (field 1), a repeated list of
 * Act messages (field 2) and an optional int rewardMask (field 3). The two scalars carry has-flags
 * that control writing, sizing, hashing, equality and merging. The Act list is written only when
 * it is non-empty and is frozen once the message is built. The nested Builder shares a read-only
 * instance until the first edit, copies it into a new StoryDungeon through MergeFrom, and becomes
 * shared again after BuildPartial.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StoryDungeon : pb::GeneratedMessageLite<StoryDungeon, StoryDungeon.Builder> {
    private static readonly StoryDungeon defaultInstance = new StoryDungeon().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the binary search, so the order differs from field numbers: "acts"
    /// is index 0, "id" index 1 and "rewardMask" index 2.
    /// </summary>
    private static readonly string[] _storyDungeonFieldNames = new string[] { "acts", "id", "rewardMask" };
    /// <summary>
    /// Lined up with the names: 18 = (2 &lt;&lt; 3) | 2 for the length-delimited acts, 8 = (1
    /// &lt;&lt; 3) | 0 for the varint id, and 24 = (3 &lt;&lt; 3) | 0 for the varint rewardMask.
    /// </summary>
    private static readonly uint[] _storyDungeonFieldTags = new uint[] { 18, 8, 24 };

    private StoryDungeon() { }
    public static StoryDungeon DefaultInstance {
      get { return defaultInstance; }
    }
    public override StoryDungeon DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override StoryDungeon ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// An unset id reads as 0, the same as an explicit 0; only hasId separates them.
    /// </summary>
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int ActsFieldNumber = 2;
    /// <summary>
    /// Starts mutable, and MakeReadOnly freezes it. The builder's copy-on-write gives each new
    /// instance its own list.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Act> acts_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Act>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Act> ActsList {
      get { return acts_; }
    }
    public int ActsCount {
      get { return acts_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Act GetActs(int index) {
      return acts_[index];
    }

    public const int RewardMaskFieldNumber = 3;
    private bool hasRewardMask;
    /// <summary>
    /// An unset value reads as 0; only hasRewardMask shows whether it was set.
    /// </summary>
    private int rewardMask_ = 0;
    public bool HasRewardMask {
      get { return hasRewardMask; }
    }
    public int RewardMask {
      get { return rewardMask_; }
    }

    public override bool IsInitialized {
      get {
        // Only the Acts are checked, since the int fields need nothing further; an empty list
        // passes.
        foreach (global::com.zenvovex.px.protocol.protobuf.Act element in ActsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _storyDungeonFieldNames;
      // Fields are written in field-number order, while field_names is indexed by the sorted name
      // table, so index 1 is "id", 0 is "acts" and 2 is "rewardMask".
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (acts_.Count > 0) {
        // An empty Act list writes nothing, not even a tag.
        output.WriteMessageArray(2, field_names[0], acts_);
      }
      if (hasRewardMask) {
        output.WriteInt32(3, field_names[2], RewardMask);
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
      if (hasId) {
        // An int32 costs one tag byte plus its varint. For example, an id of 5 takes 2 bytes, but
        // a negative id is sign-extended to ten varint bytes and takes 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Act element in ActsList) {
        // Each Act adds its tag, length prefix and body to the total.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasRewardMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardMask);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR of the type hash and the present fields. Act order does not change the hash, a
      // repeated identical Act cancels itself, and a scalar set to 0 adds nothing, though Equals
      // still separates these cases.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Act i in acts_)
        hash ^= i.GetHashCode();
      if (hasRewardMask) hash ^= rewardMask_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      StoryDungeon other = obj as StoryDungeon;
      if (other == null) return false;
      // Scalars are compared only when both sides have them set; the Act lists must match in
      // length and element by element, in order.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (acts_.Count != other.acts_.Count) return false;
      for (int ix = 0; ix < acts_.Count; ix++)
        if (!acts_[ix].Equals(other.acts_[ix])) return false;
      if (hasRewardMask != other.hasRewardMask || (hasRewardMask && !rewardMask_.Equals(other.rewardMask_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("acts", acts_, writer);
      PrintField("rewardMask", hasRewardMask, rewardMask_, writer);
    }

    public static StoryDungeon ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryDungeon ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryDungeon ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoryDungeon ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private StoryDungeon MakeReadOnly() {
      // Freezes the Act list so the built message cannot be edited through ActsList.
      acts_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoryDungeon prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<StoryDungeon, Builder> {
      private bool resultIsReadOnly;
      private StoryDungeon result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoryDungeon cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every edit. The first edit after construction, Clear or
      /// BuildPartial copies the shared original into a new instance through MergeFrom. The flag is
      /// cleared first so the inner PrepareBuilder call does not copy again.
      /// </summary>
      private StoryDungeon PrepareBuilder() {
        if (resultIsReadOnly) {
          StoryDungeon original = result;
          result = new StoryDungeon();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StoryDungeon MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared again; a private one is copied so the two builders don't
        // edit one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override StoryDungeon DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoryDungeon.DefaultInstance; }
      }
      public override StoryDungeon BuildPartial() {
        // A shared result is returned as is. Otherwise the Act list is frozen and the builder
        // marks its result shared, so later edits copy first.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoryDungeon) {
          return MergeFrom((StoryDungeon) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(StoryDungeon other) {
        // Returns before PrepareBuilder, so merging the empty default does not force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.StoryDungeon.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalars overwrite the builder's values and Acts are appended. Example: a builder
        // with id 1 and 2 acts, merged with a message carrying id 7 and 1 act, ends with id 7 and
        // 3 acts.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.acts_.Count != 0) {
          result.acts_.Add(other.acts_);
        }
        if (other.HasRewardMask) {
          RewardMask = other.RewardMask;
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
          // A reader that supplies field names reports tag 0 plus the name. For example,
          // "rewardMask" is found at index 2 and becomes 24, while unmatched names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyDungeonFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyDungeonFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Reached only for tag 0 with no field name, which is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the loop and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes into id_ by reference, and its bool result becomes the has-flag;
              // case 24 below does the same for rewardMask.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Appends each parsed Act to the existing list, using Act.DefaultInstance as the
              // prototype, so repeated occurrences of tag 18 accumulate.
              input.ReadMessageArray(tag, field_name, result.acts_, global::com.zenvovex.px.protocol.protobuf.Act.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasRewardMask = input.ReadInt32(ref result.rewardMask_);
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
        // The setter goes through SetId, so assigning also marks the field present.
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
        // Resets both the flag and the value, matching a field that was never set.
        result.id_ = 0;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Act> ActsList {
        // Goes through PrepareBuilder, so the caller gets this builder's private, mutable list,
        // and edits made through it go straight into the message being built.
        get { return PrepareBuilder().acts_; }
      }
      public int ActsCount {
        // Reads from result without copying, since counting makes no edit.
        get { return result.ActsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Act GetActs(int index) {
        return result.GetActs(index);
      }
      public Builder SetActs(int index, global::com.zenvovex.px.protocol.protobuf.Act value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing element; the index must already be inside the list.
        result.acts_[index] = value;
        return this;
      }
      public Builder SetActs(int index, global::com.zenvovex.px.protocol.protobuf.Act.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build finishes the sub-builder, so the list holds completed Acts.
        result.acts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActs(global::com.zenvovex.px.protocol.protobuf.Act value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.acts_.Add(value);
        return this;
      }
      public Builder AddActs(global::com.zenvovex.px.protocol.protobuf.Act.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.acts_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeActs(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Act> values) {
        PrepareBuilder();
        // Appends every item of values after the current Acts.
        result.acts_.Add(values);
        return this;
      }
      public Builder ClearActs() {
        PrepareBuilder();
        result.acts_.Clear();
        return this;
      }

      public bool HasRewardMask {
        get { return result.hasRewardMask; }
      }
      public int RewardMask {
        get { return result.RewardMask; }
        // The setter goes through SetRewardMask, so assigning also marks the field present.
        set { SetRewardMask(value); }
      }
      public Builder SetRewardMask(int value) {
        PrepareBuilder();
        result.hasRewardMask = true;
        result.rewardMask_ = value;
        return this;
      }
      public Builder ClearRewardMask() {
        PrepareBuilder();
        result.hasRewardMask = false;
        // Resets both the flag and the value, matching a field that was never set.
        result.rewardMask_ = 0;
        return this;
      }

    }
    static StoryDungeon() {
      // Reads PBDungeon.Descriptor only so that PBDungeon is initialized when StoryDungeon is
      // first used; the result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBDungeon.Descriptor, null);
    }
  }
}
