/*
 * Defines a protocol buffer message for a ranking-list response, with an immutable message class
 * and a nested copy-on-write Builder. The message holds a repeated Ranking list `top`, a repeated
 * int list `myV1`, and optional ints `myV2` and `myRanking`; it counts as initialized only when
 * `myRanking` is set and every `top` entry is initialized. Parsing runs through the Builder: a
 * stream's tags are mapped to fields in `MergeFrom` and then frozen by `BuildParsed`. The message
 * memoizes its serialized size, which `WriteTo` computes first, and compares and hashes itself
 * field by field.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
namespace com.zenvovex.px.protocol.protobuf {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetRankingListRes : pb::GeneratedMessageLite<GetRankingListRes, GetRankingListRes.Builder> {
    private GetRankingListRes() { }
    /// <summary>
    /// The shared empty instance is frozen at type load; every new Builder starts by pointing at
    /// it, so it must never be mutated.
    /// </summary>
    private static readonly GetRankingListRes defaultInstance = new GetRankingListRes().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because `MergeFrom` finds a field name here with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _getRankingListResFieldNames = new string[] { "myRanking", "myV1", "myV2", "top" };
    /// <summary>
    /// Each tag matches the name at the same index and is field number shifted left by three, plus
    /// the wire type: myRanking 4&lt;&lt;3|0 = 32, myV1 2&lt;&lt;3|0 = 16, myV2 3&lt;&lt;3|0 = 24,
    /// and top 1&lt;&lt;3|2 = 10, a length-delimited message.
    /// </summary>
    private static readonly uint[] _getRankingListResFieldTags = new uint[] { 32, 16, 24, 10 };
    public static GetRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetRankingListRes ThisMessage {
      get { return this; }
    }

    public static pb::GeneratedExtensionLite<Message, GetRankingListRes> Msg;
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static GetRankingListRes() {
      object.ReferenceEquals(PBMessage.Descriptor, null);
    }
    /// <summary>
    /// Field number of the `Msg` extension on Message.
    /// </summary>
    public const int MsgFieldNumber = 701;
    
    public const int TopFieldNumber = 1;
    private pb::Collections.PopsicleList<Ranking> top_ = new pb::Collections.PopsicleList<Ranking>();
    public scg::IList<Ranking> TopList {
      get { return top_; }
    }
    public int TopCount {
      get { return top_.Count; }
    }
    public Ranking GetTop(int index) {
      return top_[index];
    }
    
    public const int MyRankingFieldNumber = 4;
    private bool hasMyRanking;
    private int myRanking_;
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public const int MyV1FieldNumber = 2;
    private pb::Collections.PopsicleList<int> myV1_ = new pb::Collections.PopsicleList<int>();
    public scg::IList<int> MyV1List {
      // Unlike TopList, the int list is handed out through a read-only wrapper.
      get { return pb::Collections.Lists.AsReadOnly(myV1_); }
    }
    public int MyV1Count {
      get { return myV1_.Count; }
    }
    public int GetMyV1(int index) {
      return myV1_[index];
    }
    
    public const int MyV2FieldNumber = 3;
    private bool hasMyV2;
    private int myV2_;
    public bool HasMyV2 {
      get { return hasMyV2; }
    }
    public int MyV2 {
      get { return myV2_; }
    }
    
    public override bool IsInitialized {
      get {
        // A message without `myRanking` is incomplete; `myV1` and `myV2` may be absent.
        if (!hasMyRanking) return false;
        foreach (Ranking element in TopList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The result is unused, but computing the size here fills the memoized value before any
      // bytes are written.
      int size = SerializedSize;
      string[] field_names = _getRankingListResFieldNames;
      if (top_.Count > 0) {
        // The indexes point into the sorted name array, so index 3 is "top". Fields are written in
        // field-number order 1 to 4.
        output.WriteMessageArray(1, field_names[3], top_);
      }
      if (myV1_.Count > 0) {
        // Each element gets its own tag 16 rather than one packed block, which is why
        // `CalcSerializedSize` adds one tag byte per element.
        output.WriteInt32Array(2, field_names[1], myV1_);
      }
      if (hasMyV2) {
        output.WriteInt32(3, field_names[2], MyV2);
      }
      if (hasMyRanking) {
        output.WriteInt32(4, field_names[0], MyRanking);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Caching is sound because a message reached by callers is frozen.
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
    /// Worked example: no top, myRanking = 5, myV1 = {1, 300}, no myV2 gives 2 bytes for myRanking
    /// (tag and one-byte varint), then 1 + 2 data bytes plus 2 tag bytes for myV1, totalling 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (Ranking element in TopList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MyRanking);
      }
      {
        int dataSize = 0;
        foreach (int element in MyV1List) {
          // As usual in protobuf, a negative int is encoded as a 10-byte varint.
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * myV1_.Count;
      }
      if (hasMyV2) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MyV2);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The combination uses XOR, so it ignores element order, and equal pairs cancel; myV1 = {7,
      // 7} hashes like an empty list. Equal messages still get equal hashes.
      int hash = GetType().GetHashCode();
      foreach(Ranking i in top_)
        hash ^= i.GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      foreach(int i in myV1_)
        hash ^= i.GetHashCode();
      if (hasMyV2) hash ^= myV2_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element in order, and each optional field must match in presence
    /// and, when present, in value.
    /// </summary>
    public override bool Equals(object obj) {
      GetRankingListRes other = obj as GetRankingListRes;
      if (other == null) return false;
      if (top_.Count != other.top_.Count) return false;
      for (int ix=0; ix < top_.Count; ix++)
        if (!top_[ix].Equals(other.top_[ix])) return false;
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if (myV1_.Count != other.myV1_.Count) return false;
      for (int ix=0; ix < myV1_.Count; ix++)
        if (!myV1_[ix].Equals(other.myV1_[ix])) return false;
      if (hasMyV2 != other.hasMyV2 || (hasMyV2 && !myV2_.Equals(other.myV2_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("top", top_, writer);
      PrintField("myV1", myV1_, writer);
      PrintField("myV2", hasMyV2, myV2_, writer);
      PrintField("myRanking", hasMyRanking, myRanking_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every ParseFrom variant fills a fresh Builder and finishes with BuildParsed, which in this
    /// library rejects a result whose IsInitialized is false instead of returning it.
    /// </summary>
    public static GetRankingListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow each other on one stream.
    /// </summary>
    public static GetRankingListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Freezes both lists in place and returns the same instance; used for the default instance and
    /// by BuildPartial.
    /// </summary>
    private GetRankingListRes MakeReadOnly() {
      top_.MakeReadOnly();
      myV1_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetRankingListRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetRankingListRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GetRankingListRes result;
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) on purpose: that MergeFrom calls
      /// PrepareBuilder itself and would otherwise copy again without end.
      /// </summary>
      private GetRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GetRankingListRes original = result;
          result = new GetRankingListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override GetRankingListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing lists, so nothing already built is
      /// disturbed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, but a mutable one must be copied so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetRankingListRes DefaultInstanceForType {
        get { return GetRankingListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the returned message is frozen and the builder is read-only again, so later
      /// edits copy instead of changing the returned message. No initialization check is made here.
      /// </summary>
      public override GetRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      #region MergeFrom various methods
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetRankingListRes) {
          return MergeFrom((GetRankingListRes) other);
        } else {
          // Messages of any other type are handed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetRankingListRes other) {
        // Merging the default adds nothing, so that case is detected by reference and skipped
        // before any copy is made.
        if (other == GetRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        // Lists are appended to the existing entries, while an optional int is overwritten only
        // when `other` has it set.
        if (other.top_.Count != 0) {
          result.top_.Add(other.top_);
        }
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.myV1_.Count != 0) {
          result.myV1_.Add(other.myV1_);
        }
        if (other.HasMyV2) {
          MyV2 = other.MyV2;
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
          // Tag 0 with a field name means the input identifies fields by name; the name is turned
          // into its tag through the sorted arrays, and unknown names are skipped as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getRankingListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never valid.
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
            case 10: {
              input.ReadMessageArray(tag, field_name, result.top_, Ranking.DefaultInstance, extensionRegistry);
              break;
            }
            // Both encodings of field 2 are accepted: 16 is one varint per element, 18 is a packed
            // length-delimited block.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.myV1_);
              break;
            }
            case 24: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasMyV2 = input.ReadInt32(ref result.myV2_);
              break;
            }
            case 32: {
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
          }
        }
        return this;
      }
      #endregion
      
      
      /// <summary>
      /// Returns the live list of a private copy, so edits made through it change this builder
      /// only.
      /// </summary>
      public pb::Collections.IPopsicleList<Ranking> TopList {
        get { return PrepareBuilder().top_; }
      }
      public int TopCount {
        // Only a read, so no copy is needed; the shared result is read directly.
        get { return result.TopCount; }
      }
      public Ranking GetTop(int index) {
        return result.GetTop(index);
      }
      /// <summary>
      /// Replaces an existing entry; an index outside the list fails in the list indexer.
      /// </summary>
      public Builder SetTop(int index, Ranking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at call time, so later changes to that builder don't reach
      /// this list.
      /// </summary>
      public Builder SetTop(int index, Ranking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTop(Ranking value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top_.Add(value);
        return this;
      }
      public Builder AddTop(Ranking.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeTop(scg::IEnumerable<Ranking> values) {
        PrepareBuilder();
        result.top_.Add(values);
        return this;
      }
      public Builder ClearTop() {
        PrepareBuilder();
        result.top_.Clear();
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
      /// <summary>
      /// Clearing `myRanking` makes IsInitialized false until it is set again.
      /// </summary>
      public Builder ClearMyRanking() {
        PrepareBuilder();
        result.hasMyRanking = false;
        result.myRanking_ = 0;
        return this;
      }
      
      public pb::Collections.IPopsicleList<int> MyV1List {
        get { return PrepareBuilder().myV1_; }
      }
      public int MyV1Count {
        get { return result.MyV1Count; }
      }
      public int GetMyV1(int index) {
        return result.GetMyV1(index);
      }
      /// <summary>
      /// Replaces an existing value; it cannot extend the list, for which AddMyV1 is needed.
      /// </summary>
      public Builder SetMyV1(int index, int value) {
        PrepareBuilder();
        result.myV1_[index] = value;
        return this;
      }
      public Builder AddMyV1(int value) {
        PrepareBuilder();
        result.myV1_.Add(value);
        return this;
      }
      public Builder AddRangeMyV1(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.myV1_.Add(values);
        return this;
      }
      public Builder ClearMyV1() {
        PrepareBuilder();
        result.myV1_.Clear();
        return this;
      }
      
      public bool HasMyV2 {
        get { return result.hasMyV2; }
      }
      public int MyV2 {
        get { return result.MyV2; }
        set { SetMyV2(value); }
      }
      public Builder SetMyV2(int value) {
        PrepareBuilder();
        result.hasMyV2 = true;
        result.myV2_ = value;
        return this;
      }
      /// <summary>
      /// The value is reset to 0 along with the flag, so equality and hashing, which skip unset
      /// values, are unaffected.
      /// </summary>
      public Builder ClearMyV2() {
        PrepareBuilder();
        result.hasMyV2 = false;
        result.myV2_ = 0;
        return this;
      }
    }
    
  }

}
