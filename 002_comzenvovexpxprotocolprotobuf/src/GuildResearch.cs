/*
 * Holds one guild research entry made of three optional varint fields (type, level and exp) and
 * converts it to and from the protocol buffer wire format. The constructor is private, so messages
 * come from the nested Builder. Builder keeps a copy-on-write reference to the message being built
 * and hands it out from BuildPartial. The static ParseFrom overloads pass bytes, streams or coded
 * input through Builder.MergeFrom and then return BuildParsed. Each field keeps a has flag beside
 * its value, and serialization, size, hashing, equality and printing all skip fields whose flag is
 * clear; the computed size is cached in memoizedSerializedSize.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildResearch : pb::GeneratedMessageLite<GuildResearch, GuildResearch.Builder> {
    /// <summary>
    /// Shared empty message with all has flags false. New builders start from it, and MergeFrom
    /// recognises it by reference and skips it.
    /// </summary>
    private static readonly GuildResearch defaultInstance = new GuildResearch().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can binary search a field name.
    /// _guildResearchFieldTags is parallel to it, so "exp" maps to 24, "level" to 16 and "type" to
    /// 8.
    /// </summary>
    private static readonly string[] _guildResearchFieldNames = new string[] { "exp", "level", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint), so field 3
    /// gives 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly uint[] _guildResearchFieldTags = new uint[] { 24, 16, 8 };

    private GuildResearch() { }
    public static GuildResearch DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildResearch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildResearch ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Unset fields read back as their defaults: GUILD_LEVEL here and 0 for level and exp. HasType
    /// is what separates an explicit value from this default.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes type_ = global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes.GUILD_LEVEL;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes Type {
      get { return type_; }
    }

    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int ExpFieldNumber = 3;
    private bool hasExp;
    private int exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    /// <summary>
    /// No field is required, so every combination of set fields is a complete message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the writes below stay in field-number order.
      CalcSerializedSize();
      string[] field_names = _guildResearchFieldNames;
      if (hasType) {
        // The names array is sorted, so index 2 is "type", index 1 is "level" and index 0 is
        // "exp".
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[1], Level);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[0], Exp);
      }
    }

    /// <summary>
    /// -1 means not yet computed; any computed size is 0 or more.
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
    /// Worked size: with only Level = 5 set, tag 16 takes one byte and 5 takes one varint byte,
    /// giving 2. A negative int32 is sign-extended to a ten-byte varint, so Level = -1 gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each set field, so messages that are Equal
      // hash alike.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildResearch other = obj as GuildResearch;
      if (other == null) return false;
      // The has flags must match before values are compared, so Level = 0 with HasLevel true is
      // not equal to a message where level was never set.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each PrintField call receives the has flag alongside the value.
      PrintField("type", hasType, type_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
    }

    public static GuildResearch ParseFrom(pb::ByteString data) {
      // Every parse overload follows the same path: a fresh builder, a MergeFrom of the input,
      // then BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildResearch ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildResearch ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildResearch ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildResearch ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildResearch ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildResearch ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildResearch ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildResearch ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildResearch ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be edited is tracked by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private GuildResearch MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change makes a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildResearch prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildResearch, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// built), which means it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildResearch result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildResearch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run by every mutator: it replaces a shared result with a new private
      /// message and copies the old fields in. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder itself, which would otherwise recurse. Merging the default
      /// instance returns at once, so every field stays unset.
      /// </summary>
      private GuildResearch PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildResearch original = result;
          result = new GuildResearch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildResearch MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Drops all edits by pointing back at the shared default instead of clearing fields one by
        // one.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be handed to the clone as it is; a private one is copied so the two
        // builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildResearch DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildResearch.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared before handing it out, so a later setter on this builder copies it
      /// instead of changing the message the caller holds.
      /// </summary>
      public override GuildResearch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type go to the base class's merge.
        if (other is GuildResearch) {
          return MergeFrom((GuildResearch) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildResearch other) {
        // Merging the empty default changes nothing, so the copy step is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildResearch.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder; fields that other leaves unset keep
        // their current values.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input reports none left and dispatches on each tag value. An
      /// end-group tag ends this message early and returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field instead of numbering it. The
          // name is looked up in the sorted names array and replaced by its tag, so "level"
          // becomes 16. A name not found goes to ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildResearchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildResearchFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot identify any field.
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
              // hasType is set only when ReadEnum returns true; the value returned through unknown
              // is not used here.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16: {
              // The has flag takes ReadInt32's return value directly.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Setters call PrepareBuilder first so a shared message is copied, then set the has flag
      /// together with the value.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the message reads back just like one where
      /// type was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes.GUILD_LEVEL;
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

      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes the runtime run that type's static initializer before this
    /// class is first used; the result of the comparison is discarded.
    /// </summary>
    static GuildResearch() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
