/*
 * Defines the GuildMatchRole protocol buffer message, with six required fields: roleId, head,
 * level, vip, name (a string) and teams (ints). Each field has a presence flag and a value.
 * Instances are built through the nested Builder, either by setters or by parsing bytes. The
 * builder shares one result instance and copies it before the first change (copy-on-write), so a
 * message handed out by BuildPartial is not changed by later builder calls. The serializer, size
 * cache, equality and text printing all skip fields whose presence flag is false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  /// <summary>
  /// Message type with no public setters; its fields are written only by its Builder, which reaches
  /// the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildMatchRole : pb::GeneratedMessageLite<GuildMatchRole, GuildMatchRole.Builder> {
    private GuildMatchRole() {}
    /// <summary>
    /// Shared empty instance with every presence flag false; it also stands in as a fresh Builder's
    /// starting result until the first write copies it.
    /// </summary>
    private static readonly GuildMatchRole defaultInstance = new GuildMatchRole().MakeReadOnly();
    public static GuildMatchRole DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildMatchRole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildMatchRole ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The field number goes into the wire tag as (number &lt;&lt; 3) | wireType, so RoleId's
    /// number 1 with varint type 0 gives tag 8, which the parser switches on.
    /// </summary>
    public const int RoleIdFieldNumber = 1;
    private bool hasRoleId;
    private int roleId_;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public const int LevelFieldNumber = 3;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int VipFieldNumber = 4;
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public const int NameFieldNumber = 5;
    private bool hasName;
    /// <summary>
    /// Starts as "" rather than null, so an unset Name reads as empty and ClearName restores the
    /// same value.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int TeamsFieldNumber = 6;
    private bool hasTeams;
    private int teams_;
    public bool HasTeams {
      get { return hasTeams; }
    }
    public int Teams {
      get { return teams_; }
    }
    
    /// <summary>
    /// All six fields are required, so this is false unless every presence flag is set, even if
    /// five of the six hold values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoleId) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasName) return false;
        if (!hasTeams) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Sorted by ordinal string order so MergeFrom can BinarySearch it; each index lines up with
    /// the tag at the same index in the next array, e.g. "name" at index 2 pairs with tag 42.
    /// </summary>
    private static readonly string[] _guildMatchRoleFieldNames = new string[] { "head", "level", "name", "roleId", "teams", "vip" };
    /// <summary>
    /// Tags follow the protobuf rule (field &lt;&lt; 3) | wireType: varint fields 1, 2, 3, 4 and 6
    /// give 8, 16, 24, 32 and 48, and length-delimited string field 5 gives 42.
    /// </summary>
    private static readonly uint[] _guildMatchRoleFieldTags = new uint[] { 16, 24, 42, 8, 48, 32 };
    /// <summary>
    /// Writes present fields in field-number order; the names are indexed by their sorted position,
    /// so roleId uses field_names[3] and not [0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize read returns the stored
      // value.
      CalcSerializedSize();
      string[] field_names = _guildMatchRoleFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[3], RoleId);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[0], Head);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[1], Level);
      }
      if (hasVip) {
        output.WriteInt32(4, field_names[5], Vip);
      }
      if (hasName) {
        output.WriteString(5, field_names[2], Name);
      }
      if (hasTeams) {
        output.WriteInt32(6, field_names[4], Teams);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is 0 or more, so -1 cannot collide with a cached
    /// value.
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
    /// Adds the encoded size of each present field (tag plus value) and stores the total. An empty
    /// message gives 0. With only RoleId = 1 set, the total is 2 bytes: one tag byte and one value
    /// byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Vip);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Name);
      }
      if (hasTeams) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Teams);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so a field that is absent and a
    /// field that is present with a zero value can hash differently.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasTeams) hash ^= teams_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the presence flags match field by field and every present
    /// value matches; the values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchRole other = obj as GuildMatchRole;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasTeams != other.hasTeams || (hasTeams && !teams_.Equals(other.teams_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order; PrintField is given each presence flag and decides what
    /// to output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("teams", hasTeams, teams_, writer);
    }
    
    #region MergeFrom(Stream) and related
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed,
    /// so the result starts with no fields set before any are read.
    /// </summary>
    public static GuildMatchRole ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages can sit
    /// back to back in one stream.
    /// </summary>
    public static GuildMatchRole ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GuildMatchRole ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildMatchRole ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance without freezing anything; read-only status is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private GuildMatchRole MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on the first change, so editing the
    /// builder leaves this message unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchRole prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds one result message; every setter, Clear method and stream merge calls PrepareBuilder
    /// first so that a shared or already-built instance is never written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildMatchRole, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// returned by BuildPartial; in that state result must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchRole result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the copy happens in PrepareBuilder on the first change.
      /// </summary>
      internal Builder(GuildMatchRole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change after sharing, swaps in a new empty message and merges the old one
      /// into it. MergeFrom calls back into PrepareBuilder, but the flag is already cleared, so the
      /// copy is made only once.
      /// </summary>
      private GuildMatchRole PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchRole original = result;
          result = new GuildMatchRole();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildMatchRole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private result has to be copied field by
      /// field so the two builders do not edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildMatchRole DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so the next setter call copies it instead of
      /// changing the message the caller now holds.
      /// </summary>
      public override GuildMatchRole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types are passed to the base class; a GuildMatchRole goes to the typed
      /// overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchRole) {
          return MergeFrom((GuildMatchRole) other);
        }
        base.MergeFrom(other);
        return this;
      }
      
      /// <summary>
      /// Copies only the fields that other has set and keeps the rest. For example, if the builder
      /// has Level 5 and other has only Vip 2, the result has Level 5 and Vip 2. When other is
      /// DefaultInstance, nothing is copied and no private copy is made.
      /// </summary>
      public override Builder MergeFrom(GuildMatchRole other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasTeams) {
          Teams = other.Teams;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A field seen more than once
      /// keeps its last value, because each read overwrites the stored value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped back to its numeric tag through the two parallel arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchRoleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchRoleFieldTags[field_ordinal];
            else {
              // An unknown field name is passed to ParseUnknownField and the loop goes on to the
              // next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be valid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other unknown
              // tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag is set from what ReadInt32 returns, and the value is written
              // straight into result, which PrepareBuilder has already made private.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 16: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 24: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 32: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 42: {
              // Field 5 arrives length-delimited (tag 42) and is read as a string.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 48: {
              result.hasTeams = input.ReadInt32(ref result.teams_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Every setter first ensures a private result, then sets the presence flag and the value
      /// together, and returns the builder so calls can be chained.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the value back to the type's default as well as clearing the flag, so Equals
      /// and GetHashCode, which skip absent fields, behave as if the field was never set.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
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
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // A null name is rejected before the copy-on-write step, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Sets the name back to "", the same as a new message, and not to null.
        result.name_ = "";
        return this;
      }
      
      public bool HasTeams {
        get { return result.hasTeams; }
      }
      public int Teams {
        get { return result.Teams; }
        set { SetTeams(value); }
      }
      public Builder SetTeams(int value) {
        PrepareBuilder();
        result.hasTeams = true;
        result.teams_ = value;
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.hasTeams = false;
        result.teams_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBGuild.Descriptor and discards the result; the read makes that class run its static
    /// setup before GuildMatchRole is first used.
    /// </summary>
    static GuildMatchRole() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
