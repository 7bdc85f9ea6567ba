/*
 * Defines an immutable protocol-buffers response message with an optional int32 field, myRanking,
 * and a repeated list of ArenaRank entries, top, plus a Builder that produces it. Parsing goes
 * through a fresh Builder whose MergeFrom reads tags from the stream: myRanking overwrites and top
 * entries append. The Builder shares a read-only message until the first change, then copies it
 * into a private instance whose list can be modified. BuildPartial freezes that list and marks the
 * instance shared again. Serialization writes only a set myRanking and a non-empty list, and
 * caches the computed size.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaRankingListRes : pb::GeneratedMessageLite<ArenaRankingListRes, ArenaRankingListRes.Builder> {
    private static readonly ArenaRankingListRes defaultInstance = new ArenaRankingListRes().MakeReadOnly();
    /// <summary>
    /// These names pair by index with the tags below and must stay sorted ordinally for
    /// BinarySearch; "myRanking" sorts before "top" because 'm' precedes 't'.
    /// </summary>
    private static readonly string[] _arenaRankingListResFieldNames = new string[] { "myRanking", "top" };
    /// <summary>
    /// 8 = field 1 &lt;&lt; 3 | wire type 0 (varint); 18 = field 2 &lt;&lt; 3 | wire type 2
    /// (length-delimited message).
    /// </summary>
    private static readonly uint[] _arenaRankingListResFieldTags = new uint[] { 8, 18 };
    public const int MsgFieldNumber = 343;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaRankingListRes> Msg;

    private ArenaRankingListRes() { }
    public static ArenaRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaRankingListRes ThisMessage {
      get { return this; }
    }

    public const int MyRankingFieldNumber = 1;
    /// <summary>
    /// The presence flag separates an explicit 0 from an unset ranking; the repeated field has no
    /// flag, and an empty list counts as absent.
    /// </summary>
    private bool hasMyRanking;
    private int myRanking_ = 0;
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }

    public const int TopFieldNumber = 2;
    /// <summary>
    /// A PopsicleList stays mutable until MakeReadOnly freezes it; after that, adding to the list
    /// of a built or default instance is rejected.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaRank> top_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaRank>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaRank> TopList {
      get { return top_; }
    }
    public int TopCount {
      get { return top_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaRank GetTop(int index) {
      return top_[index];
    }

    public override bool IsInitialized {
      get {
        // Valid only if every ArenaRank entry is initialized; an empty list passes.
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaRank element in TopList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // For example, a MyRanking of 5 costs 2 bytes (tag plus a one-byte varint), while a negative
      // int32 is written as a 10-byte varint, 11 bytes in all.
      CalcSerializedSize();
      string[] field_names = _arenaRankingListResFieldNames;
      if (hasMyRanking) {
        output.WriteInt32(1, field_names[0], MyRanking);
      }
      if (top_.Count > 0) {
        // Each entry is written with tag 18, a length prefix and its body; an empty list writes
        // nothing.
        output.WriteMessageArray(2, field_names[1], top_);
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
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MyRanking);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaRank element in TopList) {
        // ComputeMessageSize counts each entry's tag, length prefix and body, so three entries add
        // three such sums.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      // XOR ignores the order of entries, while Equals compares them by position; equal messages
      // still get equal hashes, which is all GetHashCode must guarantee.
      foreach(global::com.zenvovex.px.protocol.protobuf.ArenaRank i in top_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ArenaRankingListRes other = obj as ArenaRankingListRes;
      if (other == null) return false;
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      // Lists must match in length and in order: the same entries in a different order are not
      // equal.
      if (top_.Count != other.top_.Count) return false;
      for (int ix = 0; ix < top_.Count; ix++)
        if (!top_[ix].Equals(other.top_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
      PrintField("top", top_, writer);
    }

    public static ArenaRankingListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private ArenaRankingListRes MakeReadOnly() {
      // Freezing the list is what makes a built message immutable; the int field has no setter
      // outside the Builder.
      top_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaRankingListRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaRankingListRes, Builder> {
      private bool resultIsReadOnly;
      private ArenaRankingListRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The new instance gets its own empty list, and merging the old message copies its entries
      /// into that list, so the shared message's frozen list is never touched.
      /// </summary>
      private ArenaRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaRankingListRes original = result;
          result = new ArenaRankingListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaRankingListRes MessageBeingBuilt {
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
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaRankingListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaRankingListRes.DefaultInstance; }
      }
      public override ArenaRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaRankingListRes) {
          return MergeFrom((ArenaRankingListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ArenaRankingListRes other) {
        // This is a reference test: merging the default instance is a no-op and does not force a
        // copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.top_.Count != 0) {
          // Repeated entries concatenate rather than replace; merging a message with 2 entries
          // into a builder holding 3 leaves 5, in that order.
          result.top_.Add(other.top_);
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
            int field_ordinal = global::System.Array.BinarySearch(_arenaRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaRankingListResFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 stores through the ref, and its return value becomes the presence flag;
              // a later tag 8 in the same input overwrites the earlier value.
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 18: {
              // Parsed ArenaRank entries are appended to the builder's private list, so entries
              // from repeated occurrences of tag 18 accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.top_, global::com.zenvovex.px.protocol.protobuf.ArenaRank.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasMyRanking {
        get { return result.hasMyRanking; }
      }
      public int MyRanking {
        get { return result.MyRanking; }
        set { SetMyRanking(value); }
      }
      public Builder SetMyRanking(int value) {
        PrepareBuilder();
        result.hasMyRanking = true;
        result.myRanking_ = value;
        return this;
      }
      public Builder ClearMyRanking() {
        PrepareBuilder();
        result.hasMyRanking = false;
        result.myRanking_ = 0;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaRank> TopList {
        // Calls PrepareBuilder first, so the caller receives the private mutable list; changes
        // made through it go straight into the message being built.
        get { return PrepareBuilder().top_; }
      }
      public int TopCount {
        // TopCount and GetTop read the current result without forcing a copy.
        get { return result.TopCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaRank GetTop(int index) {
        return result.GetTop(index);
      }
      public Builder SetTop(int index, global::com.zenvovex.px.protocol.protobuf.ArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; SetTop replaces an entry and never grows the
        // list.
        result.top_[index] = value;
        return this;
      }
      public Builder SetTop(int index, global::com.zenvovex.px.protocol.protobuf.ArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTop(global::com.zenvovex.px.protocol.protobuf.ArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Null entries are refused before anything changes, so the list never holds null through
        // AddTop or SetTop.
        result.top_.Add(value);
        return this;
      }
      public Builder AddTop(global::com.zenvovex.px.protocol.protobuf.ArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTop(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ArenaRank> values) {
        PrepareBuilder();
        // Appends every entry of values after the existing ones.
        result.top_.Add(values);
        return this;
      }
      public Builder ClearTop() {
        PrepareBuilder();
        // Empties only this builder's private copy; a message already built keeps its entries.
        result.top_.Clear();
        return this;
      }

    }
    static ArenaRankingListRes() {
      // Reads PBMessage.Descriptor and discards it, only so that PBMessage's static initialization
      // runs before this type is used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
