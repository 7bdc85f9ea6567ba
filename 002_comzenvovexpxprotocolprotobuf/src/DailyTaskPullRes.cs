/*
 * Defines a response message holding a repeated list of ActivityItem under field 1, carried as
 * extension number 441 of Message. Built instances are immutable: MakeReadOnly freezes the list.
 * The nested Builder works on a private copy made by PrepareBuilder on its first change and
 * freezes it again in BuildPartial. Parsing goes through Builder.MergeFrom, which appends every
 * field-1 entry to the list. WriteTo and CalcSerializedSize encode the same list back, and Equals,
 * GetHashCode and IsInitialized each walk it item by item.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DailyTaskPullRes : pb::GeneratedMessageLite<DailyTaskPullRes, DailyTaskPullRes.Builder> {
    /// <summary>
    /// Shared empty instance with a frozen list. Builders start from it without copying until their
    /// first change.
    /// </summary>
    private static readonly DailyTaskPullRes defaultInstance = new DailyTaskPullRes().MakeReadOnly();
    /// <summary>
    /// Name-to-tag table for readers that report fields by name. The name "tasks" maps to tag 10,
    /// which is field 1 shifted left by 3 (8) plus wire type 2 for length-delimited data. The names
    /// must stay ordinally sorted for the binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _dailyTaskPullResFieldNames = new string[] { "tasks" };
    private static readonly uint[] _dailyTaskPullResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 441;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.DailyTaskPullRes> Msg;

    private DailyTaskPullRes() { }
    public static DailyTaskPullRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override DailyTaskPullRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override DailyTaskPullRes ThisMessage {
      get { return this; }
    }

    public const int TasksFieldNumber = 1;
    /// <summary>
    /// The list is filled while a Builder owns the instance and becomes read-only in MakeReadOnly.
    /// TasksList exposes that same list.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ActivityItem> tasks_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ActivityItem>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ActivityItem> TasksList {
      get { return tasks_; }
    }
    public int TasksCount {
      get { return tasks_.Count; }
    }
    /// <summary>
    /// Throws for any index outside 0 to TasksCount - 1, as list indexing does.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.ActivityItem GetTasks(int index) {
      return tasks_[index];
    }

    public override bool IsInitialized {
      get {
        // An empty list counts as initialized. Otherwise, every item must report itself
        // initialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.ActivityItem element in TasksList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes sizes first so that each item's size, which is needed for the length prefix
      // written before it, is known before any bytes go out.
      CalcSerializedSize();
      string[] field_names = _dailyTaskPullResFieldNames;
      // An empty list writes nothing, so an empty response encodes to zero bytes.
      if (tasks_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], tasks_);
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
      foreach (global::com.zenvovex.px.protocol.protobuf.ActivityItem element in TasksList) {
        // Each item costs its tag byte, a varint length and its body. For example, an item with a
        // 5-byte body adds 1 + 1 + 5 = 7.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Combining item hashes with XOR ignores order while Equals does not. Equal lists still give
      // equal hashes, so the two stay consistent.
      foreach(global::com.zenvovex.px.protocol.protobuf.ActivityItem i in tasks_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      DailyTaskPullRes other = obj as DailyTaskPullRes;
      if (other == null) return false;
      // The lists must match in length and then item by item, in the same order.
      if (tasks_.Count != other.tasks_.Count) return false;
      for (int ix = 0; ix < tasks_.Count; ix++)
        if (!tasks_[ix].Equals(other.tasks_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("tasks", tasks_, writer);
    }

    public static DailyTaskPullRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DailyTaskPullRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static DailyTaskPullRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static DailyTaskPullRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private DailyTaskPullRes MakeReadOnly() {
      // Freezes the list so the built message cannot change through TasksList.
      tasks_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DailyTaskPullRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<DailyTaskPullRes, Builder> {
      private bool resultIsReadOnly;
      private DailyTaskPullRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DailyTaskPullRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write, because result may be DefaultInstance or a prototype that other code also
      /// holds. A new instance is made and the old list is merged in. The flag is cleared before
      /// that merge so the merge's own PrepareBuilder call returns at once.
      /// </summary>
      private DailyTaskPullRes PrepareBuilder() {
        if (resultIsReadOnly) {
          DailyTaskPullRes original = result;
          result = new DailyTaskPullRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override DailyTaskPullRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by both builders; a writable one is copied so later edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override DailyTaskPullRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.DailyTaskPullRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns the current result. The next change through this builder copies it
      /// again, so the returned message keeps its contents.
      /// </summary>
      public override DailyTaskPullRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is DailyTaskPullRes) {
          return MergeFrom((DailyTaskPullRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(DailyTaskPullRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.DailyTaskPullRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields merge by appending. For example, merging a message with 2 tasks into a
        // builder holding 3 leaves 5, with the builder's own tasks first.
        if (other.tasks_.Count != 0) {
          result.tasks_.Add(other.tasks_);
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
        // The loop ends when ReadTag returns false at the end of input. A tag of 0 with a name is
        // looked up in the sorted name table and replaced by its numeric tag. Names not in the
        // table are passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_dailyTaskPullResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _dailyTaskPullResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is not valid on the wire. Names that matched nothing were already
              // handled above, so this case only sees a genuine 0.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group and has reached its end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses ActivityItem messages into the builder's own list, using
              // ActivityItem.DefaultInstance as the template for each one. Each occurrence
              // appends, so repeated entries accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.tasks_, global::com.zenvovex.px.protocol.protobuf.ActivityItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder first so that edits through the returned list go to this builder's
      /// own copy and not to a shared instance.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ActivityItem> TasksList {
        get { return PrepareBuilder().tasks_; }
      }
      public int TasksCount {
        // Reading needs no copy, so it goes straight to the current result.
        get { return result.TasksCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ActivityItem GetTasks(int index) {
        return result.GetTasks(index);
      }
      public Builder SetTasks(int index, global::com.zenvovex.px.protocol.protobuf.ActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_[index] = value;
        return this;
      }
      public Builder SetTasks(int index, global::com.zenvovex.px.protocol.protobuf.ActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the item at this call and stores the built message in place of the existing
        // entry.
        result.tasks_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTasks(global::com.zenvovex.px.protocol.protobuf.ActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tasks_.Add(value);
        return this;
      }
      public Builder AddTasks(global::com.zenvovex.px.protocol.protobuf.ActivityItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tasks_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTasks(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ActivityItem> values) {
        PrepareBuilder();
        // Appends the given values in order to the builder's own list.
        result.tasks_.Add(values);
        return this;
      }
      public Builder ClearTasks() {
        PrepareBuilder();
        result.tasks_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that class's static initialization before this type is
    /// first used.
    /// </summary>
    static DailyTaskPullRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
