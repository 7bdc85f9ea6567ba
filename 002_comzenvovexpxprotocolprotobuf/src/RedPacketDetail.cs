/*
 * Holds an immutable protocol-buffer message with an optional int32 total and a repeated list of
 * RedPacketHistory sharers, and converts it to and from the wire format. A Builder collects values
 * on a private instance. It copies the shared read-only instance on its first change, and
 * BuildPartial freezes that instance and hands it out. ParseFrom merges input into a fresh
 * Builder. WriteTo sizes the message first and then writes field 1 before field 2, and the
 * computed size is cached in the instance.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RedPacketDetail : pb::GeneratedMessageLite<RedPacketDetail, RedPacketDetail.Builder> {
    private static readonly RedPacketDetail defaultInstance = new RedPacketDetail().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order so the parser can binary-search them, and each
    /// entry lines up with the tag at the same index in the next array: "sharers" maps to 18 and
    /// "total" maps to 8.
    /// </summary>
    private static readonly string[] _redPacketDetailFieldNames = new string[] { "sharers", "total" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus the wire type: total is
    /// (1&lt;&lt;3)|0 = 8 as a varint, and sharers is (2&lt;&lt;3)|2 = 18 as a length-delimited
    /// message.
    /// </summary>
    private static readonly uint[] _redPacketDetailFieldTags = new uint[] { 18, 8 };

    private RedPacketDetail() { }
    public static RedPacketDetail DefaultInstance {
      get { return defaultInstance; }
    }
    public override RedPacketDetail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RedPacketDetail ThisMessage {
      get { return this; }
    }

    public const int TotalFieldNumber = 1;
    /// <summary>
    /// Set only by SetTotal or by parsing tag 8. It decides whether total is written, sized,
    /// hashed, compared and merged, so a total of 0 that was set is treated differently from one
    /// never set.
    /// </summary>
    private bool hasTotal;
    private int total_ = 0;
    public bool HasTotal {
      get { return hasTotal; }
    }
    public int Total {
      get { return total_; }
    }

    public const int SharersFieldNumber = 2;
    /// <summary>
    /// MakeReadOnly freezes this list when the message is built, so a built message's sharers stay
    /// as they were when it was built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> sharers_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> SharersList {
      get { return sharers_; }
    }
    public int SharersCount {
      get { return sharers_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RedPacketHistory GetSharers(int index) {
      return sharers_[index];
    }

    public override bool IsInitialized {
      get {
        // An empty list counts as initialized; otherwise every nested sharer must report itself
        // initialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.RedPacketHistory element in SharersList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first caches it here and, through ComputeMessageSize, in each sharer,
      // so the length prefix written before each sharer comes from a cached value.
      CalcSerializedSize();
      string[] field_names = _redPacketDetailFieldNames;
      if (hasTotal) {
        // Index 1 is "total" because the name array is in sorted order, not field-number order.
        output.WriteInt32(1, field_names[1], Total);
      }
      if (sharers_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], sharers_);
      }
    }

    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
    /// </summary>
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
      if (hasTotal) {
        // Example: a total of 300 costs one tag byte plus a two-byte varint, 3 bytes in all. A
        // negative total is sign-extended to a ten-byte varint and costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Total);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.RedPacketHistory element in SharersList) {
        // Each sharer adds its tag byte, a length prefix and the size of its own body.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR makes the hash ignore the order of sharers, and two equal sharers cancel each other
      // out; Equals below still compares the lists position by position.
      if (hasTotal) hash ^= total_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.RedPacketHistory i in sharers_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      RedPacketDetail other = obj as RedPacketDetail;
      if (other == null) return false;
      // Presence must match, and values are compared only when both sides have the field set.
      if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
      if (sharers_.Count != other.sharers_.Count) return false;
      for (int ix = 0; ix < sharers_.Count; ix++)
        if (!sharers_[ix].Equals(other.sharers_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("total", hasTotal, total_, writer);
      PrintField("sharers", sharers_, writer);
    }

    public static RedPacketDetail ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload fills a new Builder from the input and returns the result of
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RedPacketDetail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RedPacketDetail ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can follow one another
      // on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RedPacketDetail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private RedPacketDetail MakeReadOnly() {
      // Freezes the sharer list. The Builder stops writing to this instance because BuildPartial
      // sets resultIsReadOnly before calling this.
      sharers_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RedPacketDetail prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<RedPacketDetail, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or a built message.
      /// Every mutating method calls PrepareBuilder, which copies result before the first change.
      /// </summary>
      private bool resultIsReadOnly;
      private RedPacketDetail result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RedPacketDetail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom itself calls
      /// PrepareBuilder, which would otherwise copy again and recurse. Merging from the default
      /// instance returns at once and leaves the fresh empty instance.
      /// </summary>
      private RedPacketDetail PrepareBuilder() {
        if (resultIsReadOnly) {
          RedPacketDetail original = result;
          result = new RedPacketDetail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override RedPacketDetail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied by merging, so
      /// later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override RedPacketDetail DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.DefaultInstance; }
      }
      /// <summary>
      /// After this the builder treats result as shared, so a later setter copies it instead of
      /// changing the message already returned. A second call with no changes in between returns
      /// the same instance.
      /// </summary>
      public override RedPacketDetail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RedPacketDetail) {
          return MergeFrom((RedPacketDetail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(RedPacketDetail other) {
        // Merging the default instance adds nothing, so this returns before PrepareBuilder and a
        // shared result stays shared.
        if (other == global::com.zenvovex.px.protocol.protobuf.RedPacketDetail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          // A set total in other replaces this one; an unset total leaves this one alone.
          Total = other.Total;
        }
        if (other.sharers_.Count != 0) {
          // Sharers are appended, not replaced: merging 3 sharers into a builder holding 2 leaves
          // 5.
          result.sharers_.Add(other.sharers_);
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
          // A tag of 0 with a name means the input identified the field by name. The name is
          // mapped to its tag through the two sorted arrays, and names not found are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_redPacketDetailFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _redPacketDetailFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a nested group; any other
              // unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that becomes the presence flag. If
              // field 1 appears again, the later value overwrites the earlier one.
              result.hasTotal = input.ReadInt32(ref result.total_);
              break;
            }
            case 18: {
              // Parsed sharers are appended to the list using the RedPacketHistory default
              // instance as the template, so sharers spread across the input keep their order.
              input.ReadMessageArray(tag, field_name, result.sharers_, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public int Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      public Builder SetTotal(int value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> SharersList {
        // Reading this property runs PrepareBuilder, so the caller gets the builder's own mutable
        // list and can edit it directly.
        get { return PrepareBuilder().sharers_; }
      }
      public int SharersCount {
        get { return result.SharersCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.RedPacketHistory GetSharers(int index) {
        return result.GetSharers(index);
      }
      public Builder SetSharers(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory value) {
        // A null value throws before PrepareBuilder runs, so the failed call makes no copy and
        // leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An index outside 0..SharersCount-1 is rejected by the list indexer.
        result.sharers_[index] = value;
        return this;
      }
      public Builder SetSharers(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The stored sharer is the result of builderForValue.Build(), not the nested builder
        // itself.
        result.sharers_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSharers(global::com.zenvovex.px.protocol.protobuf.RedPacketHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sharers_.Add(value);
        return this;
      }
      public Builder AddSharers(global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sharers_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSharers(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> values) {
        PrepareBuilder();
        // Appends the items in enumeration order after any existing sharers.
        result.sharers_.Add(values);
        return this;
      }
      public Builder ClearSharers() {
        PrepareBuilder();
        result.sharers_.Clear();
        return this;
      }

    }
    static RedPacketDetail() {
      // Reading PBGuild.Descriptor forces that class's static initializer to run before this type
      // is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
