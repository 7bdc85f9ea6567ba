/*
 * Defines a protocol-buffer message for one ranking entry, with a string name (field 1) and four
 * int32 fields, head, level, streak and vip (fields 2 to 5), plus a Builder. Each field has its
 * own presence flag, and serialization, size, equality, hashing and printing all skip fields whose
 * flag is false. Messages come from ParseFrom, which runs a Builder's MergeFrom over the input and
 * finishes with BuildParsed, or from the Builder's setters. Every setter and clear method calls
 * PrepareBuilder first, so a shared message is copied before it is written.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchRoleRanking : pb::GeneratedMessageLite<GuildMatchRoleRanking, GuildMatchRoleRanking.Builder> {
    private static readonly GuildMatchRoleRanking defaultInstance = new GuildMatchRoleRanking().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch, with tags in the same positions: head→16, level→24,
    /// name→10, streak→32, vip→40. Each tag is field number × 8 plus wire type; for example, name
    /// is 1×8+2 (length-delimited) and vip is 5×8+0 (varint).
    /// </summary>
    private static readonly string[] _guildMatchRoleRankingFieldNames = new string[] { "head", "level", "name", "streak", "vip" };
    private static readonly uint[] _guildMatchRoleRankingFieldTags = new uint[] { 16, 24, 10, 32, 40 };

    private GuildMatchRoleRanking() { }
    public static GuildMatchRoleRanking DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchRoleRanking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchRoleRanking ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Presence flag for name; the four int fields below follow the same flag-plus-value pattern,
    /// with 0 as their default.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_ = 0;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }

    public const int LevelFieldNumber = 3;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int StreakFieldNumber = 4;
    private bool hasStreak;
    private int streak_ = 0;
    public bool HasStreak {
      get { return hasStreak; }
    }
    public int Streak {
      get { return streak_; }
    }

    public const int VipFieldNumber = 5;
    private bool hasVip;
    private int vip_ = 0;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }

    /// <summary>
    /// No field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Emits present fields by field number 1 to 5; field_names is in sorted order, so name is
    /// index 2, head 0, level 1, streak 3 and vip 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchRoleRankingFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[0], Head);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[1], Level);
      }
      if (hasStreak) {
        output.WriteInt32(4, field_names[3], Streak);
      }
      if (hasVip) {
        output.WriteInt32(5, field_names[4], Vip);
      }
    }

    /// <summary>
    /// Cached size; -1 means not yet computed.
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
    /// Sums each present field's tag and value bytes. Example: name "ab", level 10 and vip 200 give
    /// 1+1+2=4, 1+1=2 and 1+2=3 (200 needs two varint bytes), for a total of 9; unset fields add
    /// nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasStreak) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Streak);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Vip);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs the present values' hashes over the type hash. XOR ignores which field a value came
    /// from, so head 3 with level 5 hashes the same as head 5 with level 3, while Equals still
    /// tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasStreak) hash ^= streak_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Checks fields in number order and stops at the first mismatch of presence or value; an unset
    /// field matches only another unset field.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchRoleRanking other = obj as GuildMatchRoleRanking;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasStreak != other.hasStreak || (hasStreak && !streak_.Equals(other.streak_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      return true;
    }

    /// <summary>
    /// Prints in field-number order, passing each presence flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("streak", hasStreak, streak_, writer);
      PrintField("vip", hasVip, vip_, writer);
    }

    public static GuildMatchRoleRanking ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many message bytes.
    /// </summary>
    public static GuildMatchRoleRanking ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchRoleRanking ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it; read-only status is tracked by the Builder's
    /// flag, not by the message.
    /// </summary>
    private GuildMatchRoleRanking MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchRoleRanking prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchRoleRanking, Builder> {
      /// <summary>
      /// Whether result is shared and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchRoleRanking result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Starts by sharing cloneFrom; ToBuilder uses this, so the source message is only copied on
      /// the first change.
      /// </summary>
      internal Builder(GuildMatchRoleRanking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new message and the old values are merged
      /// in. The flag is cleared before MergeFrom, so MergeFrom's own PrepareBuilder call finds the
      /// builder writable and does nothing.
      /// </summary>
      private GuildMatchRoleRanking PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchRoleRanking original = result;
          result = new GuildMatchRoleRanking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchRoleRanking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again; a private one is copied, so the clone and this builder
      /// never write to one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchRoleRanking DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRoleRanking.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared; the next setter copies first, so the returned
      /// message keeps its values.
      /// </summary>
      public override GuildMatchRoleRanking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchRoleRanking) {
          return MergeFrom((GuildMatchRoleRanking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Overlays field by field in number order: present fields of other replace this builder's
      /// values through the setters, and absent ones leave them alone. Merging the default instance
      /// returns at once.
      /// </summary>
      public override Builder MergeFrom(GuildMatchRoleRanking other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRoleRanking.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasStreak) {
          Streak = other.Streak;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until no tag remains. Name-keyed input (tag 0 plus a name) is translated through the
      /// sorted names table, and an unknown name is skipped. Tags 10 to 40 read each field straight
      /// into result and set its flag from the read's return, so a field seen twice keeps the later
      /// value. Tag 0 throws, an end-group tag returns to the enclosing message, and anything else
      /// is skipped as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchRoleRankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchRoleRankingFieldTags[field_ordinal];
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
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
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
              result.hasStreak = input.ReadInt32(ref result.streak_);
              break;
            }
            case 40: {
              result.hasVip = input.ReadInt32(ref result.vip_);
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
      /// <summary>
      /// Null throws before any state changes; the empty string counts as present.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value together so the field reads as absent again.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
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
      /// <summary>
      /// Any int32 is stored; negative values serialize to 10 varint bytes.
      /// </summary>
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

      public bool HasStreak {
        get { return result.hasStreak; }
      }
      public int Streak {
        get { return result.Streak; }
        set { SetStreak(value); }
      }
      public Builder SetStreak(int value) {
        PrepareBuilder();
        result.hasStreak = true;
        result.streak_ = value;
        return this;
      }
      /// <summary>
      /// Like the other clear methods, this copies a shared result before resetting, so the shared
      /// message is untouched.
      /// </summary>
      public Builder ClearStreak() {
        PrepareBuilder();
        result.hasStreak = false;
        result.streak_ = 0;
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

    }
    /// <summary>
    /// Reading PBGuild.Descriptor runs PBGuild's static initialization before this type is used;
    /// the result of the comparison is discarded.
    /// </summary>
    static GuildMatchRoleRanking() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
