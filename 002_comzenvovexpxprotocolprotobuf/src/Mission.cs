/*
 * Defines an immutable protocol-buffer message with three required fields (an enum type and int32
 * times and cooldown) and a repeated int32 stars list, plus its mutable Builder. Parsing goes
 * through the Builder: ParseFrom creates a builder, merges bytes or a stream into it through the
 * tag switch, then builds the message. The Builder shares its message with a prototype until the
 * first change and then copies it. Building freezes the message, so later edits cause another
 * copy. Serialization computes a cached byte size and writes only fields whose has-flags are set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Mission : pb::GeneratedMessageLite<Mission, Mission.Builder> {

    #region Construction
    static Mission() {
      // Reading PBMission.Descriptor makes that class's static initializer run before any Mission
      // is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMission.Descriptor, null);
    }
    private Mission() { }

    /// <summary>
    /// Shared empty instance; its stars list is frozen, and builders that start from it copy before
    /// writing, so it stays empty.
    /// </summary>
    private static readonly Mission defaultInstance = new Mission().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so the parser can binary-search them; the tag at the same index
    /// is field number times eight plus wire type, e.g. cooldown is field 3, so 3*8+0 = 24.
    /// </summary>
    private static readonly string[] _missionFieldNames = new string[] { "cooldown", "stars", "times", "type" };
    private static readonly uint[] _missionFieldTags = new uint[] { 24, 32, 16, 8 };
    public static Mission DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Mission DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Mission ThisMessage {
      get { return this; }
    }
    #endregion
    
    #region Extensions
    
    #endregion
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// An unset type reads as GOLD_MISSION; HasType tells an unset field apart from one explicitly
    /// set to that value.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.MissionTypes type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
      get { return type_; }
    }
    
    public const int TimesFieldNumber = 2;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    public const int CooldownFieldNumber = 3;
    private bool hasCooldown;
    private int cooldown_;
    public bool HasCooldown {
      get { return hasCooldown; }
    }
    public int Cooldown {
      get { return cooldown_; }
    }
    
    public const int StarsFieldNumber = 4;
    private pbc::PopsicleList<int> stars_ = new pbc::PopsicleList<int>();
    public scg::IList<int> StarsList {
      get { return pbc::Lists.AsReadOnly(stars_); }
    }
    public int StarsCount {
      get { return stars_.Count; }
    }
    public int GetStars(int index) {
      return stars_[index];
    }
    
    /// <summary>
    /// All three scalar fields are required; stars may be empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasTimes) return false;
        if (!hasCooldown) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so later SerializedSize reads return the
      // cached value.
      CalcSerializedSize();
      // Indexes into the sorted name array: 3 is type, 2 times, 0 cooldown, 1 stars.
      string[] field_names = _missionFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[3], (int) Type, Type);
      }
      if (hasTimes) {
        output.WriteInt32(2, field_names[2], Times);
      }
      if (hasCooldown) {
        output.WriteInt32(3, field_names[0], Cooldown);
      }
      // An empty stars list contributes no bytes.
      if (stars_.Count > 0) {
        output.WriteInt32Array(4, field_names[1], stars_);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; once set, the size is returned without looking at the
    /// fields again.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      if (hasCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Cooldown);
      }
      {
      // Stars are sized as unpacked: each element costs its varint bytes plus a one-byte tag, e.g.
      // [3, 200] gives 1 + 2 data bytes and 2 tag bytes, 5 in all.
      int dataSize = 0;
        foreach (int element in StarsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * stars_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in set fields; the order of stars does not
      // change the hash, and a repeated pair such as [5, 5] cancels out, while Equals still
      // compares stars in order.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      if (hasCooldown) hash ^= cooldown_.GetHashCode();
      foreach(int i in stars_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      Mission other = obj as Mission;
      if (other == null) return false;
      // Unset fields compare only by their has-flags, so differing values behind a false flag are
      // ignored.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      if (hasCooldown != other.hasCooldown || (hasCooldown && !cooldown_.Equals(other.cooldown_))) return false;
      if(stars_.Count != other.stars_.Count) return false;
      for (int ix=0; ix < stars_.Count; ix++)
        if(!stars_[ix].Equals(other.stars_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("times", hasTimes, times_, writer);
      PrintField("cooldown", hasCooldown, cooldown_, writer);
      PrintField("stars", stars_, writer);
    }
    #region MergeFrom and Parsing

    public static Mission ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges its input into a fresh builder and then calls BuildParsed
      // to freeze the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mission ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mission ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mission ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mission ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mission ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static Mission ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Mission ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Mission ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mission ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes only the stars list; the message itself has no setters for its scalar fields, so
    /// only the Builder writes them.
    /// </summary>
    private Mission MakeReadOnly() {
      stars_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Mission prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Mission, Builder> {
      /// <summary>
      /// True while result is shared with a prototype or has already been handed out by
      /// BuildPartial; any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private Mission result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts by sharing the default instance; nothing is allocated until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Mission cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new Mission and merges the old values
      /// into it, so setters never modify a message held elsewhere. Every mutator calls this first.
      /// </summary>
      private Mission PrepareBuilder() {
        if (resultIsReadOnly) {
          Mission original = result;
          result = new Mission();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Mission MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A frozen result can be shared again; an unfrozen one is copied through a merge so the
          // two builders do not edit the same message.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Mission DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Mission.DefaultInstance; }
      }
      
      public override Mission BuildPartial() {
        // Returns the message without checking the required fields; after this call the next
        // setter copies instead of editing the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Mission) {
          return MergeFrom((Mission) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Mission other) {
        // Reference check: merging the empty default changes nothing, so the copy step is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.Mission.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalar fields in other overwrite ours; unset ones leave ours unchanged.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        if (other.HasCooldown) {
          Cooldown = other.Cooldown;
        }
        if (other.stars_.Count != 0) {
          // Stars are appended, not replaced: ours [1] merged with [2, 3] gives [1, 2, 3].
          result.stars_.Add(other.stars_);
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
        // Reads tags until the input ends or an end-group tag arrives; each tag selects the field
        // by number and wire type.
        while (input.ReadTag(out tag, out field_name)) {
        	// A zero tag with a name comes from input that identifies fields by name; the name is
        	// mapped to its numeric tag through the sorted arrays, and unknown names go to
        	// ParseUnknownField and are skipped.
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_missionFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _missionFieldTags[field_ordinal];
        		else {
        			ParseUnknownField(input, extensionRegistry, tag, field_name);
        			continue;
        		}
        	}
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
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
              object unknown;
              // ReadEnum sets hasType only for a recognized enum value; for an unrecognized one,
              // hasType is not set.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's success result, so it records whether a value was
              // actually read.
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
            case 24: {
              result.hasCooldown = input.ReadInt32(ref result.cooldown_);
              break;
            }
            // 32 is a single unpacked star and 34 a length-delimited packed run; ReadInt32Array
            // accepts both and appends to stars_.
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.stars_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.MissionTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Restores the same default that the field initializer uses.
        result.type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
      
      public bool HasCooldown {
        get { return result.hasCooldown; }
      }
      public int Cooldown {
        get { return result.Cooldown; }
        set { SetCooldown(value); }
      }
      public Builder SetCooldown(int value) {
        PrepareBuilder();
        result.hasCooldown = true;
        result.cooldown_ = value;
        return this;
      }
      public Builder ClearCooldown() {
        PrepareBuilder();
        result.hasCooldown = false;
        result.cooldown_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> StarsList {
        // Returns the live list after the copy-on-write step, so edits made through it change this
        // builder's message.
        get { return PrepareBuilder().stars_; }
      }
      public int StarsCount {
        get { return result.StarsCount; }
      }
      public int GetStars(int index) {
        return result.GetStars(index);
      }
      public Builder SetStars(int index, int value) {
        PrepareBuilder();
        // index must be within 0 to StarsCount - 1.
        result.stars_[index] = value;
        return this;
      }
      public Builder AddStars(int value) {
        PrepareBuilder();
        result.stars_.Add(value);
        return this;
      }
      public Builder AddRangeStars(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.stars_.Add(values);
        return this;
      }
      public Builder ClearStars() {
        PrepareBuilder();
        result.stars_.Clear();
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
