/*
 * Defines a protocol-buffers lite message with three required fields (a Gears enum and two int32
 * values) and the builder that creates, copies and parses it. Parsing always goes through
 * Builder.MergeFrom, which reads tags 8, 16 and 24 straight into the builder's result fields, and
 * then BuildParsed hands the result out. The builder shares the default instance, a prototype or
 * an already built message until its first change; PrepareBuilder then copies the set fields into
 * a fresh Gear so the shared one is never altered. The serialized size is computed once and cached
 * on the message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Gear : Google.ProtocolBuffers.GeneratedMessageLite<Gear, Gear.Builder> {
    public const int TypeFieldNumber = 1;
    public const int LocationFieldNumber = 2;
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Has no field set; every new or cleared builder starts out pointing at this instance.
    /// </summary>
    private static readonly Gear defaultInstance = new Gear().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so the BinarySearch in MergeFrom works; _gearFieldTags runs parallel
    /// to it.
    /// </summary>
    private static readonly string[] _gearFieldNames = new string[] { "location", "type", "value" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0, e.g. location
    /// is field 2, so 2 &lt;&lt; 3 = 16.
    /// </summary>
    private static readonly uint[] _gearFieldTags = new uint[] { 16, 8, 24 };
    
    private bool hasType;
    /// <summary>
    /// ClearType restores this same default.
    /// </summary>
    private Gears type_ = Gears.SPRING;
    private bool hasLocation;
    private int location_;
    private bool hasValue;
    private int value_;
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; once stored, it is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    static Gear() {
      // Touches PBBattle.Descriptor so that class's static initialization runs before Gear is
      // used; the comparison's result is thrown away.
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    private Gear() { }
    
    public static Gear DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Gear DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Gear ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public Gears Type {
      get { return type_; }
    }
    
    public bool HasLocation {
      get { return hasLocation; }
    }
    public int Location {
      get { return location_; }
    }
    
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any of them reports false here; the
    /// builder's IsInitialized forwards to this property.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasLocation) return false;
        if (!hasValue) return false;
        return true;
      }
    }
    
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Fills the size cache before any field is written.
      CalcSerializedSize();
      string[] field_names = _gearFieldNames;
      if (hasType) {
        // Index 1 is "type" because the name array is sorted alphabetically, not by field number.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasLocation) {
        output.WriteInt32(2, field_names[0], Location);
      }
      if (hasValue) {
        output.WriteInt32(3, field_names[2], Value);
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
    /// Each present field adds its tag byte plus its varint, e.g. type with numeric value 1 adds 2,
    /// location 300 adds 1 + 2 = 3, and a negative value adds 1 + 10 = 11, for 16 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasLocation) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Location);
      }
      if (hasValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Fields that are absent leave the hash unchanged, matching Equals, which also ignores the
    /// values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      if (hasLocation) hash ^= location_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      Gear other = obj as Gear;
      if (other == null) return false;
      // Presence must match, so a field set to its default value is not equal to an unset one.
      if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
      if (hasLocation != other.hasLocation || (hasLocation && !Location.Equals(other.Location))) return false;
      if (hasValue != other.hasValue || (hasValue && !Value.Equals(other.Value))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, Type, writer);
      PrintField("location", hasLocation, Location, writer);
      PrintField("value", hasValue, Value, writer);
    }
    
    /// <summary>
    /// Each overload makes a fresh builder, merges the input into it and returns it through
    /// BuildParsed.
    /// </summary>
    public static Gear ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Gear ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Gear ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Gear ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Gear ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Gear ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Gear ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Gear ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Gear ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Gear ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Nothing is frozen here; read-only state is tracked only by the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private Gear MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Gear prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<Gear, Builder> {
      /// <summary>
      /// True while result may be shared (default instance, prototype or a message already built),
      /// so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private Gear result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Gear cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the nested MergeFrom calls PrepareBuilder again, but the flag is already
      /// false, so it does not recurse; merging the default instance returns at once and leaves the
      /// new Gear empty.
      /// </summary>
      private Gear PrepareBuilder() {
        if (resultIsReadOnly) {
          Gear original = result;
          result = new Gear();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Gear MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied field by field
      /// so the two builders never write to the same Gear.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Gear DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Gear.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only makes any later setter copy it first, so the returned message
      /// is not changed afterwards.
      /// </summary>
      public override Gear BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is Gear) {
          return MergeFrom((Gear) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Gear other) {
        // The default instance has no field set, so merging it can be skipped by a reference
        // check.
        if (other == global::com.zenvovex.px.protocol.protobuf.Gear.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasLocation) {
          Location = other.Location;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        // Must run before the loop, because the cases below write through ref into result's fields
        // directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input; some inputs give only a field name with tag
        // 0, which is mapped to its tag through the sorted name array.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gearFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gearFieldTags[field_ordinal];
            else {
              // Names not in the array are passed on as unknown fields and the loop moves on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a known name cannot be a valid field.
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message so the caller reading the enclosing group can
              // continue.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum reports failure, hasType keeps its earlier state.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The flag takes ReadInt32's result, so a failed read clears a presence flag that an
              // earlier tag had set.
              result.hasLocation = input.ReadInt32(ref result.location_);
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
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public Gears Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a shared instance is never changed; the setter returns the
      /// builder for chaining.
      /// </summary>
      public Builder SetType(Gears value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the field initializer's default, so the result equals a
      /// message where type was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = Gears.SPRING;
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
      /// Resets the value to 0 as well as the flag, so an unset location hashes and compares like a
      /// new message.
      /// </summary>
      public Builder ClearLocation() {
        PrepareBuilder();
        result.hasLocation = false;
        result.location_ = 0;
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
      /// Same pattern as ClearLocation: copy if shared, then drop the flag and zero the stored
      /// value.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
    }
  }
  
}
