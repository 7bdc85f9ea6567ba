/*
 * Defines two immutable Protocol Buffers lite messages: GoldData, with int32 fields gold (1) and
 * buyTimes (2), and TimeData, with int32 fields date (1), seconds (2) and startDate (3).
 * IsInitialized holds only when every field is present. Each message is filled through its nested
 * Builder, which starts on the shared default instance, copies it into a private instance on the
 * first change, and hands that instance out from BuildPartial. The static ParseFrom methods run
 * Builder.MergeFrom over bytes, streams or coded input and finish with BuildParsed. WriteTo,
 * SerializedSize, Equals and GetHashCode consider only fields whose has-flag is set, and both
 * types share one layout, so a change to one usually needs the same change in the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  /// <summary>
  /// Cannot change once built: fields are set only through Builder, and the private constructor
  /// leaves both has-flags false, so a new instance reads as empty until a Builder fills it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GoldData : pb::GeneratedMessageLite<GoldData, GoldData.Builder> {
    private GoldData() { }
    /// <summary>
    /// Shared empty instance created by the static constructor; builders start from it, and
    /// MergeFrom treats it, by reference, as a source with nothing to copy.
    /// </summary>
    private static readonly GoldData defaultInstance;
    public static GoldData DefaultInstance {
      get { return defaultInstance; }
    }

    public override GoldData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override GoldData ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    /// <summary>
    /// Copy-on-write builder: resultIsReadOnly marks result as shared (the default instance, a
    /// prototype passed in, or a message already returned by BuildPartial), and every mutator goes
    /// through PrepareBuilder before touching result's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GoldData, Builder> {
      private bool resultIsReadOnly;
      private GoldData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out sharing the default instance, so creating a builder allocates no message until
      /// something is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the first mutator makes a copy, so the prototype
      /// message itself is never changed.
      /// </summary>
      internal Builder(GoldData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// When result is shared, swaps in a fresh GoldData and copies the old values in with
      /// MergeFrom. resultIsReadOnly must be cleared before that call, because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse without end. Once the builder owns
      /// result, later calls return it unchanged.
      /// </summary>
      private GoldData PrepareBuilder() {
        if (resultIsReadOnly) {
          GoldData original = result;
          result = new GoldData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result without PrepareBuilder, so checking it never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GoldData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any owned instance and points back at the shared default; the next mutator then
      /// allocates a fresh one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can stay shared with the clone, but an owned one is copied field by field
      /// so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override GoldData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GoldData.DefaultInstance; }
      }

      /// <summary>
      /// Skips the IsInitialized check and marks result shared before returning it, so the returned
      /// message and this builder hold one instance and any later setter on the builder copies
      /// first instead of changing the returned message.
      /// </summary>
      public override GoldData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// Messages of another type go to the base class handling; GoldData inputs take the typed
      /// overload.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GoldData) {
          return MergeFrom((GoldData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set on other overwrite this builder's values, and fields unset there keep what
      /// the builder had, e.g. merging {buyTimes=2} into {gold=5, buyTimes=1} gives {gold=5,
      /// buyTimes=2}.
      /// </summary>
      public override Builder MergeFrom(GoldData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GoldData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        return this;
      }


      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input reports none left or an end-group tag appears, writing straight
      /// into result once PrepareBuilder has made it owned. A field that occurs more than once is
      /// overwritten each time, so the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name identifies the field by name; the name is looked up in
          // the ordinally sorted _goldDataFieldNames and mapped to the tag at the same index, e.g.
          // "gold" is index 1 and becomes tag 8. Unknown names are passed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_goldDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _goldDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot start a field and is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message when it is nested as a group; any other
            // unrecognised tag is handed to ParseUnknownField and the loop continues.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); ReadInt32 fills gold_ and
            // its return value becomes the has-flag.
            case 8: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            // Tag 16 is field 2 (2 << 3 | 0), the buyTimes varint.
            case 16: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly and never copy; setters and clearers go through
      /// PrepareBuilder first.
      /// </summary>
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so Equals and GetHashCode, which skip absent
      /// fields, and later reads of Gold see the same state as a field never set.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Field numbers used on the wire; the parse tags 8 and 16 are these numbers shifted left by
    /// three.
    /// </summary>
    public const int GoldFieldNumber = 1;
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public const int BuyTimesFieldNumber = 2;
    private bool hasBuyTimes;
    private int buyTimes_;
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    /// <summary>
    /// Both fields are required: a message missing either one reports false, which makes
    /// BuildParsed reject parsed input that lacks it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGold) return false;
        if (!hasBuyTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reads SerializedSize first so the size cache is filled before writing. field_names is
    /// indexed by sorted position, not by field number: gold is written with field_names[1] and
    /// buyTimes with field_names[0]. A field whose flag is false is left out entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _goldDataFieldNames;
      if (hasGold) {
        output.WriteInt32(1, field_names[1], Gold);
      }
      if (hasBuyTimes) {
        output.WriteInt32(2, field_names[0], BuyTimes);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since 0 is a real result for a message with no fields
    /// set. Nothing resets the cache, so it is correct only if fields stop changing before the size
    /// is first read.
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
    /// Sums the tag length plus the varint length for each present field, e.g. gold=100 and
    /// buyTimes=300 give (1+1)+(1+2)=5 bytes; a negative int32 takes ten bytes of varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Gold);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so swapping values between the
    /// fields keeps the hash, e.g. gold=3, buyTimes=5 and gold=5, buyTimes=3 collide.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field is either present in both with the same value or
    /// absent in both; a null or non-GoldData argument is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      GoldData other = obj as GoldData;
      if (other == null) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field's name, presence flag and value to PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gold", hasGold, gold_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload parses into a fresh Builder and ends with BuildParsed, so all of
    /// them share the tag loop above and the required-field rule.
    /// </summary>
    public static GoldData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static GoldData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GoldData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static GoldData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GoldData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static GoldData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length and parse only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static GoldData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GoldData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GoldData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GoldData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged; whether a message may be written to is tracked by the
    /// builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private GoldData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the default instance, while ToBuilder and
    /// CreateBuilder(prototype) share this message until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GoldData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Creates the shared default instance, then reads PBRole.Descriptor and discards the
    /// comparison, which forces PBRole's static initialization to run before GoldData is used.
    /// </summary>
    static GoldData() {
      defaultInstance = new GoldData().MakeReadOnly();
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
    
    /// <summary>
    /// Names are in ordinal order for the BinarySearch in MergeFrom, and _goldDataFieldTags runs
    /// parallel to them: "buyTimes" maps to 16 and "gold" to 8. A new field needs its name inserted
    /// at its sorted place and its tag at the same index.
    /// </summary>
    private static readonly string[] _goldDataFieldNames = new string[] { "buyTimes", "gold" };
    private static readonly uint[] _goldDataFieldTags = new uint[] { 16, 8 };
  }
  
  /// <summary>
  /// Same structure as GoldData but with three required int32 fields; the notes on GoldData's
  /// Builder, tag loop, size cache, hashing and equality apply here in the same way.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TimeData : pb::GeneratedMessageLite<TimeData, TimeData.Builder> {
    private TimeData() { }
    private static readonly TimeData defaultInstance;
    public static TimeData DefaultInstance {
      get { return defaultInstance; }
    }

    public override TimeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TimeData ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TimeData, Builder> {
      private bool resultIsReadOnly;
      private TimeData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TimeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private TimeData PrepareBuilder() {
        if (resultIsReadOnly) {
          TimeData original = result;
          result = new TimeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TimeData MessageBeingBuilt {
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

      public override TimeData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TimeData.DefaultInstance; }
      }

      public override TimeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TimeData) {
          return MergeFrom((TimeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TimeData other) {
        // Merges field by field in number order, e.g. merging {seconds=30} into {date=1,
        // seconds=10, startDate=2} gives {date=1, seconds=30, startDate=2}.
        if (other == global::com.zenvovex.px.protocol.protobuf.TimeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDate) {
          Date = other.Date;
        }
        if (other.HasSeconds) {
          Seconds = other.Seconds;
        }
        if (other.HasStartDate) {
          StartDate = other.StartDate;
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
          // Name lookup maps "date" to 8, "seconds" to 16 and "startDate" to 24; "seconds" sorts
          // before "startDate" because 'e' precedes 't'.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_timeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _timeDataFieldTags[field_ordinal];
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
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            case 16: {
              result.hasSeconds = input.ReadInt32(ref result.seconds_);
              break;
            }
            // Tag 24 is field 3 (3 << 3 | 0), the startDate varint.
            case 24: {
              result.hasStartDate = input.ReadInt32(ref result.startDate_);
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
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
      
      public bool HasSeconds {
        get { return result.hasSeconds; }
      }
      public int Seconds {
        get { return result.Seconds; }
        set { SetSeconds(value); }
      }
      public Builder SetSeconds(int value) {
        PrepareBuilder();
        result.hasSeconds = true;
        result.seconds_ = value;
        return this;
      }
      public Builder ClearSeconds() {
        PrepareBuilder();
        result.hasSeconds = false;
        result.seconds_ = 0;
        return this;
      }
      
      public bool HasStartDate {
        get { return result.hasStartDate; }
      }
      public int StartDate {
        get { return result.StartDate; }
        set { SetStartDate(value); }
      }
      public Builder SetStartDate(int value) {
        PrepareBuilder();
        result.hasStartDate = true;
        result.startDate_ = value;
        return this;
      }
      public Builder ClearStartDate() {
        PrepareBuilder();
        result.hasStartDate = false;
        result.startDate_ = 0;
        return this;
      }
    }
    #endregion
    
    public const int DateFieldNumber = 1;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public const int SecondsFieldNumber = 2;
    private bool hasSeconds;
    private int seconds_;
    public bool HasSeconds {
      get { return hasSeconds; }
    }
    public int Seconds {
      get { return seconds_; }
    }
    
    public const int StartDateFieldNumber = 3;
    private bool hasStartDate;
    private int startDate_;
    public bool HasStartDate {
      get { return hasStartDate; }
    }
    public int StartDate {
      get { return startDate_; }
    }
    
    /// <summary>
    /// All three fields are required; missing any one makes IsInitialized false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDate) return false;
        if (!hasSeconds) return false;
        if (!hasStartDate) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Here sorted name order matches field order, so field_names[0], [1] and [2] line up with
    /// fields 1, 2 and 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _timeDataFieldNames;
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
      }
      if (hasSeconds) {
        output.WriteInt32(2, field_names[1], Seconds);
      }
      if (hasStartDate) {
        output.WriteInt32(3, field_names[2], StartDate);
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
    /// E.g. date=20, seconds=3600, startDate=0 gives (1+1)+(1+2)+(1+1)=7 bytes; startDate=0 still
    /// counts, because presence, not value, decides what is included.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      if (hasSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Seconds);
      }
      if (hasStartDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, StartDate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Because of the XOR, equal values in two fields cancel out, e.g. seconds=7 and startDate=7
    /// leave the same hash as if both were absent.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      if (hasSeconds) hash ^= seconds_.GetHashCode();
      if (hasStartDate) hash ^= startDate_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TimeData other = obj as TimeData;
      if (other == null) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (hasSeconds != other.hasSeconds || (hasSeconds && !seconds_.Equals(other.seconds_))) return false;
      if (hasStartDate != other.hasStartDate || (hasStartDate && !startDate_.Equals(other.startDate_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
      PrintField("seconds", hasSeconds, seconds_, writer);
      PrintField("startDate", hasStartDate, startDate_, writer);
    }
    
    public static TimeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static TimeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TimeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static TimeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TimeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static TimeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TimeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TimeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TimeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TimeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    private TimeData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TimeData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Forces PBRole's static initialization the same way as GoldData does.
    /// </summary>
    static TimeData() {
      defaultInstance = new TimeData().MakeReadOnly();
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
    
    /// <summary>
    /// Already in ordinal order, with tags kept parallel to the names.
    /// </summary>
    private static readonly string[] _timeDataFieldNames = new string[] { "date", "seconds", "startDate" };
    private static readonly uint[] _timeDataFieldTags = new uint[] { 8, 16, 24 };
  }
  
  #endregion
}

#endregion Designer generated code
