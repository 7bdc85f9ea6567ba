/*
 * Represents a guild as an immutable protocol-buffer message with nine optional scalar fields,
 * each paired with a presence flag, and the nested Builder is the only way to fill those fields.
 * Parsing goes through the static ParseFrom overloads, which create a Builder, feed the input to
 * its MergeFrom(ICodedInputStream) loop and freeze the result with BuildParsed. The Builder shares
 * a read-only message until its first edit, when PrepareBuilder copies it, so a message returned
 * by BuildPartial is not changed by later edits. Serialization, hashing, equality and printing all
 * follow the presence flags, so an unset field and a field set to its default behave differently.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildSummary : pb::GeneratedMessageLite<GuildSummary, GuildSummary.Builder> {
    /// <summary>
    /// Shared empty message with every presence flag false. New Builders and Clear point at it, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly GuildSummary defaultInstance = new GuildSummary().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because the parse loop finds them with Array.BinarySearch.
    /// Each entry pairs with the tag at the same index in _guildSummaryFieldTags, so the two arrays
    /// must change together.
    /// </summary>
    private static readonly string[] _guildSummaryFieldNames = new string[] { "applied", "badge", "guildId", "joinLevel", "leader", "level", "name", "needApprove", "rating" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: 8 is field 1 as a
    /// varint, 26 is field 3 length-delimited, and 72 is field 9 as a varint. The order follows the
    /// sorted names above, so applied maps to 64 and guildId to 8.
    /// </summary>
    private static readonly uint[] _guildSummaryFieldTags = new uint[] { 64, 16, 8, 48, 42, 32, 26, 56, 72 };

    private GuildSummary() { }
    public static GuildSummary DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildSummary ThisMessage {
      get { return this; }
    }

    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// Every field keeps a presence flag beside its value. Only the Builder or the parse loop sets
    /// these flags, and they decide what is written, hashed, compared and printed.
    /// </summary>
    private bool hasGuildId;
    private int guildId_ = 0;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }

    public const int BadgeFieldNumber = 2;
    private bool hasBadge;
    private int badge_ = 0;
    public bool HasBadge {
      get { return hasBadge; }
    }
    public int Badge {
      get { return badge_; }
    }

    public const int NameFieldNumber = 3;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int LeaderFieldNumber = 5;
    private bool hasLeader;
    private string leader_ = "";
    public bool HasLeader {
      get { return hasLeader; }
    }
    public string Leader {
      get { return leader_; }
    }

    public const int JoinLevelFieldNumber = 6;
    private bool hasJoinLevel;
    private int joinLevel_ = 0;
    public bool HasJoinLevel {
      get { return hasJoinLevel; }
    }
    public int JoinLevel {
      get { return joinLevel_; }
    }

    public const int NeedApproveFieldNumber = 7;
    private bool hasNeedApprove;
    private bool needApprove_ = false;
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }

    public const int AppliedFieldNumber = 8;
    private bool hasApplied;
    private bool applied_ = false;
    public bool HasApplied {
      get { return hasApplied; }
    }
    public bool Applied {
      get { return applied_; }
    }

    public const int RatingFieldNumber = 9;
    private bool hasRating;
    private int rating_ = 0;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }

    /// <summary>
    /// No field is required, so the message counts as complete whichever flags are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order, and only when their flag is set. Each name is
    /// taken from the sorted array by index, so field_names[2] is guildId and field_names[6] is
    /// name; reordering that array would pair numbers with the wrong names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _guildSummaryFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[2], GuildId);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[1], Badge);
      }
      if (hasName) {
        output.WriteString(3, field_names[6], Name);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[5], Level);
      }
      if (hasLeader) {
        output.WriteString(5, field_names[4], Leader);
      }
      if (hasJoinLevel) {
        output.WriteInt32(6, field_names[3], JoinLevel);
      }
      if (hasNeedApprove) {
        output.WriteBool(7, field_names[7], NeedApprove);
      }
      if (hasApplied) {
        output.WriteBool(8, field_names[0], Applied);
      }
      if (hasRating) {
        output.WriteInt32(9, field_names[8], Rating);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as is.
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
    /// Sums the encoded size of each present field, its tag included, and caches the total. GuildId
    /// 150 takes one tag byte plus a two-byte varint, 3 in all; a negative int32 takes a 10-byte
    /// varint; Name "abc" takes a tag byte, a length byte and three UTF-8 bytes, 5 in all; a bool
    /// takes 2. With no flags set the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGuildId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      if (hasBadge) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasLeader) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Leader);
      }
      if (hasJoinLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, JoinLevel);
      }
      if (hasNeedApprove) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, NeedApprove);
      }
      if (hasApplied) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, Applied);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Rating);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present value. Like Equals, it ignores the
    /// values of absent fields, so equal messages get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasLeader) hash ^= leader_.GetHashCode();
      if (hasJoinLevel) hash ^= joinLevel_.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      if (hasApplied) hash ^= applied_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Messages are equal only when every field has the same presence flag and, where present, the
    /// same value. A message with GuildId set to 0 is not equal to one where GuildId was never set,
    /// even though both getters return 0. Null or any non-GuildSummary object gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildSummary other = obj as GuildSummary;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasLeader != other.hasLeader || (hasLeader && !leader_.Equals(other.leader_))) return false;
      if (hasJoinLevel != other.hasJoinLevel || (hasJoinLevel && !joinLevel_.Equals(other.joinLevel_))) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      if (hasApplied != other.hasApplied || (hasApplied && !applied_.Equals(other.applied_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each presence flag along with its value to the base PrintField, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("leader", hasLeader, leader_, writer);
      PrintField("joinLevel", hasJoinLevel, joinLevel_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
      PrintField("applied", hasApplied, applied_, writer);
      PrintField("rating", hasRating, rating_, writer);
    }

    /// <summary>
    /// Each overload creates a fresh Builder, merges the whole input into it and returns
    /// BuildParsed's message. The registry overloads pass the registry on to ParseUnknownField.
    /// </summary>
    public static GuildSummary ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a length prefix and consume only that many bytes, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static GuildSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status lives in the Builder's resultIsReadOnly flag,
    /// not in the message.
    /// </summary>
    private GuildSummary MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only, so the message is copied only if the Builder
    /// is edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildSummary prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildSummary, Builder> {
      /// <summary>
      /// True while result may be DefaultInstance or already handed to callers. Any edit must first
      /// pass through PrepareBuilder, which swaps in a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildSummary result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before each mutation. For CreateBuilder(msg).SetLevel(3), result
      /// starts as msg and read-only, so this creates a new GuildSummary, copies msg's present
      /// fields into it, and then SetLevel writes 3 into the copy, leaving msg unchanged. The flag
      /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder again and would
      /// otherwise recurse.
      /// </summary>
      private GuildSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildSummary original = result;
          result = new GuildSummary();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Routing through PrepareBuilder means a caller of this property always gets a writable
      /// private copy, never the shared instance.
      /// </summary>
      protected override GuildSummary MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets by pointing back at the shared empty message, not by clearing flags on result,
      /// which BuildPartial may already have handed out.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone, because each builder copies before editing.
      /// A writable result is copied field by field so the two builders never share a mutable
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildSummary DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildSummary.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only before returning it, so a later setter makes a new copy instead of
      /// changing the returned message. Two calls with no edits between them return the same
      /// instance.
      /// </summary>
      public override GuildSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A GuildSummary argument goes to the typed overload; any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildSummary) {
          return MergeFrom((GuildSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite this builder, and absent fields keep their current
      /// values. If the builder holds Name "A" and Level 2 and other has only Level 5, the result
      /// is Name "A" with Level 5. DefaultInstance is skipped before PrepareBuilder, so merging it
      /// causes no copy.
      /// </summary>
      public override Builder MergeFrom(GuildSummary other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildSummary.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasLeader) {
          Leader = other.Leader;
        }
        if (other.HasJoinLevel) {
          JoinLevel = other.JoinLevel;
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
        }
        if (other.HasApplied) {
          Applied = other.Applied;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports its end, writing each recognized field straight into
      /// result after one PrepareBuilder call. A repeated tag overwrites the earlier value, because
      /// each case assigns and does not accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gave the field by name instead of by number.
          // The name is mapped to its tag through the paired arrays, and a name that is not found
          // goes to ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildSummaryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is invalid and aborts parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Any other tag
              // that is not recognized goes to ParseUnknownField and is not rejected.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is stored through the ref argument, and the read's return value becomes
              // the presence flag.
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            case 26: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 42: {
              result.hasLeader = input.ReadString(ref result.leader_);
              break;
            }
            case 48: {
              result.hasJoinLevel = input.ReadInt32(ref result.joinLevel_);
              break;
            }
            case 56: {
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
            case 64: {
              result.hasApplied = input.ReadBool(ref result.applied_);
              break;
            }
            case 72: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// The Builder getters read from result without copying; only the setters and Clear methods
      /// call PrepareBuilder.
      /// </summary>
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      /// <summary>
      /// Marks the field present and stores the value; any int is accepted, including 0 and
      /// negatives.
      /// </summary>
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method drops the presence flag and restores the type default, so the field is
      /// no longer written, hashed or compared.
      /// </summary>
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }

      public bool HasBadge {
        get { return result.hasBadge; }
      }
      public int Badge {
        get { return result.Badge; }
        set { SetBadge(value); }
      }
      public Builder SetBadge(int value) {
        PrepareBuilder();
        result.hasBadge = true;
        result.badge_ = value;
        return this;
      }
      public Builder ClearBadge() {
        PrepareBuilder();
        result.hasBadge = false;
        result.badge_ = 0;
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
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched. An
      /// empty string is accepted and counts as present.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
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

      public bool HasLeader {
        get { return result.hasLeader; }
      }
      public string Leader {
        get { return result.Leader; }
        set { SetLeader(value); }
      }
      public Builder SetLeader(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeader = true;
        result.leader_ = value;
        return this;
      }
      public Builder ClearLeader() {
        PrepareBuilder();
        result.hasLeader = false;
        result.leader_ = "";
        return this;
      }

      public bool HasJoinLevel {
        get { return result.hasJoinLevel; }
      }
      public int JoinLevel {
        get { return result.JoinLevel; }
        set { SetJoinLevel(value); }
      }
      public Builder SetJoinLevel(int value) {
        PrepareBuilder();
        result.hasJoinLevel = true;
        result.joinLevel_ = value;
        return this;
      }
      public Builder ClearJoinLevel() {
        PrepareBuilder();
        result.hasJoinLevel = false;
        result.joinLevel_ = 0;
        return this;
      }

      public bool HasNeedApprove {
        get { return result.hasNeedApprove; }
      }
      public bool NeedApprove {
        get { return result.NeedApprove; }
        set { SetNeedApprove(value); }
      }
      public Builder SetNeedApprove(bool value) {
        PrepareBuilder();
        result.hasNeedApprove = true;
        result.needApprove_ = value;
        return this;
      }
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }

      public bool HasApplied {
        get { return result.hasApplied; }
      }
      public bool Applied {
        get { return result.Applied; }
        set { SetApplied(value); }
      }
      public Builder SetApplied(bool value) {
        PrepareBuilder();
        result.hasApplied = true;
        result.applied_ = value;
        return this;
      }
      public Builder ClearApplied() {
        PrepareBuilder();
        result.hasApplied = false;
        result.applied_ = false;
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

    }
    /// <summary>
    /// Reading PBGuild.Descriptor runs that type's static initialization before GuildSummary is
    /// first used; the comparison result is discarded.
    /// </summary>
    static GuildSummary() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
