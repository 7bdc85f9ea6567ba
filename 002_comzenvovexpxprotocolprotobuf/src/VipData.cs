/*
 * VipData is a protocol buffers lite message that holds four int32 values (level, monthCardDate,
 * paid, giftMask), each paired with a flag that records whether it was set. Its nested Builder
 * fills these values from setters, from another VipData, or from a coded input stream. Builder
 * uses copy-on-write: it shares a read-only instance until the first change, and PrepareBuilder
 * then copies that instance into a private one. BuildPartial hands the instance out and marks it
 * read-only again. Serialization first computes and stores the encoded size, then writes each set
 * field in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VipData : pb::GeneratedMessageLite<VipData, VipData.Builder> {
    private static readonly VipData defaultInstance = new VipData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so the stream parser can binary-search them, and
    /// _vipDataFieldTags holds the matching tag at each index (giftMask at index 0 pairs with 32).
    /// </summary>
    private static readonly string[] _vipDataFieldNames = new string[] { "giftMask", "level", "monthCardDate", "paid" };
    /// <summary>
    /// Each tag is the field number shifted left by three with varint wire type 0, for example paid
    /// is field 3, so 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly uint[] _vipDataFieldTags = new uint[] { 32, 8, 16, 24 };
    
    #region Constructors
    private VipData() { }
    #endregion

    public static VipData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override VipData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override VipData ThisMessage {
      get { return this; }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<VipData, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// Points to a shared instance while resultIsReadOnly is true (the default instance or a
      /// cloned prototype), so no setter may write to it until PrepareBuilder has replaced it.
      /// </summary>
      private VipData result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Constructors
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(VipData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      #region Private helpers
      /// <summary>
      /// Copy-on-write step: it swaps in a fresh VipData and merges the old values into it. The
      /// nested MergeFrom call reenters PrepareBuilder, but it does not loop because the flag is
      /// already false. When the old instance is the default one, MergeFrom returns at once and the
      /// fresh instance stays empty.
      /// </summary>
      private VipData PrepareBuilder() {
        if (resultIsReadOnly) {
          VipData original = result;
          result = new VipData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that writes into the message through this property always gets a private,
      /// writable instance.
      /// </summary>
      protected override VipData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared empty instance instead of zeroing fields, so the next setter
        // makes a new copy and any message built earlier is left unchanged.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, because whichever one changes first
          // makes its own copy.
          return new Builder(result);
        } else {
          // A writable result belongs to this builder alone, so its values are copied into a new
          // builder.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override VipData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.VipData.DefaultInstance; }
      }

      
      public override VipData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only means later setters copy it first, so the message returned
        // here is not changed afterward.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is VipData) {
          return MergeFrom((VipData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(VipData other) {
        // This is a reference comparison, since VipData does not overload ==. Merging the empty
        // default instance adds nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.VipData.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, so a field that other leaves unset keeps this
        // builder's current value.
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasMonthCardDate) {
          MonthCardDate = other.MonthCardDate;
        }
        if (other.HasPaid) {
          Paid = other.Paid;
        }
        if (other.HasGiftMask) {
          GiftMask = other.GiftMask;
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
          // A zero tag with a name comes from a reader that supplies field names instead of
          // numeric tags. The name is mapped to its tag, for example "paid" is found at index 3,
          // which gives tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_vipDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _vipDataFieldTags[field_ordinal];
            else {
              // An unrecognised name goes to ParseUnknownField, and the loop moves on to the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be resolved to any field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data when it is embedded as a group, so
              // parsing stops and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether it read a value, and that result becomes the has-flag
              // directly, so a field is marked set only after a successful read. A field that
              // appears more than once keeps the last value read.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              result.hasMonthCardDate = input.ReadInt32(ref result.monthCardDate_);
              break;
            }
            case 24: {
              result.hasPaid = input.ReadInt32(ref result.paid_);
              break;
            }
            case 32: {
              result.hasGiftMask = input.ReadInt32(ref result.giftMask_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      #region Properties
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        // Getters read result without calling PrepareBuilder, because reading a shared instance is
        // harmless.
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        // Clearing resets both the flag and the stored value to zero, which keeps Equals and
        // GetHashCode consistent with a field that was never set.
        result.level_ = 0;
        return this;
      }
      
      public bool HasMonthCardDate {
        get { return result.hasMonthCardDate; }
      }
      public int MonthCardDate {
        get { return result.MonthCardDate; }
        set { SetMonthCardDate(value); }
      }
      public Builder SetMonthCardDate(int value) {
        PrepareBuilder();
        result.hasMonthCardDate = true;
        result.monthCardDate_ = value;
        return this;
      }
      public Builder ClearMonthCardDate() {
        PrepareBuilder();
        result.hasMonthCardDate = false;
        result.monthCardDate_ = 0;
        return this;
      }
      
      public bool HasPaid {
        get { return result.hasPaid; }
      }
      public int Paid {
        get { return result.Paid; }
        set { SetPaid(value); }
      }
      public Builder SetPaid(int value) {
        PrepareBuilder();
        result.hasPaid = true;
        result.paid_ = value;
        return this;
      }
      public Builder ClearPaid() {
        PrepareBuilder();
        result.hasPaid = false;
        result.paid_ = 0;
        return this;
      }
      
      public bool HasGiftMask {
        get { return result.hasGiftMask; }
      }
      public int GiftMask {
        get { return result.GiftMask; }
        set { SetGiftMask(value); }
      }
      public Builder SetGiftMask(int value) {
        PrepareBuilder();
        result.hasGiftMask = true;
        result.giftMask_ = value;
        return this;
      }
      public Builder ClearGiftMask() {
        PrepareBuilder();
        result.hasGiftMask = false;
        result.giftMask_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
    /// <summary>
    /// Field numbers 1 to 4 match the tags handled in the stream parser: level 8, monthCardDate 16,
    /// paid 24, giftMask 32.
    /// </summary>
    public const int LevelFieldNumber = 1;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int MonthCardDateFieldNumber = 2;
    private bool hasMonthCardDate;
    private int monthCardDate_;
    public bool HasMonthCardDate {
      get { return hasMonthCardDate; }
    }
    public int MonthCardDate {
      get { return monthCardDate_; }
    }
    
    public const int PaidFieldNumber = 3;
    private bool hasPaid;
    private int paid_;
    public bool HasPaid {
      get { return hasPaid; }
    }
    public int Paid {
      get { return paid_; }
    }
    
    public const int GiftMaskFieldNumber = 4;
    private bool hasGiftMask;
    private int giftMask_;
    public bool HasGiftMask {
      get { return hasGiftMask; }
    }
    public int GiftMask {
      get { return giftMask_; }
    }
    
    /// <summary>
    /// A message counts as complete only when all four fields are set. One missing field, such as
    /// giftMask, makes this return false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLevel) return false;
        if (!hasMonthCardDate) return false;
        if (!hasPaid) return false;
        if (!hasGiftMask) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before writing, so a later SerializedSize call returns the stored
      // value.
      CalcSerializedSize();
      string[] field_names = _vipDataFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[1], Level);
      }
      if (hasMonthCardDate) {
        output.WriteInt32(2, field_names[2], MonthCardDate);
      }
      if (hasPaid) {
        output.WriteInt32(3, field_names[3], Paid);
      }
      if (hasGiftMask) {
        // Index 0 is used because giftMask sorts first in the name array.
        output.WriteInt32(4, field_names[0], GiftMask);
      }
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed yet. Every size that is actually computed
    /// is zero or more, so -1 cannot be mistaken for a real size.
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
      if (hasLevel) {
        // Each set field adds its tag size plus its varint size. For example, a level of 5 adds 1
        // + 1 = 2 bytes, and a negative value takes ten bytes for the varint alone.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      if (hasMonthCardDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MonthCardDate);
      }
      if (hasPaid) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Paid);
      }
      if (hasGiftMask) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GiftMask);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields, so unset fields have no
      // effect, just as in Equals.
      int hash = GetType().GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasMonthCardDate) hash ^= monthCardDate_.GetHashCode();
      if (hasPaid) hash ^= paid_.GetHashCode();
      if (hasGiftMask) hash ^= giftMask_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      VipData other = obj as VipData;
      if (other == null) return false;
      // The has-flags must match, and the values are compared only when the field is set, so two
      // messages that both leave a field unset are equal on that field.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasMonthCardDate != other.hasMonthCardDate || (hasMonthCardDate && !monthCardDate_.Equals(other.monthCardDate_))) return false;
      if (hasPaid != other.hasPaid || (hasPaid && !paid_.Equals(other.paid_))) return false;
      if (hasGiftMask != other.hasGiftMask || (hasGiftMask && !giftMask_.Equals(other.giftMask_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes each field's has-flag along with its value so PrintField can tell set fields from
      // unset ones, and prints them in field-number order.
      PrintField("level", hasLevel, level_, writer);
      PrintField("monthCardDate", hasMonthCardDate, monthCardDate_, writer);
      PrintField("paid", hasPaid, paid_, writer);
      PrintField("giftMask", hasGiftMask, giftMask_, writer);
    }
    
    public static VipData ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a new builder from the input and finishes it with
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VipData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VipData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VipData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VipData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VipData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static VipData ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first and then parse only that many bytes, which
      // lets several messages share one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static VipData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static VipData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VipData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. Read-only status is tracked by the owning
    /// builder's flag, not by the message.
    /// </summary>
    private VipData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so this message is not changed
    /// through the builder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(VipData prototype) {
      return new Builder(prototype);
    }

    static VipData() {
      // Reading PBRole.Descriptor makes the runtime run PBRole's static initialization before
      // VipData is first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
