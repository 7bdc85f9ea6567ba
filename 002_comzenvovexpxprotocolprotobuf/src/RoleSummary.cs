/*
 * RoleSummary is an immutable protocol buffer message with a name, level, vip, rating, optional
 * guild, repeated team of HeroSummary and head value, plus a mutable Builder that creates it.
 * Parsing goes through the Builder: the static ParseFrom overloads create a builder, merge input
 * into it tag by tag, and return the built message. The Builder shares its current message until
 * the first edit, then copies it into a private writable instance and freezes it again when the
 * message is built. Serialization writes only fields whose presence flag is set and caches the
 * computed byte size on the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoleSummary : pb::GeneratedMessageLite<RoleSummary, RoleSummary.Builder> {
    private RoleSummary() { }
    private static readonly RoleSummary defaultInstance = new RoleSummary().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so MergeFrom can binary-search them, and each name's tag
    /// sits at the same index in the tag array; for example "rating" is at index 4 and maps to tag
    /// 32.
    /// </summary>
    private static readonly string[] _roleSummaryFieldNames = new string[] { "guild", "head", "level", "name", "rating", "team", "vip" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type: 10 is field 1
    /// as a length-delimited string (1&lt;&lt;3|2), and 16 is field 2 as a varint (2&lt;&lt;3|0).
    /// </summary>
    private static readonly uint[] _roleSummaryFieldTags = new uint[] { 42, 56, 16, 10, 32, 50, 24 };
    
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Each scalar field pairs a value with a presence flag, so an explicit zero or empty string is
    /// distinguishable from a field that was never set.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    
    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_;
    
    public const int VipFieldNumber = 3;
    private bool hasVip;
    private int vip_;
    
    public const int RatingFieldNumber = 4;
    private bool hasRating;
    private int rating_;
    
    public const int GuildFieldNumber = 5;
    private bool hasGuild;
    private string guild_ = "";
    
    public const int TeamFieldNumber = 6;
    /// <summary>
    /// The repeated field has no presence flag; an empty list means nothing is written for it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> team_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary>();
    
    public const int HeadFieldNumber = 7;
    private bool hasHead;
    private int head_;

    public static RoleSummary DefaultInstance {
      get { return defaultInstance; }
    }

    public override RoleSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RoleSummary ThisMessage {
      get { return this; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    
    public bool HasGuild {
      get { return hasGuild; }
    }
    public string Guild {
      get { return guild_; }
    }
    
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> TeamList {
      get { return team_; }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.HeroSummary GetTeam(int index) {
      return team_[index];
    }
    
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    /// <summary>
    /// Name, level, vip, rating and head must all be set, while guild may be absent; an empty team
    /// passes, but any present team member that is itself uninitialized fails the whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasRating) return false;
        if (!hasHead) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.HeroSummary element in TeamList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize read returns the stored
      // value without recomputing.
      CalcSerializedSize();
      string[] field_names = _roleSummaryFieldNames;
      if (hasName) {
        // The names array is in alphabetical order, not field order, so each field picks its own
        // index: name is at 3, level at 2, and vip at 6.
        output.WriteString(1, field_names[3], Name);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[2], Level);
      }
      if (hasVip) {
        output.WriteInt32(3, field_names[6], Vip);
      }
      if (hasRating) {
        output.WriteInt32(4, field_names[4], Rating);
      }
      if (hasGuild) {
        output.WriteString(5, field_names[0], Guild);
      }
      if (team_.Count > 0) {
        output.WriteMessageArray(6, field_names[5], team_);
      }
      if (hasHead) {
        output.WriteInt32(7, field_names[1], Head);
      }
    }
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed; any real size is zero or more.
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
    /// Sums the encoded size of each present field, adding one length-delimited entry per team
    /// member, and stores the total so later calls return at once; a message with no fields set
    /// caches 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Vip);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Rating);
      }
      if (hasGuild) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Guild);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.HeroSummary element in TeamList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Head);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in every present field and every team member, so
      // absent fields do not change the result.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasGuild) hash ^= guild_.GetHashCode();
      foreach(HeroSummary i in team_) hash ^= i.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RoleSummary other = obj as RoleSummary;
      if (other == null) return false;
      // Two messages are equal only when every presence flag matches and each present value is
      // equal; a set field never equals an unset one, even when both hold the default value.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasGuild != other.hasGuild || (hasGuild && !guild_.Equals(other.guild_))) return false;
      // Team members are compared position by position, so the same heroes in a different order
      // make the messages unequal.
      if (team_.Count != other.team_.Count) return false;
      for (int ix=0; ix < team_.Count; ix++) {
        if (!team_[ix].Equals(other.team_[ix])) return false;
      }
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field under its text name, with the presence flag telling PrintField whether to
    /// emit scalar fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("guild", hasGuild, guild_, writer);
      PrintField("team", team_, writer);
      PrintField("head", hasHead, head_, writer);
    }
    #region MessageLite methods
    public static RoleSummary ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same route: a fresh builder merges the input, and
      // BuildParsed turns it into the finished message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RoleSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RoleSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RoleSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RoleSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RoleSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so one message can be taken from a stream
    /// that holds several.
    /// </summary>
    public static RoleSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RoleSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RoleSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RoleSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezing the team list stops later changes through TeamList; the builder calls this when it
    /// hands out its result.
    /// </summary>
    private RoleSummary MakeReadOnly() {
      team_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RoleSummary prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RoleSummary, Builder> {
      /// <summary>
      /// True while result may be shared with callers or is the default instance; any edit must
      /// first make a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private RoleSummary result;

      protected override RoleSummary.Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = RoleSummary.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RoleSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every mutation: the first call after construction, Clear or
      /// Build replaces the shared message with a new one and merges the old values into it, so the
      /// original is never changed.
      /// </summary>
      private RoleSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          RoleSummary original = result;
          result = new RoleSummary();
          resultIsReadOnly = false;
          // MergeFrom returns at once when original is the default instance, so a fresh builder's
          // first edit starts from an empty message.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RoleSummary MessageBeingBuilt {
        // Reading the message being built forces a private copy, so the caller gets an instance it
        // may edit.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Clearing only points back to the shared default instance; the next edit creates a new
        // empty copy.
        result = RoleSummary.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so the clone's
      /// edits do not reach this builder's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RoleSummary DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RoleSummary.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so the returned message stays unchanged
      /// when this builder is edited again; required fields are not checked here.
      /// </summary>
      public override RoleSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RoleSummary) {
          return MergeFrom((RoleSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(RoleSummary other) {
        // Merging the default instance is skipped by reference check, since it contributes no set
        // fields.
        if (other == global::com.zenvovex.px.protocol.protobuf.RoleSummary.DefaultInstance) return this;
        PrepareBuilder();
        // Scalar fields are overwritten only when set in other, so fields other lacks keep their
        // current values here.
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasGuild) {
          Guild = other.Guild;
        }
        if (other.team_.Count != 0) {
          // Team members are appended, not replaced: merging [B, C] into a builder holding [A]
          // gives [A, B, C].
          result.team_.Add(other.team_);
        }
        if (other.HasHead) {
          Head = other.Head;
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
        // Reads tags until the input ends; a later value for the same scalar field overwrites an
        // earlier one, and repeated team entries accumulate.
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a field name comes from input keyed by name; the name is mapped to its
        // binary tag, and unknown names are passed to ParseUnknownField without reaching the
        // switch.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_roleSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _roleSummaryFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no name is not a valid field key and ends parsing with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message's fields when it sits inside an enclosing group,
            // so control returns to the caller without consuming more.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // The read call's return value becomes the presence flag, so a field counts as set
            // only once its value has been read.
            result.hasName = input.ReadString(ref result.name_);
            break;
          }
          case 16: {
            result.hasLevel = input.ReadInt32(ref result.level_);
            break;
          }
          case 24: {
            result.hasVip = input.ReadInt32(ref result.vip_);
            break;
          }
          case 32: {
            result.hasRating = input.ReadInt32(ref result.rating_);
            break;
          }
          case 42: {
            result.hasGuild = input.ReadString(ref result.guild_);
            break;
          }
          case 50: {
            // Reads one or more HeroSummary entries straight into the team list, using the default
            // instance as the template for each element.
            input.ReadMessageArray(tag, field_name, result.team_, global::com.zenvovex.px.protocol.protobuf.HeroSummary.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            result.hasHead = input.ReadInt32(ref result.head_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before the copy-on-write step, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the empty default, so HasName is false and
      /// Name returns "".
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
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
        result.level_ = 0;
        return this;
      }

      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }

      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }

      public bool HasGuild {
        get { return result.hasGuild; }
      }
      public string Guild {
        get { return result.Guild; }
        set { SetGuild(value); }
      }
      public Builder SetGuild(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuild = true;
        result.guild_ = value;
        return this;
      }
      public Builder ClearGuild() {
        PrepareBuilder();
        result.hasGuild = false;
        result.guild_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> TeamList {
        // Returns the writable list after forcing a private copy, so callers may edit it directly;
        // the count and index getters below read result without copying.
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.HeroSummary GetTeam(int index) {
        return result.GetTeam(index);
      }
      public Builder SetTeam(int index, global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at this moment; later changes to builderForValue do not reach
      /// the stored team member.
      /// </summary>
      public Builder SetTeam(int index, global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeam(global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddTeam(global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element from values in order, with no null check on the sequence itself.
      /// </summary>
      public Builder AddRangeTeam(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.HeroSummary> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBRole.Descriptor and discarding the comparison makes PBRole's static initialization
    /// run before RoleSummary is first used.
    /// </summary>
    static RoleSummary() {
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
