/*
 * Defines an immutable protocol buffers message that holds seven repeated lists of nested activity
 * records, along with a mutable Builder that constructs and parses it. Parsing always goes through
 * a Builder. ParseFrom creates one, MergeFrom reads tags from the input and appends each nested
 * message to the matching list, and building freezes the lists and returns the message.
 * Serialization runs the other way: WriteTo first computes and caches the byte size, then writes
 * each non-empty list under its field number. The Builder shares a read-only message until its
 * first change and copies it then, so later calls on a builder do not alter a message it has
 * already returned.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  /// <summary>
  /// The message's whole state is the seven PopsicleList fields. They are frozen by MakeReadOnly
  /// for the shared default instance and by Builder.BuildPartial before the message is returned.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActivityData : pb::GeneratedMessageLite<ActivityData, ActivityData.Builder> {
    /// <summary>
    /// These are the field numbers used on the wire. Each list's tag is its field number times
    /// eight plus two, the length-delimited wire type, so field 1 becomes tag 10 and field 7
    /// becomes tag 58; these are the case labels in Builder.MergeFrom.
    /// </summary>
    public const int PopcornsFieldNumber = 1;
    public const int WishPoolsFieldNumber = 2;
    public const int LevelGiftsFieldNumber = 3;
    public const int ProgressesFieldNumber = 4;
    public const int ExchangesFieldNumber = 5;
    public const int LotterysFieldNumber = 6;
    public const int CrowdfundingsFieldNumber = 7;
    /// <summary>
    /// This is the shared empty instance, frozen during type initialization. New builders start
    /// from it, and Builder.MergeFrom compares against it by reference to skip merging altogether.
    /// </summary>
    private static readonly ActivityData defaultInstance = new ActivityData().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order so that MergeFrom can BinarySearch a field name. A
    /// name added out of order would make lookups miss and send that field to the unknown-field
    /// path.
    /// </summary>
    private static readonly string[] _activityDataFieldNames = new string[] { "crowdfundings", "exchanges", "levelGifts", "lotterys", "popcorns", "progresses", "wishPools" };
    /// <summary>
    /// This array is parallel to the names array by index, not by field number. For example,
    /// crowdfundings at index 0 maps to tag 58 (field 7), and popcorns at index 4 maps to tag 10
    /// (field 1).
    /// </summary>
    private static readonly uint[] _activityDataFieldTags = new uint[] { 58, 42, 26, 50, 10, 34, 18 };
    
    /// <summary>
    /// The constructor is private, so new instances come from the static default or from
    /// Builder.PrepareBuilder. Either way, the seven list fields start out empty.
    /// </summary>
    private ActivityData() { }
    
    public static ActivityData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same shared empty instance, so library code can get a blank message of this type
    /// from any instance.
    /// </summary>
    public override ActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// The base class uses this to get the concrete message type without casting.
    /// </summary>
    protected override ActivityData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Each repeated field is a PopsicleList. It stays writable while a Builder owns the message
    /// and is frozen by MakeReadOnly. The IList property below returns this same list object, not a
    /// copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.PopcornMachineData> popcorns_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.PopcornMachineData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.PopcornMachineData> PopcornsList {
      get { return popcorns_; }
    }
    public int PopcornsCount {
      get { return popcorns_.Count; }
    }
    /// <summary>
    /// Plain indexed access: an index outside 0 to Count-1 throws, as a list indexer does.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.PopcornMachineData GetPopcorns(int index) {
      return popcorns_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 2 (tag 18).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.WishPoolData> wishPools_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.WishPoolData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.WishPoolData> WishPoolsList {
      get { return wishPools_; }
    }
    public int WishPoolsCount {
      get { return wishPools_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.WishPoolData GetWishPools(int index) {
      return wishPools_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 3 (tag 26).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.LevelGiftData> levelGifts_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.LevelGiftData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.LevelGiftData> LevelGiftsList {
      get { return levelGifts_; }
    }
    public int LevelGiftsCount {
      get { return levelGifts_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.LevelGiftData GetLevelGifts(int index) {
      return levelGifts_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 4 (tag 34).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ProgressActivityData> progresses_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ProgressActivityData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ProgressActivityData> ProgressesList {
      get { return progresses_; }
    }
    public int ProgressesCount {
      get { return progresses_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ProgressActivityData GetProgresses(int index) {
      return progresses_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 5 (tag 42).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExchangeData> exchanges_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExchangeData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ExchangeData> ExchangesList {
      get { return exchanges_; }
    }
    public int ExchangesCount {
      get { return exchanges_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ExchangeData GetExchanges(int index) {
      return exchanges_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 6 (tag 50).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.LotteryData> lotterys_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.LotteryData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.LotteryData> LotterysList {
      get { return lotterys_; }
    }
    public int LotterysCount {
      get { return lotterys_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.LotteryData GetLotterys(int index) {
      return lotterys_[index];
    }
    
    /// <summary>
    /// Same pattern as popcorns_, for field 7 (tag 58).
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CrowdfundingData> crowdfundings_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CrowdfundingData>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CrowdfundingData> CrowdfundingsList {
      get { return crowdfundings_; }
    }
    public int CrowdfundingsCount {
      get { return crowdfundings_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CrowdfundingData GetCrowdfundings(int index) {
      return crowdfundings_[index];
    }

    /// <summary>
    /// True only when every element of every list reports IsInitialized. It returns false at the
    /// first element that does not, checking lists in field order. Empty lists leave the result
    /// true, so a message with no entries counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.PopcornMachineData element in PopcornsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.WishPoolData element in WishPoolsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.LevelGiftData element in LevelGiftsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.ProgressActivityData element in ProgressesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.ExchangeData element in ExchangesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.LotteryData element in LotterysList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.CrowdfundingData element in CrowdfundingsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, 1 through 7, and writes nothing for an empty list.
    /// CalcSerializedSize runs first so that this message's size is cached, and computing it asks
    /// each nested element for its own size before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The indexes into the sorted names array follow its order: 4 is popcorns, 6 wishPools, 2
      // levelGifts, 5 progresses, 1 exchanges, 3 lotterys and 0 crowdfundings. Reordering the
      // names array means updating these indexes.
      string[] field_names = _activityDataFieldNames;
      if (popcorns_.Count > 0) {
        // Each element becomes its own length-delimited entry under the same field number; there
        // is no single packed block.
        output.WriteMessageArray(1, field_names[4], popcorns_);
      }
      if (wishPools_.Count > 0) {
        output.WriteMessageArray(2, field_names[6], wishPools_);
      }
      if (levelGifts_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], levelGifts_);
      }
      if (progresses_.Count > 0) {
        output.WriteMessageArray(4, field_names[5], progresses_);
      }
      if (exchanges_.Count > 0) {
        output.WriteMessageArray(5, field_names[1], exchanges_);
      }
      if (lotterys_.Count > 0) {
        output.WriteMessageArray(6, field_names[3], lotterys_);
      }
      if (crowdfundings_.Count > 0) {
        output.WriteMessageArray(7, field_names[0], crowdfundings_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet, since any real size is zero or more.
    /// The cache is never reset, so it stays correct only while the lists no longer change, which
    /// holds after MakeReadOnly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one and otherwise computes it through
    /// CalcSerializedSize, which also stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every element, each including its tag and length prefix. For
    /// example, two popcorns entries of 5 bytes each cost 1 tag byte, 1 length byte and 5 body
    /// bytes apiece, adding 14 in total. An empty message sums to 0, which is cached like any other
    /// size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.PopcornMachineData element in PopcornsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.WishPoolData element in WishPoolsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.LevelGiftData element in LevelGiftsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.ProgressActivityData element in ProgressesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.ExchangeData element in ExchangesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.LotteryData element in LotterysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.CrowdfundingData element in CrowdfundingsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      // The cache is filled only after the full sum is known, so an exception partway through
      // leaves it at -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of every element in every list. Because XOR
    /// ignores order and which list an element is in, reordering entries does not change the hash.
    /// Two identical entries cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.PopcornMachineData i in popcorns_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.WishPoolData i in wishPools_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.LevelGiftData i in levelGifts_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.ProgressActivityData i in progresses_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.ExchangeData i in exchanges_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.LotteryData i in lotterys_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.CrowdfundingData i in crowdfundings_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The comparison is order-sensitive. Each list must match the other's length and then match
    /// element by element at the same index, checked in field order. A null or non-ActivityData
    /// argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      ActivityData other = obj as ActivityData;
      if (other == null) return false;
      // Comparing counts first keeps the indexed loop below from reading past the end of the
      // shorter list.
      if (popcorns_.Count != other.popcorns_.Count) return false;
      for (int ix = 0; ix < popcorns_.Count; ix++)
        if (!popcorns_[ix].Equals(other.popcorns_[ix])) return false;
      if (wishPools_.Count != other.wishPools_.Count) return false;
      for (int ix = 0; ix < wishPools_.Count; ix++)
        if (!wishPools_[ix].Equals(other.wishPools_[ix])) return false;
      if (levelGifts_.Count != other.levelGifts_.Count) return false;
      for (int ix = 0; ix < levelGifts_.Count; ix++)
        if (!levelGifts_[ix].Equals(other.levelGifts_[ix])) return false;
      if (progresses_.Count != other.progresses_.Count) return false;
      for (int ix = 0; ix < progresses_.Count; ix++)
        if (!progresses_[ix].Equals(other.progresses_[ix])) return false;
      if (exchanges_.Count != other.exchanges_.Count) return false;
      for (int ix = 0; ix < exchanges_.Count; ix++)
        if (!exchanges_[ix].Equals(other.exchanges_[ix])) return false;
      if (lotterys_.Count != other.lotterys_.Count) return false;
      for (int ix = 0; ix < lotterys_.Count; ix++)
        if (!lotterys_[ix].Equals(other.lotterys_[ix])) return false;
      if (crowdfundings_.Count != other.crowdfundings_.Count) return false;
      for (int ix = 0; ix < crowdfundings_.Count; ix++)
        if (!crowdfundings_[ix].Equals(other.crowdfundings_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints the lists in field-number order under their field names, using the base class's
    /// PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorns", popcorns_, writer);
      PrintField("wishPools", wishPools_, writer);
      PrintField("levelGifts", levelGifts_, writer);
      PrintField("progresses", progresses_, writer);
      PrintField("exchanges", exchanges_, writer);
      PrintField("lotterys", lotterys_, writer);
      PrintField("crowdfundings", crowdfundings_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the whole input into it and
    /// finishes with BuildParsed. The overloads differ only in the type of input and in whether an
    /// extension registry is passed through.
    /// </summary>
    public static ActivityData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants expect the message to be preceded by its length, so several messages
    /// can follow one another on one stream.
    /// </summary>
    public static ActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivityData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all seven lists in place and returns the same instance. It is used for the shared
    /// default and by BuildPartial, and after it runs the memoized size stays valid.
    /// </summary>
    private ActivityData MakeReadOnly() {
      popcorns_.MakeReadOnly();
      wishPools_.MakeReadOnly();
      levelGifts_.MakeReadOnly();
      progresses_.MakeReadOnly();
      exchanges_.MakeReadOnly();
      lotterys_.MakeReadOnly();
      crowdfundings_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder hand this message to a Builder without copying it.
    /// The copy is made only when that builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivityData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// This Builder reuses a frozen message until it has to change it. resultIsReadOnly records
    /// whether result is shared; while the flag is true, every write first goes through
    /// PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ActivityData, Builder> {
      private bool resultIsReadOnly;
      private ActivityData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared empty default and marks it read-only, so the first change creates a
      /// private message instead of touching the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom as read-only, so reading from this builder costs no copy until something
      /// is changed.
      /// </summary>
      internal Builder(ActivityData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write step. If result is shared, it swaps in a new empty message,
      /// clears the flag and merges the old contents into the new message. The flag must be cleared
      /// before MergeFrom, because MergeFrom calls PrepareBuilder itself and would otherwise copy
      /// again without end.
      /// </summary>
      private ActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivityData original = result;
          result = new ActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly, because no copy is needed just to inspect it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access goes through PrepareBuilder, so anything the base class does to the
      /// message lands on a writable copy.
      /// </summary>
      protected override ActivityData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all contents by pointing back at the shared default. A message that was already
      /// built is unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is shared, the clone shares it too. When result is private, the clone merges
      /// its contents into a fresh builder with its own lists, so later changes to either builder
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override ActivityData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivityData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it without checking IsInitialized. Setting the flag means the
      /// next change makes a copy, so the returned message is not altered afterward. Calling this
      /// twice without a change in between returns the same instance.
      /// </summary>
      public override ActivityData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Uses the typed merge for ActivityData and hands any other message type to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivityData) {
          return MergeFrom((ActivityData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging appends and never replaces: each non-empty list of other is added after this
      /// builder's entries, so merging 3 popcorns into a builder that has 2 leaves 5. Merging the
      /// shared default returns before the copy-on-write step.
      /// </summary>
      public override Builder MergeFrom(ActivityData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.popcorns_.Count != 0) {
          result.popcorns_.Add(other.popcorns_);
        }
        if (other.wishPools_.Count != 0) {
          result.wishPools_.Add(other.wishPools_);
        }
        if (other.levelGifts_.Count != 0) {
          result.levelGifts_.Add(other.levelGifts_);
        }
        if (other.progresses_.Count != 0) {
          result.progresses_.Add(other.progresses_);
        }
        if (other.exchanges_.Count != 0) {
          result.exchanges_.Add(other.exchanges_);
        }
        if (other.lotterys_.Count != 0) {
          result.lotterys_.Add(other.lotterys_);
        }
        if (other.crowdfundings_.Count != 0) {
          result.crowdfundings_.Add(other.crowdfundings_);
        }
        return this;
      }
      /// <summary>
      /// Delegates to the two-argument overload with the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left or an end-group tag appears, appending each
      /// nested message to its list. When the same field occurs several times, each occurrence adds
      /// entries to the one list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a field name means the input identifies fields by name rather
          // than number. The name is looked up in the sorted names array and replaced with its
          // tag, and an unmatched name is passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_activityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activityDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // For example, tag 26 is field 3 with wire type 2, so it is read into levelGifts_. Any
          // tag not listed here, including a known field number sent with a different wire type,
          // falls through to default.
          switch (tag) {
            case 0: {
              // A literal zero tag is not valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // This is the end of an enclosing group: stop here and leave the rest of the input
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadMessageArray parses the nested entries using the element type's default
              // instance as the prototype and adds them to result's list, which PrepareBuilder has
              // already made writable.
              input.ReadMessageArray(tag, field_name, result.popcorns_, global::com.zenvovex.px.protocol.protobuf.PopcornMachineData.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.wishPools_, global::com.zenvovex.px.protocol.protobuf.WishPoolData.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.levelGifts_, global::com.zenvovex.px.protocol.protobuf.LevelGiftData.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.progresses_, global::com.zenvovex.px.protocol.protobuf.ProgressActivityData.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.exchanges_, global::com.zenvovex.px.protocol.protobuf.ExchangeData.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.lotterys_, global::com.zenvovex.px.protocol.protobuf.LotteryData.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.crowdfundings_, global::com.zenvovex.px.protocol.protobuf.CrowdfundingData.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        // Reached when the input has no more tags; everything read so far stays in result.
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder because the caller may change the returned list. The list belongs to
      /// result, so edits show up in this builder but not in messages it has already built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.PopcornMachineData> PopcornsList {
        get { return PrepareBuilder().popcorns_; }
      }
      /// <summary>
      /// Reads from result without copying; while result is shared, this is the shared message's
      /// count.
      /// </summary>
      public int PopcornsCount {
        get { return result.PopcornsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.PopcornMachineData GetPopcorns(int index) {
        return result.GetPopcorns(index);
      }
      /// <summary>
      /// Replaces an existing entry, so index must already be within the list. The null check runs
      /// before PrepareBuilder, so a rejected call leaves a shared result uncopied.
      /// </summary>
      public Builder SetPopcorns(int index, global::com.zenvovex.px.protocol.protobuf.PopcornMachineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.popcorns_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at the time of the call and stores the built message in the slot.
      /// </summary>
      public Builder SetPopcorns(int index, global::com.zenvovex.px.protocol.protobuf.PopcornMachineData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.popcorns_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one non-null entry to the end of the list.
      /// </summary>
      public Builder AddPopcorns(global::com.zenvovex.px.protocol.protobuf.PopcornMachineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.popcorns_.Add(value);
        return this;
      }
      public Builder AddPopcorns(global::com.zenvovex.px.protocol.protobuf.PopcornMachineData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.popcorns_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in their enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangePopcorns(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.PopcornMachineData> values) {
        PrepareBuilder();
        result.popcorns_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list after the copy-on-write step; the other six lists keep their
      /// entries.
      /// </summary>
      public Builder ClearPopcorns() {
        PrepareBuilder();
        result.popcorns_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for wishPools_ (field 2).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.WishPoolData> WishPoolsList {
        get { return PrepareBuilder().wishPools_; }
      }
      public int WishPoolsCount {
        get { return result.WishPoolsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.WishPoolData GetWishPools(int index) {
        return result.GetWishPools(index);
      }
      public Builder SetWishPools(int index, global::com.zenvovex.px.protocol.protobuf.WishPoolData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wishPools_[index] = value;
        return this;
      }
      public Builder SetWishPools(int index, global::com.zenvovex.px.protocol.protobuf.WishPoolData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wishPools_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWishPools(global::com.zenvovex.px.protocol.protobuf.WishPoolData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wishPools_.Add(value);
        return this;
      }
      public Builder AddWishPools(global::com.zenvovex.px.protocol.protobuf.WishPoolData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wishPools_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeWishPools(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.WishPoolData> values) {
        PrepareBuilder();
        result.wishPools_.Add(values);
        return this;
      }
      public Builder ClearWishPools() {
        PrepareBuilder();
        result.wishPools_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for levelGifts_ (field 3).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.LevelGiftData> LevelGiftsList {
        get { return PrepareBuilder().levelGifts_; }
      }
      public int LevelGiftsCount {
        get { return result.LevelGiftsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.LevelGiftData GetLevelGifts(int index) {
        return result.GetLevelGifts(index);
      }
      public Builder SetLevelGifts(int index, global::com.zenvovex.px.protocol.protobuf.LevelGiftData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelGifts_[index] = value;
        return this;
      }
      public Builder SetLevelGifts(int index, global::com.zenvovex.px.protocol.protobuf.LevelGiftData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelGifts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLevelGifts(global::com.zenvovex.px.protocol.protobuf.LevelGiftData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelGifts_.Add(value);
        return this;
      }
      public Builder AddLevelGifts(global::com.zenvovex.px.protocol.protobuf.LevelGiftData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelGifts_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLevelGifts(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.LevelGiftData> values) {
        PrepareBuilder();
        result.levelGifts_.Add(values);
        return this;
      }
      public Builder ClearLevelGifts() {
        PrepareBuilder();
        result.levelGifts_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for progresses_ (field 4).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ProgressActivityData> ProgressesList {
        get { return PrepareBuilder().progresses_; }
      }
      public int ProgressesCount {
        get { return result.ProgressesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ProgressActivityData GetProgresses(int index) {
        return result.GetProgresses(index);
      }
      public Builder SetProgresses(int index, global::com.zenvovex.px.protocol.protobuf.ProgressActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progresses_[index] = value;
        return this;
      }
      public Builder SetProgresses(int index, global::com.zenvovex.px.protocol.protobuf.ProgressActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.progresses_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProgresses(global::com.zenvovex.px.protocol.protobuf.ProgressActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.progresses_.Add(value);
        return this;
      }
      public Builder AddProgresses(global::com.zenvovex.px.protocol.protobuf.ProgressActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.progresses_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeProgresses(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ProgressActivityData> values) {
        PrepareBuilder();
        result.progresses_.Add(values);
        return this;
      }
      public Builder ClearProgresses() {
        PrepareBuilder();
        result.progresses_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for exchanges_ (field 5).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ExchangeData> ExchangesList {
        get { return PrepareBuilder().exchanges_; }
      }
      public int ExchangesCount {
        get { return result.ExchangesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ExchangeData GetExchanges(int index) {
        return result.GetExchanges(index);
      }
      public Builder SetExchanges(int index, global::com.zenvovex.px.protocol.protobuf.ExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchanges_[index] = value;
        return this;
      }
      public Builder SetExchanges(int index, global::com.zenvovex.px.protocol.protobuf.ExchangeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchanges_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddExchanges(global::com.zenvovex.px.protocol.protobuf.ExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchanges_.Add(value);
        return this;
      }
      public Builder AddExchanges(global::com.zenvovex.px.protocol.protobuf.ExchangeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchanges_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeExchanges(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ExchangeData> values) {
        PrepareBuilder();
        result.exchanges_.Add(values);
        return this;
      }
      public Builder ClearExchanges() {
        PrepareBuilder();
        result.exchanges_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for lotterys_ (field 6).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.LotteryData> LotterysList {
        get { return PrepareBuilder().lotterys_; }
      }
      public int LotterysCount {
        get { return result.LotterysCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.LotteryData GetLotterys(int index) {
        return result.GetLotterys(index);
      }
      public Builder SetLotterys(int index, global::com.zenvovex.px.protocol.protobuf.LotteryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lotterys_[index] = value;
        return this;
      }
      public Builder SetLotterys(int index, global::com.zenvovex.px.protocol.protobuf.LotteryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lotterys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLotterys(global::com.zenvovex.px.protocol.protobuf.LotteryData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lotterys_.Add(value);
        return this;
      }
      public Builder AddLotterys(global::com.zenvovex.px.protocol.protobuf.LotteryData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lotterys_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLotterys(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.LotteryData> values) {
        PrepareBuilder();
        result.lotterys_.Add(values);
        return this;
      }
      public Builder ClearLotterys() {
        PrepareBuilder();
        result.lotterys_.Clear();
        return this;
      }
      
      /// <summary>
      /// The same accessors as for popcorns, for crowdfundings_ (field 7).
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CrowdfundingData> CrowdfundingsList {
        get { return PrepareBuilder().crowdfundings_; }
      }
      public int CrowdfundingsCount {
        get { return result.CrowdfundingsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CrowdfundingData GetCrowdfundings(int index) {
        return result.GetCrowdfundings(index);
      }
      public Builder SetCrowdfundings(int index, global::com.zenvovex.px.protocol.protobuf.CrowdfundingData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdfundings_[index] = value;
        return this;
      }
      public Builder SetCrowdfundings(int index, global::com.zenvovex.px.protocol.protobuf.CrowdfundingData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdfundings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCrowdfundings(global::com.zenvovex.px.protocol.protobuf.CrowdfundingData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdfundings_.Add(value);
        return this;
      }
      public Builder AddCrowdfundings(global::com.zenvovex.px.protocol.protobuf.CrowdfundingData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdfundings_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCrowdfundings(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CrowdfundingData> values) {
        PrepareBuilder();
        result.crowdfundings_.Add(values);
        return this;
      }
      public Builder ClearCrowdfundings() {
        PrepareBuilder();
        result.crowdfundings_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Static constructor. It reads PBActivity.Descriptor and discards the value, which forces
    /// PBActivity's type initialization to run as part of ActivityData's. Static field initializers
    /// such as defaultInstance run before this body.
    /// </summary>
    static ActivityData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
    #endregion
  }
  
}
