/*
 * Defines the ActivityItem message, with three optional fields (id and progress as int32, got as
 * bool), and its Builder on the Google.ProtocolBuffers lite runtime. Each field keeps a presence
 * flag next to its value. Only fields whose flag is set are written, counted in the size, hashed,
 * compared or merged. A Builder starts from a shared read-only instance and copies it on the first
 * write, so sealed messages are never changed, and parsing fills that copy straight from the
 * stream by tag number. The serialized size is computed once and memoized.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ActivityItem : pb::GeneratedMessageLite<ActivityItem, ActivityItem.Builder> {
    /// <summary>
    /// Instance with no field set. Builders start from it, and merging it is skipped by a reference
    /// check.
    /// </summary>
    private static readonly ActivityItem defaultInstance = new ActivityItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in MergeFrom, and each tag sits at the
    /// same index as its name: got is 24, id is 8, progress is 16. A tag is the field number
    /// shifted left three bits plus wire type 0 for varints, so id is 1 &lt;&lt; 3 = 8.
    /// </summary>
    private static readonly string[] _activityItemFieldNames = new string[] { "got", "id", "progress" };
    private static readonly uint[] _activityItemFieldTags = new uint[] { 24, 8, 16 };

    private ActivityItem() { }
    public static ActivityItem DefaultInstance {
      get { return defaultInstance; }
    }
    public override ActivityItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ActivityItem ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence flag. Id returns 0 whether or not the field was set, so HasId is the only way to
    /// tell an unset id from an explicit 0.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int ProgressFieldNumber = 2;
    private bool hasProgress;
    private int progress_ = 0;
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }

    public const int GotFieldNumber = 3;
    private bool hasGot;
    private bool got_ = false;
    public bool HasGot {
      get { return hasGot; }
    }
    public bool Got {
      get { return got_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written.
      CalcSerializedSize();
      string[] field_names = _activityItemFieldNames;
      // Indexes into field_names follow the sorted name order, not the field numbers: id uses
      // index 1, progress index 2 and got index 0. Fields are still written in field-number order.
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasProgress) {
        output.WriteInt32(2, field_names[2], Progress);
      }
      if (hasGot) {
        output.WriteBool(3, field_names[0], Got);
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

    /// <summary>
    /// Adds each set field's tag plus its varint value. Example: Id 300 and Got true give 1 + 2
    /// bytes for the id and 1 + 1 for got, 5 bytes in all. A negative int32 value costs 10 bytes
    /// after its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      if (hasGot) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Got);
      }
      // Cached for later calls. This is valid because a built message does not change.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields are mixed into the hash, which keeps it in step with Equals.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      if (hasGot) hash ^= got_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ActivityItem other = obj as ActivityItem;
      if (other == null) return false;
      // Presence must match as well as value. An id set to 0 is not equal to an id that was never
      // set, even though both read as 0.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if (hasGot != other.hasGot || (hasGot && !got_.Equals(other.got_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each field's name, presence flag and value are passed to the base PrintField.
      PrintField("id", hasId, id_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("got", hasGot, got_, writer);
    }

    public static ActivityItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivityItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Scalar fields need no freezing, so sealing only returns this.
    /// </summary>
    private ActivityItem MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivityItem prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ActivityItem, Builder> {
      private bool resultIsReadOnly;
      private ActivityItem result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ActivityItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Before the first write, replaces the shared instance with a new one and copies its set
      /// fields in through MergeFrom. The flag is cleared first, so that nested call does not run
      /// this step again.
      /// </summary>
      private ActivityItem PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivityItem original = result;
          result = new ActivityItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ActivityItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result may back both builders. A private one is copied, so later edits on
      /// either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ActivityItem DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivityItem.DefaultInstance; }
      }
      /// <summary>
      /// Seals result and marks it read-only. Later setters then copy it rather than change the
      /// returned message.
      /// </summary>
      public override ActivityItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivityItem) {
          return MergeFrom((ActivityItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Set fields of other overwrite this builder's values, and unset ones leave them alone.
      /// Merging the default returns at once.
      /// </summary>
      public override Builder MergeFrom(ActivityItem other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivityItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.HasGot) {
          Got = other.Got;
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
          // Input that reports a field by name yields tag 0. The name's index in the sorted table
          // gives the numeric tag; for example, progress maps to 16. Unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_activityItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activityItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of the read becomes the presence flag. Repeated occurrences
              // overwrite the value, so the last one wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 24: {
              result.hasGot = input.ReadBool(ref result.got_);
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
        set { SetId(value); }
      }
      /// <summary>
      /// Setting any value, 0 included, marks the field present, so it will be written.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is neither written nor compared.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public int Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      public Builder SetProgress(int value) {
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }

      public bool HasGot {
        get { return result.hasGot; }
      }
      public bool Got {
        get { return result.Got; }
        set { SetGot(value); }
      }
      /// <summary>
      /// The flag is set even for false, so an explicit false is written and differs from an unset
      /// got.
      /// </summary>
      public Builder SetGot(bool value) {
        PrepareBuilder();
        result.hasGot = true;
        result.got_ = value;
        return this;
      }
      public Builder ClearGot() {
        PrepareBuilder();
        result.hasGot = false;
        result.got_ = false;
        return this;
      }

    }
    static ActivityItem() {
      // Reads PBActivity.Descriptor only so that PBActivity's static initialization runs before
      // this type is used. The result of the comparison is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
  }
}
