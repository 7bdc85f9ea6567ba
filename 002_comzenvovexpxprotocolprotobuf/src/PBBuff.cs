/*
 * Defines two immutable lite protocol buffer messages with a nested Builder each: ExploreBuff
 * holds an ExploreBuffs enum type and an int32 location, and AimNValue holds a bool offensive plus
 * int32 target and value. Values reach a message only through its Builder, whose setters and
 * MergeFrom calls fill a private result instance that BuildPartial or the static ParseFrom helpers
 * then hand out. A builder shares its result with a built or prototype message until the first
 * change, when PrepareBuilder copies it, so a message already handed out is not altered
 * afterwards. Serialization writes only fields whose has-flag is set and caches the computed byte
 * size on each instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  
  /// <summary>
  /// Immutable message carrying a buff kind and an integer location; instances come only from its
  /// Builder or the ParseFrom helpers, since the constructor is private.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ExploreBuff : pb::GeneratedMessageLite<ExploreBuff, ExploreBuff.Builder> {
    private ExploreBuff() {}
    /// <summary>
    /// Shared empty instance with no field set; new builders start from it, and MergeFrom treats it
    /// as a source with nothing to copy by comparing references.
    /// </summary>
    private static readonly ExploreBuff defaultInstance = new ExploreBuff().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them, and each
    /// name's position matches the tag at the same index in the array below, so a new field must go
    /// into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _exploreBuffFieldNames = new string[] { "location", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0: type is field
    /// 1, giving 8, and location is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _exploreBuffFieldTags = new uint[] { 24, 8 };
    
    public static ExploreBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ExploreBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ExploreBuff ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence is recorded by the has-flag, not by the value, so a set type equal to the default
    /// ATK_BUFF is still written and compared.
    /// </summary>
    private bool hasType;
    private global::com.zenvovex.px.protocol.protobuf.ExploreBuffs type_ = global::com.zenvovex.px.protocol.protobuf.ExploreBuffs.ATK_BUFF;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ExploreBuffs Type {
      get { return type_; }
    }
    
    public const int LocationFieldNumber = 3;
    /// <summary>
    /// Location uses field number 3 and this message has no field 2; a location set to 0 still
    /// counts as present.
    /// </summary>
    private bool hasLocation;
    private int location_;
    public bool HasLocation {
      get { return hasLocation; }
    }
    public int Location {
      get { return location_; }
    }
    
    /// <summary>
    /// Both fields are required, and the Builder's IsInitialized forwards here, so a message counts
    /// as complete only after type and location are both set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasLocation) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size first, then writes the present fields in field-number order;
    /// names are picked by their sorted index, so type uses index 1 and location index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _exploreBuffFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasLocation) {
        output.WriteInt32(3, field_names[0], Location);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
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
    /// Sums tag bytes plus value bytes for each present field: location 5 alone costs
    /// ComputeInt32Size(3, 5) = 1 tag byte + 1 value byte = 2, an empty message is 0, and a
    /// negative location takes ten value bytes as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasLocation) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Location);
      }
      // The cache is not cleared anywhere in this class, so later size queries assume the fields
      // no longer change.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present value, so unset fields add
    /// nothing and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      if (hasLocation) hash ^= Location.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value; a null or non-ExploreBuff argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      ExploreBuff other = obj as ExploreBuff;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
      if (hasLocation != other.hasLocation || (hasLocation && !Location.Equals(other.Location))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field goes to PrintField together with its has-flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, Type, writer);
      PrintField("location", hasLocation, Location, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh Builder and finishes with
    /// BuildParsed, so the result is a new instance built from that data alone.
    /// </summary>
    public static ExploreBuff ParseFrom(global::Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(global::Google.ProtocolBuffers.ByteString data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(byte[] data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and parse only that many bytes, which lets
    /// several messages share one stream.
    /// </summary>
    public static ExploreBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ExploreBuff ParseDelimitedFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExploreBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance without copying or freezing it; read-only state is tracked by the
    /// Builder's resultIsReadOnly flag instead.
    /// </summary>
    private ExploreBuff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this instance with the new Builder until that builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExploreBuff prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may be a message already handed out, and resultIsReadOnly says
    /// whether it must be copied before any field is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ExploreBuff, Builder> {
      private bool resultIsReadOnly;
      private ExploreBuff result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing DefaultInstance, so creating a builder allocates no message until
      /// something is set.
      /// </summary>
      public Builder() {
        result = ExploreBuff.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(ExploreBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is shared, swaps in a fresh instance and copies the old values into it. The
      /// flag is cleared before MergeFrom runs because MergeFrom itself calls PrepareBuilder, and
      /// with the flag still set it would start another copy and recurse without end.
      /// </summary>
      private ExploreBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          ExploreBuff original = result;
          result = new ExploreBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so the base class always receives a writable instance.
      /// </summary>
      protected override ExploreBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of clearing fields in place, which leaves any
      /// message built earlier intact.
      /// </summary>
      public override Builder Clear() {
        result = ExploreBuff.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private one is copied into a new builder so
      /// the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ExploreBuff DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ExploreBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it without checking required fields. Example: after
      /// SetLocation(5), BuildPartial returns message M; a later SetType on the same builder first
      /// copies M, so M keeps only location 5.
      /// </summary>
      public override ExploreBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ExploreBuff) {
          return MergeFrom((ExploreBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and leaves the rest as they are; the reference
      /// check skips DefaultInstance, which has nothing set, without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(ExploreBuff other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ExploreBuff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasLocation) {
          Location = other.Location;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 with a field name
      /// comes from input that names its fields; the name is mapped to its tag through the sorted
      /// arrays, and unmatched names go to ParseUnknownField. A zero tag without a name throws
      /// InvalidTag. Values are read straight into result, which PrepareBuilder made writable at
      /// the start.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_exploreBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _exploreBuffFieldTags[field_ordinal];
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
              // An end-group tag stops parsing at once and returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags not listed here, including a known field number arriving with another wire
              // type, are handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType is set only when ReadEnum accepts the value; otherwise the flag keeps its
              // earlier state and the number read is not stored in type_.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 24: {
              // Presence comes from ReadInt32's return value, and a repeated field 3 overwrites
              // the earlier value, so the last one wins.
              result.hasLocation = input.ReadInt32(ref result.location_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ExploreBuffs Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Setting the enum marks it present even when the value equals the ATK_BUFF default.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.ExploreBuffs value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores ATK_BUFF as well as clearing the flag, so Type reads the default afterwards.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.ExploreBuffs.ATK_BUFF;
        return this;
      }
      
      public bool HasLocation {
        get { return result.hasLocation; }
      }
      public int Location {
        get { return result.Location; }
        set { SetLocation(value); }
      }
      public Builder SetLocation(int value) {
        PrepareBuilder();
        result.hasLocation = true;
        result.location_ = value;
        return this;
      }
      /// <summary>
      /// Returns the value to 0 and marks it absent, which makes IsInitialized false again until a
      /// location is set.
      /// </summary>
      public Builder ClearLocation() {
        PrepareBuilder();
        result.hasLocation = false;
        result.location_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBBattle.Descriptor makes the runtime run PBBattle's static initialization before
    /// this type is first used; the comparison result itself is discarded.
    /// </summary>
    static ExploreBuff() {
      object.ReferenceEquals(PBBattle.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Immutable message holding a bool offensive flag and two int32 values, target and value, all
  /// required; it follows the same Builder, parsing and size-caching scheme as ExploreBuff.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AimNValue : pb::GeneratedMessageLite<AimNValue, AimNValue.Builder> {
    private AimNValue() {}
    private static readonly AimNValue defaultInstance = new AimNValue().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally as offensive, target, value for the binary search in MergeFrom; here that
    /// order also matches field numbers 1 to 3, so tags 8, 16 and 24 line up index by index.
    /// </summary>
    private static readonly string[] _aimNValueFieldNames = new string[] { "offensive", "target", "value" };
    private static readonly uint[] _aimNValueFieldTags = new uint[] { 8, 16, 24 };
    
    public static AimNValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AimNValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AimNValue ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// An offensive set to false is still present and is written as a one-byte value.
    /// </summary>
    public const int OffensiveFieldNumber = 1;
    private bool hasOffensive;
    private bool offensive_;
    public bool HasOffensive {
      get { return hasOffensive; }
    }
    public bool Offensive {
      get { return offensive_; }
    }
    
    public const int TargetFieldNumber = 2;
    private bool hasTarget;
    private int target_;
    public bool HasTarget {
      get { return hasTarget; }
    }
    public int Target {
      get { return target_; }
    }
    
    public const int ValueFieldNumber = 3;
    private bool hasValue;
    private int value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    /// <summary>
    /// All three fields must be set; offensive false counts as set as long as SetOffensive or
    /// parsing assigned it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasOffensive) return false;
        if (!hasTarget) return false;
        if (!hasValue) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Because names and field numbers share one order, indexes 0, 1 and 2 map to fields 1, 2 and
    /// 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _aimNValueFieldNames;
      if (hasOffensive) {
        output.WriteBool(1, field_names[0], Offensive);
      }
      if (hasTarget) {
        output.WriteInt32(2, field_names[1], Target);
      }
      if (hasValue) {
        output.WriteInt32(3, field_names[2], Value);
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
    /// Example: offensive true, target 2 and value 300 give 2 + 2 + 3 = 7 bytes, since each field
    /// has one tag byte, a bool takes one value byte and 300 needs two varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOffensive) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Offensive);
      }
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Target);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// A bool hashes as 1 for true and 0 for false, so a set false XORs in 0 and leaves the hash as
    /// if offensive were unset; Equals still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOffensive) hash ^= Offensive.GetHashCode();
      if (hasTarget) hash ^= Target.GetHashCode();
      if (hasValue) hash ^= Value.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence is compared before value, so an unset target differs from a target set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      AimNValue other = obj as AimNValue;
      if (other == null) return false;
      if (hasOffensive != other.hasOffensive || (hasOffensive && !Offensive.Equals(other.Offensive))) return false;
      if (hasTarget != other.hasTarget || (hasTarget && !Target.Equals(other.Target))) return false;
      if (hasValue != other.hasValue || (hasValue && !Value.Equals(other.Value))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offensive", hasOffensive, Offensive, writer);
      PrintField("target", hasTarget, Target, writer);
      PrintField("value", hasValue, Value, writer);
    }
    
    /// <summary>
    /// All ParseFrom overloads reduce to Builder.MergeFrom on the given input followed by
    /// BuildParsed.
    /// </summary>
    public static AimNValue ParseFrom(global::Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AimNValue ParseFrom(global::Google.ProtocolBuffers.ByteString data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AimNValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AimNValue ParseFrom(byte[] data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AimNValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AimNValue ParseFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AimNValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AimNValue ParseDelimitedFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AimNValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AimNValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    private AimNValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AimNValue prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder as ExploreBuff.Builder: PrepareBuilder copies result before the
    /// first write whenever it is still shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AimNValue, Builder> {
      private bool resultIsReadOnly;
      private AimNValue result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = AimNValue.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(AimNValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing resultIsReadOnly before MergeFrom(original) keeps the nested PrepareBuilder call
      /// inside MergeFrom from starting another copy.
      /// </summary>
      private AimNValue PrepareBuilder() {
        if (resultIsReadOnly) {
          AimNValue original = result;
          result = new AimNValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AimNValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = AimNValue.DefaultInstance;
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
      
      public override AimNValue DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance; }
      }
      
      /// <summary>
      /// Shares result with the caller from here on; no required-field check is made, so a message
      /// missing target can come out of this call.
      /// </summary>
      public override AimNValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AimNValue) {
          return MergeFrom((AimNValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Assigning through the property setters marks each copied field present, so merging a
      /// message that set only value leaves offensive and target as they were.
      /// </summary>
      public override Builder MergeFrom(AimNValue other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOffensive) {
          Offensive = other.Offensive;
        }
        if (other.HasTarget) {
          Target = other.Target;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each known tag reads a varint into result: 8 is field 1 as a bool, while 16 and 24 are
      /// fields 2 and 3 as int32. A later occurrence of a field overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_aimNValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _aimNValueFieldTags[field_ordinal];
            else {
              // Names missing from _aimNValueFieldNames, where BinarySearch returns a negative
              // index, are skipped as unknown fields with the tag still 0.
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
              result.hasOffensive = input.ReadBool(ref result.offensive_);
              break;
            }
            case 16: {
              result.hasTarget = input.ReadInt32(ref result.target_);
              break;
            }
            case 24: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasOffensive {
        get { return result.hasOffensive; }
      }
      public bool Offensive {
        get { return result.Offensive; }
        set { SetOffensive(value); }
      }
      public Builder SetOffensive(bool value) {
        PrepareBuilder();
        result.hasOffensive = true;
        result.offensive_ = value;
        return this;
      }
      /// <summary>
      /// Resets offensive to false and removes its presence, so IsInitialized turns false until it
      /// is set again.
      /// </summary>
      public Builder ClearOffensive() {
        PrepareBuilder();
        result.hasOffensive = false;
        result.offensive_ = false;
        return this;
      }
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public int Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      public Builder SetTarget(int value) {
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        result.target_ = 0;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method calls PrepareBuilder first, so clearing never touches a message already
      /// returned by BuildPartial.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
    }
    /// <summary>
    /// As in ExploreBuff, referencing PBBattle.Descriptor runs PBBattle's type initializer before
    /// AimNValue's members are used.
    /// </summary>
    static AimNValue() {
      object.ReferenceEquals(PBBattle.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
