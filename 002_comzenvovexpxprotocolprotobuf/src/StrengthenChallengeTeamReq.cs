/*
 * Defines a protobuf lite request message with three optional fields: an int32 date (field 1), a
 * repeated int32 list indexs (field 2) and a bool toNext (field 3). A Builder creates and fills
 * it. Static ParseFrom overloads run input through a fresh Builder's MergeFrom and BuildParsed.
 * WriteTo emits date and toNext only when their presence flags are set, and indexs only when it
 * has elements. The Builder shares a read-only instance until its first change, then copies it in
 * PrepareBuilder; BuildPartial freezes the indexs list so built messages stay unchanged. Msg and
 * MsgFieldNumber pair the type with extension number 324 on Message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StrengthenChallengeTeamReq : pb::GeneratedMessageLite<StrengthenChallengeTeamReq, StrengthenChallengeTeamReq.Builder> {
    private static readonly StrengthenChallengeTeamReq defaultInstance = new StrengthenChallengeTeamReq().MakeReadOnly();
    /// <summary>
    /// Parallel arrays for name-keyed input. BinarySearch needs the names in ordinal order, which
    /// "date" &lt; "indexs" &lt; "toNext" keeps. Tags 8, 16 and 24 are fields 1, 2 and 3 with the
    /// varint wire type.
    /// </summary>
    private static readonly string[] _strengthenChallengeTeamReqFieldNames = new string[] { "date", "indexs", "toNext" };
    private static readonly uint[] _strengthenChallengeTeamReqFieldTags = new uint[] { 8, 16, 24 };
    public const int MsgFieldNumber = 324;
    /// <summary>
    /// Extension object matching MsgFieldNumber. This class does not assign it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq> Msg;

    private StrengthenChallengeTeamReq() { }
    public static StrengthenChallengeTeamReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override StrengthenChallengeTeamReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override StrengthenChallengeTeamReq ThisMessage {
      get { return this; }
    }

    public const int DateFieldNumber = 1;
    /// <summary>
    /// Presence flag. Date is written, hashed and compared only when this is set, so an unset date
    /// differs from one set to 0.
    /// </summary>
    private bool hasDate;
    private int date_ = 0;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }

    public const int IndexsFieldNumber = 2;
    /// <summary>
    /// The repeated field has no presence flag: an empty list means absent. The public IndexsList
    /// hands out a read-only wrapper over it.
    /// </summary>
    private pbc::PopsicleList<int> indexs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> IndexsList {
      get { return pbc::Lists.AsReadOnly(indexs_); }
    }
    public int IndexsCount {
      get { return indexs_.Count; }
    }
    /// <summary>
    /// There is no range check here; an index outside 0..IndexsCount-1 is left to the list itself.
    /// </summary>
    public int GetIndexs(int index) {
      return indexs_[index];
    }

    public const int ToNextFieldNumber = 3;
    private bool hasToNext;
    private bool toNext_ = false;
    public bool HasToNext {
      get { return hasToNext; }
    }
    public bool ToNext {
      get { return toNext_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _strengthenChallengeTeamReqFieldNames;
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
      }
      if (indexs_.Count > 0) {
        // Writes the values unpacked, one tag per element. This matches the per-element tag byte
        // counted in CalcSerializedSize.
        output.WriteInt32Array(2, field_names[1], indexs_);
      }
      if (hasToNext) {
        output.WriteBool(3, field_names[2], ToNext);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed. The size is then cached per instance, and nothing in
    /// this class resets it.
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
      if (hasDate) {
        // For example, Date 5 costs one tag byte and one value byte, 2 in all.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      {
        // Unpacked list size is each element's varint plus one tag byte, since field 2's tag 16
        // fits in one byte. For indexs [1, 300] that is 1 + 2 data bytes plus 2 tag bytes, 5 in
        // all. A negative value takes 10 data bytes.
        int dataSize = 0;
        foreach (int element in IndexsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * indexs_.Count;
      }
      if (hasToNext) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, ToNext);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      // XOR makes the list hash order-insensitive and lets equal pairs cancel, so [3, 3] hashes
      // like an empty list. Equals still tells such messages apart.
      foreach(int i in indexs_)
        hash ^= i.GetHashCode();
      if (hasToNext) hash ^= toNext_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      StrengthenChallengeTeamReq other = obj as StrengthenChallengeTeamReq;
      if (other == null) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      // Lists are equal only when they have the same length and the same values in the same order.
      if (indexs_.Count != other.indexs_.Count) return false;
      for (int ix = 0; ix < indexs_.Count; ix++)
        if (!indexs_[ix].Equals(other.indexs_[ix])) return false;
      if (hasToNext != other.hasToNext || (hasToNext && !toNext_.Equals(other.toNext_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
      PrintField("indexs", indexs_, writer);
      PrintField("toNext", hasToNext, toNext_, writer);
    }

    public static StrengthenChallengeTeamReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StrengthenChallengeTeamReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private StrengthenChallengeTeamReq MakeReadOnly() {
      // Freezes the repeated list so a built message's indexs cannot be changed through the
      // builder that filled it.
      indexs_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StrengthenChallengeTeamReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<StrengthenChallengeTeamReq, Builder> {
      private bool resultIsReadOnly;
      private StrengthenChallengeTeamReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Points at the shared default, marked read-only, so no instance or list is allocated
        // until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StrengthenChallengeTeamReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: while result is shared, this swaps in a fresh instance and merges the old
      /// values into it, which copies indexs into the fresh instance's own list. Every setter and
      /// merge calls this first.
      /// </summary>
      private StrengthenChallengeTeamReq PrepareBuilder() {
        if (resultIsReadOnly) {
          StrengthenChallengeTeamReq original = result;
          result = new StrengthenChallengeTeamReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StrengthenChallengeTeamReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A mutable one is copied through MergeFrom
      /// so the two builders never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override StrengthenChallengeTeamReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq.DefaultInstance; }
      }
      /// <summary>
      /// Marking result read-only and freezing its list means a later change on this builder copies
      /// first, leaving the returned message untouched.
      /// </summary>
      public override StrengthenChallengeTeamReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StrengthenChallengeTeamReq) {
          return MergeFrom((StrengthenChallengeTeamReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(StrengthenChallengeTeamReq other) {
        // Reference check: merging the default instance changes nothing, so this returns before
        // forcing a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDate) {
          Date = other.Date;
        }
        // Repeated values are appended, not replaced: a builder holding [1] merged with [2, 3]
        // ends up with [1, 2, 3]. Scalars are overwritten only when the source has them set.
        if (other.indexs_.Count != 0) {
          result.indexs_.Add(other.indexs_);
        }
        if (other.HasToNext) {
          ToNext = other.ToNext;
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
        // Reads until there are no more tags. A zero tag with a name comes from name-keyed input
        // and is mapped to its numeric tag; an unknown name goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_strengthenChallengeTeamReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _strengthenChallengeTeamReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name to look up is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group. Any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the presence flag.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            // Field 2 can arrive as separate varints (tag 16) or packed into one length-delimited
            // block (tag 18). ReadInt32Array is given the tag to tell which, and it appends to the
            // existing list.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.indexs_);
              break;
            }
            case 24: {
              result.hasToNext = input.ReadBool(ref result.toNext_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Resets date to 0 and drops the presence flag, so WriteTo no longer emits it.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's own mutable list. The next build
      /// freezes that list, so the reference should not be kept for edits after building.
      /// </summary>
      public pbc::IPopsicleList<int> IndexsList {
        get { return PrepareBuilder().indexs_; }
      }
      public int IndexsCount {
        get { return result.IndexsCount; }
      }
      public int GetIndexs(int index) {
        return result.GetIndexs(index);
      }
      /// <summary>
      /// Replaces a value at an existing position; the list does not grow.
      /// </summary>
      public Builder SetIndexs(int index, int value) {
        PrepareBuilder();
        result.indexs_[index] = value;
        return this;
      }
      public Builder AddIndexs(int value) {
        PrepareBuilder();
        result.indexs_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order and keeps the existing ones.
      /// </summary>
      public Builder AddRangeIndexs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.indexs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, which WriteTo then skips entirely.
      /// </summary>
      public Builder ClearIndexs() {
        PrepareBuilder();
        result.indexs_.Clear();
        return this;
      }

      public bool HasToNext {
        get { return result.hasToNext; }
      }
      public bool ToNext {
        get { return result.ToNext; }
        set { SetToNext(value); }
      }
      public Builder SetToNext(bool value) {
        PrepareBuilder();
        result.hasToNext = true;
        result.toNext_ = value;
        return this;
      }
      public Builder ClearToNext() {
        PrepareBuilder();
        result.hasToNext = false;
        // Resets toNext to false and drops the presence flag.
        result.toNext_ = false;
        return this;
      }

    }
    static StrengthenChallengeTeamReq() {
      // Reads PBMessage.Descriptor only so that PBMessage's static initialization runs before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
