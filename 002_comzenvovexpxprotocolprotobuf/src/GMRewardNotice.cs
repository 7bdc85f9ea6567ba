/*
 * Defines a protocol-buffer message that holds a repeated list of Article messages under field 1,
 * together with its builder. The builder appends Articles one at a time, from Article builders,
 * from other notices, or from a coded stream. On build it freezes the list so the finished message
 * cannot be edited. A notice counts as initialized only when every Article in it is. Each Article
 * is serialized as its own length-delimited field 1 entry, and equality compares the lists element
 * by element in order.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GMRewardNotice : pb::GeneratedMessageLite<GMRewardNotice, GMRewardNotice.Builder> {
    private static readonly GMRewardNotice defaultInstance = new GMRewardNotice().MakeReadOnly();
    private static readonly string[] _gMRewardNoticeFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _gMRewardNoticeFieldTags = new uint[] { 10 };
    /// <summary>
    /// This is the extension number under which the notice is attached to Message through Msg.
    /// </summary>
    public const int MsgFieldNumber = 501;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GMRewardNotice> Msg;

    private GMRewardNotice() { }
    public static GMRewardNotice DefaultInstance {
      get { return defaultInstance; }
    }
    public override GMRewardNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GMRewardNotice ThisMessage {
      get { return this; }
    }

    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// The list starts empty and writable; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> rewards_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    /// <summary>
    /// Returns the list object itself rather than a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
      return rewards_[index];
    }

    public override bool IsInitialized {
      get {
        // An empty list counts as initialized. A single uninitialized Article makes the whole
        // notice uninitialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _gMRewardNoticeFieldNames;
      // With no Articles, nothing at all is written for field 1.
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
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
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
        // Each Article costs its tag, its length as a varint, and its body. For example, three
        // Articles of 4 bytes each give 3 × (1 + 1 + 4) = 18 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR does not depend on order, so [a, b] and [b, a] hash alike even though Equals tells
      // them apart.
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GMRewardNotice other = obj as GMRewardNotice;
      if (other == null) return false;
      // Lists of different length differ at once. Otherwise each pair at the same position must be
      // equal, so order matters.
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++)
        if (!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }

    public static GMRewardNotice ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload feeds its source into a new builder and builds the notice. The
      // registry, where given, reaches the Article parser and unknown-field handling.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GMRewardNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GMRewardNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GMRewardNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GMRewardNotice MakeReadOnly() {
      // Freezes the list so that the built message's RewardsList cannot be changed by later
      // writes.
      rewards_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GMRewardNotice prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GMRewardNotice, Builder> {
      /// <summary>
      /// Set while result is shared (the default, a prototype, or an already built notice) and must
      /// be copied before the list is touched.
      /// </summary>
      private bool resultIsReadOnly;
      private GMRewardNotice result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GMRewardNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private GMRewardNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          GMRewardNotice original = result;
          result = new GMRewardNotice();
          resultIsReadOnly = false;
          // The flag is cleared before the merge, which re-enters PrepareBuilder. The merge then
          // copies the old list's Articles into the new instance's own list, so the shared
          // original is left untouched.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GMRewardNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A writable result is this builder's private copy, so the clone merges its Articles
          // into a new builder instead of sharing the list.
          return new Builder().MergeFrom(result);
        }
      }
      public override GMRewardNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GMRewardNotice.DefaultInstance; }
      }
      public override GMRewardNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        // Freezing the list here also makes read-only any list reference obtained earlier through
        // the builder's RewardsList.
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GMRewardNotice) {
          return MergeFrom((GMRewardNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GMRewardNotice other) {
        // Merging the default instance adds nothing, so no copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.GMRewardNotice.DefaultInstance) return this;
        PrepareBuilder();
        // Merging appends. A builder holding [a] merged with a notice holding [b, c] ends with [a,
        // b, c], and duplicates are kept.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gMRewardNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gMRewardNoticeFieldTags[field_ordinal];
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
            case 10: {
              // Each tag 10 entry is read as an Article and appended to the list. Entries spread
              // through the stream are therefore gathered in arrival order after any Articles
              // already present.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
        // Calls PrepareBuilder, so the caller gets this builder's own writable list and may edit
        // it directly. After BuildPartial that list object belongs to the built message and is
        // frozen, so fetch it again before making further edits.
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        // Reads go to result without copying, because reading does not change the shared instance.
        get { return result.RewardsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
        return result.GetRewards(index);
      }
      public Builder SetRewards(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged
        // and makes no copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist (0 to RewardsCount - 1). This replaces an entry and never
        // grows the list.
        result.rewards_[index] = value;
        return this;
      }
      public Builder SetRewards(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The Article is built at call time, and the built message is what gets stored.
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends at the end of the list, after any Articles merged or parsed earlier.
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRewards(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        // Appends the values in enumeration order after the existing entries.
        result.rewards_.Add(values);
        return this;
      }
      public Builder ClearRewards() {
        PrepareBuilder();
        // Empties only this builder's own list; after PrepareBuilder, a message built earlier
        // keeps its separate, frozen list.
        result.rewards_.Clear();
        return this;
      }

    }
    static GMRewardNotice() {
      // Reading PBMessage.Descriptor runs that type's static initialization before this class is
      // used; the comparison result is ignored.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
