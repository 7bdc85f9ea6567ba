/*
 * Defines an immutable protocol-buffer message for one guild member, with six 32-bit integer
 * fields and two string fields, each paired with a presence flag. Values are set only through the
 * nested Builder. The Builder points at a shared read-only message and copies it before the first
 * change, so the default instance and prototypes are never altered. Parsing reads tags from a
 * coded stream, turns name-keyed input into numeric tags through two parallel arrays, and stores
 * values straight into the message being built. Serialization writes the present fields in
 * field-number order and caches the byte size it computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildMember : pb::GeneratedMessageLite<GuildMember, GuildMember.Builder> {
    public const int RoleIdFieldNumber = 1;
    public const int NameFieldNumber = 2;
    public const int HeadFieldNumber = 3;
    public const int LevelFieldNumber = 4;
    public const int VipFieldNumber = 5;
    public const int ContributeFieldNumber = 6;
    public const int LogoutTimeFieldNumber = 7;
    public const int EncRoleIdFieldNumber = 8;
    /// <summary>
    /// Shared empty instance with every presence flag false; new builders and Clear point at it
    /// instead of allocating.
    /// </summary>
    private static readonly GuildMember defaultInstance = new GuildMember().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because parsing looks names up with Array.BinarySearch; WriteTo
    /// also indexes it by these sorted positions rather than by field number.
    /// </summary>
    private static readonly string[] _guildMemberFieldNames = new string[] { "contribute", "encRoleId", "head", "level", "logoutTime", "name", "roleId", "vip" };
    /// <summary>
    /// Parallel to the name array: entry i is the wire tag for name i, computed as field number
    /// shifted left three bits plus wire type, so "head" at index 2 maps to 3&lt;&lt;3|0 = 24 and
    /// "name" maps to 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _guildMemberFieldTags = new uint[] { 48, 66, 24, 32, 56, 18, 8, 40 };
    
    /// <summary>
    /// Private, so instances come only from the static default and from Builder's copy-on-write
    /// step.
    /// </summary>
    private GuildMember() { }
    
    public static GuildMember DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildMember DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildMember ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildMember, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMember result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(GuildMember cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original), which itself calls
      /// PrepareBuilder; with the flag already false that nested call does nothing, and the setters
      /// MergeFrom uses write into the new copy. If original is the default instance, MergeFrom
      /// returns at once and the copy stays empty.
      /// </summary>
      private GuildMember PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMember original = result;
          result = new GuildMember();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly and does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder means the base class always gets a private, writable message.
      /// </summary>
      protected override GuildMember MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      
      /// <summary>
      /// Dropping back to the shared default discards any private copy without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies it before writing;
      /// a writable one is re-merged into a fresh builder so the two never share a mutable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }


      public override GuildMember DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMember.DefaultInstance; }
      }
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes any later builder call copy first, so
      /// the returned message is not changed afterwards; a second call returns the same object.
      /// </summary>
      public override GuildMember BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a GuildMember gets the field-by-field merge; any other message type is handed to the
      /// base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMember) {
          return MergeFrom((GuildMember) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only fields that are present in other, overwriting this builder's values; fields
      /// absent in other leave existing values alone. Reference equality with the default instance
      /// skips the copy, since it has no fields set.
      /// </summary>
      public override Builder MergeFrom(GuildMember other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMember.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        if (other.HasName) {
          Name = other.Name;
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
        if (other.HasContribute) {
          Contribute = other.Contribute;
        }
        if (other.HasLogoutTime) {
          LogoutTime = other.LogoutTime;
        }
        if (other.HasEncRoleId) {
          EncRoleId = other.EncRoleId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports no more input or an end-group tag is met. If a field appears
      /// more than once, the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Called once up front so the cases below can write result's private fields directly,
        // bypassing the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input identified the field by name; the name is turned
        // into the numeric tag the switch expects, and unknown names are passed to
        // ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_guildMemberFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _guildMemberFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
            case 0: {
              // Reached only when the stream yields tag 0 with no name to resolve.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message; any other unrecognised tag is kept or skipped by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call returns whether it succeeded, and that result becomes the presence
              // flag.
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
            case 18: {
              // Unlike SetName, nothing here checks for null; the value comes straight from the
              // stream's string read.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 48: {
              result.hasContribute = input.ReadInt32(ref result.contribute_);
              break;
            }
            case 56: {
              result.hasLogoutTime = input.ReadInt32(ref result.logoutTime_);
              break;
            }
            case 66: {
              result.hasEncRoleId = input.ReadString(ref result.encRoleId_);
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
      /// Every setter calls PrepareBuilder before writing so a shared read-only message is never
      /// modified.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so Equals and GetHashCode see the field as
      /// absent.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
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
        // The null check runs before PrepareBuilder, so a rejected value leaves the builder
        // unchanged and makes no copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Resets to the same value the field initializer gives, so a cleared name matches a
        // never-set one.
        result.name_ = "";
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
      
      public bool HasContribute {
        get { return result.hasContribute; }
      }
      public int Contribute {
        get { return result.Contribute; }
        set { SetContribute(value); }
      }
      public Builder SetContribute(int value) {
        PrepareBuilder();
        result.hasContribute = true;
        result.contribute_ = value;
        return this;
      }
      public Builder ClearContribute() {
        PrepareBuilder();
        result.hasContribute = false;
        result.contribute_ = 0;
        return this;
      }
      
      public bool HasLogoutTime {
        get { return result.hasLogoutTime; }
      }
      public int LogoutTime {
        get { return result.LogoutTime; }
        set { SetLogoutTime(value); }
      }
      public Builder SetLogoutTime(int value) {
        PrepareBuilder();
        result.hasLogoutTime = true;
        result.logoutTime_ = value;
        return this;
      }
      public Builder ClearLogoutTime() {
        PrepareBuilder();
        result.hasLogoutTime = false;
        result.logoutTime_ = 0;
        return this;
      }
      
      public bool HasEncRoleId {
        get { return result.hasEncRoleId; }
      }
      public string EncRoleId {
        get { return result.EncRoleId; }
        set { SetEncRoleId(value); }
      }
      public Builder SetEncRoleId(string value) {
        // Same order as SetName: reject null first, then copy, then write.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncRoleId = true;
        result.encRoleId_ = value;
        return this;
      }
      public Builder ClearEncRoleId() {
        PrepareBuilder();
        result.hasEncRoleId = false;
        result.encRoleId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initialization to run before
    /// GuildMember is used; the comparison result is discarded.
    /// </summary>
    static GuildMember() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// A separate presence flag lets a field set to 0 be told apart from one never set, which
    /// matters for IsInitialized, Equals and serialization.
    /// </summary>
    private bool hasRoleId;
    private int roleId_;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }
    
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    private bool hasVip;
    private int vip_;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    private bool hasContribute;
    private int contribute_;
    public bool HasContribute {
      get { return hasContribute; }
    }
    public int Contribute {
      get { return contribute_; }
    }
    
    private bool hasLogoutTime;
    private int logoutTime_;
    public bool HasLogoutTime {
      get { return hasLogoutTime; }
    }
    public int LogoutTime {
      get { return logoutTime_; }
    }
    
    private bool hasEncRoleId;
    private string encRoleId_ = "";
    public bool HasEncRoleId {
      get { return hasEncRoleId; }
    }
    public string EncRoleId {
      get { return encRoleId_; }
    }
    
    /// <summary>
    /// All eight fields are required; the check stops at the first missing one, so a message
    /// missing only encRoleId still returns false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoleId) return false;
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasVip) return false;
        if (!hasContribute) return false;
        if (!hasLogoutTime) return false;
        if (!hasEncRoleId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling the size cache before writing; its return value is
      // unused.
      CalcSerializedSize();
      string[] field_names = _guildMemberFieldNames;
      if (hasRoleId) {
        // The index points into the sorted name array, so roleId is position 6 there even though
        // it is field 1.
        output.WriteInt32(1, field_names[6], RoleId);
      }
      if (hasName) {
        output.WriteString(2, field_names[5], Name);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[2], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[3], Level);
      }
      if (hasVip) {
        output.WriteInt32(5, field_names[7], Vip);
      }
      if (hasContribute) {
        output.WriteInt32(6, field_names[0], Contribute);
      }
      if (hasLogoutTime) {
        output.WriteInt32(7, field_names[4], LogoutTime);
      }
      if (hasEncRoleId) {
        output.WriteString(8, field_names[1], EncRoleId);
      }
    }
    
    public override int SerializedSize {
      // -1 marks "not yet computed"; a real size is never negative, so the sentinel cannot clash
      // with a result.
      get { int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds each present field's encoded size (tag, plus length prefix for strings, plus value) and
    /// stores the total. Later calls return the cached value without recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Vip);
      }
      if (hasContribute) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Contribute);
      }
      if (hasLogoutTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, LogoutTime);
      }
      if (hasEncRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(8, EncRoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, following the same presence
    /// rule as Equals, so equal messages hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasContribute) hash ^= contribute_.GetHashCode();
      if (hasLogoutTime) hash ^= logoutTime_.GetHashCode();
      if (hasEncRoleId) hash ^= encRoleId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence flag and, where present, the
    /// same value; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMember other = obj as GuildMember;
      if (other == null) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasContribute != other.hasContribute || (hasContribute && !contribute_.Equals(other.contribute_))) return false;
      if (hasLogoutTime != other.hasLogoutTime || (hasLogoutTime && !logoutTime_.Equals(other.logoutTime_))) return false;
      if (hasEncRoleId != other.hasEncRoleId || (hasEncRoleId && !encRoleId_.Equals(other.encRoleId_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's presence flag along with its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("contribute", hasContribute, contribute_, writer);
      PrintField("logoutTime", hasLogoutTime, logoutTime_, writer);
      PrintField("encRoleId", hasEncRoleId, encRoleId_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh builder, merges the input into it and finishes with
    /// BuildParsed; the overloads differ only in input type and in whether an extension registry is
    /// supplied.
    /// </summary>
    public static GuildMember ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildMember ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildMember ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildMember ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildMember ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildMember ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a length prefix and then parse only that many bytes, so
    /// several messages can be read one after another from the same stream.
    /// </summary>
    public static GuildMember ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GuildMember ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildMember ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildMember ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only behaviour comes only from the builder's
    /// resultIsReadOnly flag, not from anything stored on the message.
    /// </summary>
    private GuildMember MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Starts from the shared default instance, so no message is allocated until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first change, at which point PrepareBuilder copies
    /// it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMember prototype) {
      return new Builder(prototype);
    }
  }
  
}
