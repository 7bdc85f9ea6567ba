/*
 * Holds an immutable protocol buffer message whose only content is a repeated list of StoryDungeon
 * messages at field 1. The list is a PopsicleList that gets frozen when the message is built. The
 * nested Builder shares a read-only instance until the first edit, then copies it into a new
 * StoryData and works on that copy. BuildPartial freezes the copy's list and marks the builder
 * shared again. ParseFrom sends wire data through the Builder's tag loop, which appends the
 * elements read for tag 10, and the serialized size is cached after the first computation.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StoryData : pb::GeneratedMessageLite<StoryData, StoryData.Builder> {
    private static readonly StoryData defaultInstance = new StoryData().MakeReadOnly();
    /// <summary>
    /// This is a one-entry name table, kept beside _storyDataFieldTags for the same binary search
    /// that the multi-field messages use.
    /// </summary>
    private static readonly string[] _storyDataFieldNames = new string[] { "story" };
    /// <summary>
    /// 10 = (1 &lt;&lt; 3) | 2, field 1 with the length-delimited wire type used for embedded
    /// messages.
    /// </summary>
    private static readonly uint[] _storyDataFieldTags = new uint[] { 10 };

    private StoryData() { }
    public static StoryData DefaultInstance {
      get { return defaultInstance; }
    }
    public override StoryData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override StoryData ThisMessage {
      get { return this; }
    }

    public const int StoryFieldNumber = 1;
    /// <summary>
    /// Starts mutable, and MakeReadOnly freezes it. Because the builder's copy-on-write step gives
    /// each new instance its own list, a built message's list is never the one a builder later
    /// edits.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.StoryDungeon> story_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.StoryDungeon>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.StoryDungeon> StoryList {
      // Returns the backing list itself, not a copy, and it is frozen once the message is built.
      get { return story_; }
    }
    public int StoryCount {
      get { return story_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoryDungeon GetStory(int index) {
      // An index outside 0 to StoryCount - 1 fails in the list indexer.
      return story_[index];
    }

    public override bool IsInitialized {
      get {
        // An empty list counts as initialized; otherwise every dungeon must be initialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.StoryDungeon element in StoryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _storyDataFieldNames;
      // An empty list writes nothing at all, not even a tag.
      if (story_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], story_);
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
      // Each element costs its tag, a length prefix and its body. Example: two dungeons of 5 bytes
      // each give 2 × (1 + 1 + 5) = 14.
      foreach (global::com.zenvovex.px.protocol.protobuf.StoryDungeon element in StoryList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR ignores order, so reordered lists hash alike. A dungeon that appears twice cancels
      // itself, so [a, a] hashes like an empty list; Equals still tells these apart by count and
      // position.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.StoryDungeon i in story_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      StoryData other = obj as StoryData;
      if (other == null) return false;
      // Equality depends on order: both lists need the same length and equal elements at every
      // index.
      if (story_.Count != other.story_.Count) return false;
      for (int ix = 0; ix < story_.Count; ix++)
        if (!story_[ix].Equals(other.story_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("story", story_, writer);
    }

    public static StoryData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoryData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private StoryData MakeReadOnly() {
      // Freezes the list so the built message's contents cannot be edited through StoryList.
      story_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoryData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<StoryData, Builder> {
      private bool resultIsReadOnly;
      private StoryData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoryData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every edit. The first edit after construction, Clear or
      /// BuildPartial appends the shared original's dungeons into the new instance's empty list,
      /// and from then on the builder edits that private copy.
      /// </summary>
      private StoryData PrepareBuilder() {
        if (resultIsReadOnly) {
          StoryData original = result;
          result = new StoryData();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // left set, that inner call would start a second copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StoryData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Returns to the shared default without allocating; the next edit creates a new StoryData.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared again; a private one is copied so the two builders don't
        // edit one list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override StoryData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoryData.DefaultInstance; }
      }
      public override StoryData BuildPartial() {
        // A shared result is returned as is. Otherwise the builder freezes the list and marks its
        // result shared, so later edits copy first instead of changing the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoryData) {
          return MergeFrom((StoryData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(StoryData other) {
        // Returns before PrepareBuilder, so merging the empty default does not force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.StoryData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.story_.Count != 0) {
          // Appends rather than replaces: a builder holding 2 dungeons merged with a message
          // holding 3 ends with 5, with its own 2 first.
          result.story_.Add(other.story_);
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
          // A reader that supplies field names reports tag 0 plus the name; "story" maps to tag
          // 10, and any other name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyDataFieldTags[field_ordinal];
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
            case 10: {
              // Appends what it reads to the existing list, using StoryDungeon.DefaultInstance as
              // the prototype for each element, so repeated occurrences of tag 10 accumulate.
              input.ReadMessageArray(tag, field_name, result.story_, global::com.zenvovex.px.protocol.protobuf.StoryDungeon.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.StoryDungeon> StoryList {
        // Goes through PrepareBuilder, so the caller gets this builder's private, mutable list,
        // and edits made through it go straight into the message being built.
        get { return PrepareBuilder().story_; }
      }
      public int StoryCount {
        // Reads from result without copying, because counting makes no edit.
        get { return result.StoryCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoryDungeon GetStory(int index) {
        return result.GetStory(index);
      }
      public Builder SetStory(int index, global::com.zenvovex.px.protocol.protobuf.StoryDungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing element only; the index must already be inside the list.
        result.story_[index] = value;
        return this;
      }
      public Builder SetStory(int index, global::com.zenvovex.px.protocol.protobuf.StoryDungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build finishes the sub-builder, so the list holds completed messages.
        result.story_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStory(global::com.zenvovex.px.protocol.protobuf.StoryDungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.story_.Add(value);
        return this;
      }
      public Builder AddStory(global::com.zenvovex.px.protocol.protobuf.StoryDungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.story_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStory(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.StoryDungeon> values) {
        PrepareBuilder();
        // Appends every item of values after the current elements.
        result.story_.Add(values);
        return this;
      }
      public Builder ClearStory() {
        PrepareBuilder();
        result.story_.Clear();
        return this;
      }

    }
    static StoryData() {
      // Reads PBDungeon.Descriptor only so that PBDungeon is initialized when StoryData is first
      // used; the result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBDungeon.Descriptor, null);
    }
  }
}
