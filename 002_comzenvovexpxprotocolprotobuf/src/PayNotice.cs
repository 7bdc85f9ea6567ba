/*
 * Defines a protobuf-lite message holding three int32 fields (diamond, monthCardDays, money) and a
 * Builder that creates and edits it. Input enters through ParseFrom or ParseDelimitedFrom, which
 * make a fresh Builder, merge the bytes into it and call BuildParsed. Output leaves through
 * WriteTo, which uses an encoded size computed once and cached. The Builder shares message
 * instances copy-on-write: it keeps a read-only result and copies it into a new mutable instance
 * before the first change. BuildPartial marks the result read-only again, so a returned message is
 * never changed by later setters.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayNotice : pb::GeneratedMessageLite<PayNotice, PayNotice.Builder> {
    /// <summary>
    /// MsgFieldNumber goes with the Msg extension below, which attaches a PayNotice to a Message.
    /// The other three constants are this message's own field numbers.
    /// </summary>
    public const int MsgFieldNumber = 109;
    public const int DiamondFieldNumber = 1;
    public const int MonthCardDaysFieldNumber = 2;
    public const int MoneyFieldNumber = 3;
    /// <summary>
    /// A shared empty instance with no has-flags set. Builders start from it, and
    /// MergeFrom(PayNotice) compares against it by reference to skip merging.
    /// </summary>
    private static readonly PayNotice defaultInstance = new PayNotice().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order so the BinarySearch in MergeFrom works.
    /// _payNoticeFieldTags is parallel by index: diamond is field 1, so its tag is 1&lt;&lt;3 = 8;
    /// money is field 3, tag 24; monthCardDays is field 2, tag 16.
    /// </summary>
    private static readonly string[] _payNoticeFieldNames = new string[] { "diamond", "money", "monthCardDays" };
    private static readonly uint[] _payNoticeFieldTags = new uint[] { 8, 24, 16 };
    
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.PayNotice> Msg;
    
    private bool hasDiamond;
    private int diamond_;
    private bool hasMonthCardDays;
    private int monthCardDays_;
    private bool hasMoney;
    private int money_;
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. A real encoded size is never
    /// negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private PayNotice() { }
    
    public static PayNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayNotice ThisMessage {
      get { return this; }
    }
    
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    public bool HasMonthCardDays {
      get { return hasMonthCardDays; }
    }
    public int MonthCardDays {
      get { return monthCardDays_; }
    }
    
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
    }
    
    /// <summary>
    /// All three fields count as required. A field holding 0 still passes if its has-flag is set,
    /// but an unset field fails the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDiamond) return false;
        if (!hasMonthCardDays) return false;
        if (!hasMoney) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the cached size is filled in before writing. The
    /// field_names indices follow the sorted name array, so monthCardDays uses index 2 and money
    /// uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _payNoticeFieldNames;
      if (hasDiamond) {
        output.WriteInt32(1, field_names[0], Diamond);
      }
      if (hasMonthCardDays) {
        output.WriteInt32(2, field_names[2], MonthCardDays);
      }
      if (hasMoney) {
        output.WriteInt32(3, field_names[1], Money);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field adds a one-byte tag plus its varint. For example, diamond=5,
    /// monthCardDays=30, money=600 gives 2 + 2 + 3 = 7 bytes, because 600 needs two varint bytes. A
    /// negative int32 takes 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDiamond) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Diamond);
      }
      if (hasMonthCardDays) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MonthCardDays);
      }
      if (hasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Money);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the present values, and an int's hash is the int itself. This
    /// means equal values in two fields cancel each other out. Unset fields are skipped, which
    /// matches how Equals works.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      if (hasMonthCardDays) hash ^= monthCardDays_.GetHashCode();
      if (hasMoney) hash ^= money_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence has to match before values are compared. Two messages that both lack a field are
    /// equal on that field whatever their stored values are.
    /// </summary>
    public override bool Equals(object obj) {
      PayNotice other = obj as PayNotice;
      if (other == null) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      if (hasMonthCardDays != other.hasMonthCardDays || (hasMonthCardDays && !monthCardDays_.Equals(other.monthCardDays_))) return false;
      if (hasMoney != other.hasMoney || (hasMoney && !money_.Equals(other.money_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamond", hasDiamond, diamond_, writer);
      PrintField("monthCardDays", hasMonthCardDays, monthCardDays_, writer);
      PrintField("money", hasMoney, money_, writer);
    }
    
    /// <summary>
    /// Every parse overload follows one pattern: new Builder, merge the input, then BuildParsed.
    /// The cast turns the merge result back into this Builder type.
    /// </summary>
    public static PayNotice ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PayNotice ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PayNotice ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PayNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PayNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PayNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PayNotice ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PayNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance and freezes nothing. Whether an instance is read-only is tracked
    /// only by a Builder's resultIsReadOnly flag.
    /// </summary>
    private PayNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayNotice prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's type initializer to run before PayNotice is
    /// first used. The comparison's result is discarded.
    /// </summary>
    static PayNotice() {
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayNotice, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a prototype, or a
      /// message already handed out. In that state result must be copied before it is written.
      /// </summary>
      private bool resultIsReadOnly;
      private PayNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = PayNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; with the flag already
      /// false, that inner call returns without copying a second time. If original is the default
      /// instance, the merge returns at once and the new instance stays empty.
      /// </summary>
      private PayNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          PayNotice original = result;
          result = new PayNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Swaps in the default instance instead of zeroing fields. Any message returned earlier by
      /// BuildPartial stays untouched.
      /// </summary>
      public override Builder Clear() {
        result = PayNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared as it is. A mutable result is copied field by field
      /// through MergeFrom, and only fields whose has-flag is set are copied.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PayNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result read-only here makes the next setter copy it,
      /// so the returned message stays fixed.
      /// </summary>
      public override PayNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message that is not a PayNotice is passed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayNotice) {
          return MergeFrom((PayNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(PayNotice other) {
        // The default instance has no fields set, so merging it changes nothing. Otherwise only
        // fields present in other overwrite the builder's values, and fields absent in other keep
        // what the builder holds.
        if (other == global::com.zenvovex.px.protocol.protobuf.PayNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        if (other.HasMonthCardDays) {
          MonthCardDays = other.MonthCardDays;
        }
        if (other.HasMoney) {
          Money = other.Money;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false. A tag of 0 that comes with a field name is an input
      /// that names fields instead of numbering them. The name is mapped to its wire tag, and an
      /// unknown name is skipped as an unknown field. A tag of 0 with no name is rejected. An
      /// end-group tag ends the merge early, and other unknown tags are skipped. A field that
      /// repeats in the input keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_payNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _payNoticeFieldTags[field_ordinal];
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
            // Writes straight into result, which the PrepareBuilder call at the top of the method
            // made private to this builder. The has-flag is taken from ReadInt32's return value.
            result.hasDiamond = input.ReadInt32(ref result.diamond_);
            break;
          }
          case 16: {
            result.hasMonthCardDays = input.ReadInt32(ref result.monthCardDays_);
            break;
          }
          case 24: {
            result.hasMoney = input.ReadInt32(ref result.money_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a shared or already-built instance is never changed.
      /// </summary>
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. After this the field is left out of WriteTo, Equals
      /// and GetHashCode, and IsInitialized turns false.
      /// </summary>
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
      
      public bool HasMonthCardDays {
        get { return result.hasMonthCardDays; }
      }
      public int MonthCardDays {
        get { return result.MonthCardDays; }
        set { SetMonthCardDays(value); }
      }
      /// <summary>
      /// Same copy-on-write pattern as SetDiamond.
      /// </summary>
      public Builder SetMonthCardDays(int value) {
        PrepareBuilder();
        result.hasMonthCardDays = true;
        result.monthCardDays_ = value;
        return this;
      }
      /// <summary>
      /// Same as ClearDiamond; the builder is then uninitialized until the field is set again.
      /// </summary>
      public Builder ClearMonthCardDays() {
        PrepareBuilder();
        result.hasMonthCardDays = false;
        result.monthCardDays_ = 0;
        return this;
      }
      
      public bool HasMoney {
        get { return result.hasMoney; }
      }
      public int Money {
        get { return result.Money; }
        set { SetMoney(value); }
      }
      /// <summary>
      /// Same copy-on-write pattern as SetDiamond.
      /// </summary>
      public Builder SetMoney(int value) {
        PrepareBuilder();
        result.hasMoney = true;
        result.money_ = value;
        return this;
      }
      /// <summary>
      /// Same as ClearDiamond; the builder is then uninitialized until money is set again.
      /// </summary>
      public Builder ClearMoney() {
        PrepareBuilder();
        result.hasMoney = false;
        result.money_ = 0;
        return this;
      }
    }
  }

}
