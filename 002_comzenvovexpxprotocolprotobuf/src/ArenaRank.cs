/*
 * Holds one ranking row as an immutable Protocol Buffers lite message with five optional fields:
 * name, head, rating, guildName and roleId. Each field is paired with a has-flag that records
 * presence separately from its value. The Builder's setters and Builder.MergeFrom fill a private
 * copy obtained through PrepareBuilder, and BuildPartial hands it out as shared. WriteTo,
 * CalcSerializedSize, GetHashCode, Equals and PrintTo all consult the has-flags, so a field that
 * was never set is skipped everywhere even though its getter returns a default. Parsing goes from
 * the static ParseFrom overloads through the tag switch in MergeFrom.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaRank : pb::GeneratedMessageLite<ArenaRank, ArenaRank.Builder> {
    /// <summary>
    /// Shared instance with no field present; Builder() and Clear() point at it.
    /// </summary>
    private static readonly ArenaRank defaultInstance = new ArenaRank().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so MergeFrom can binary-search them. The tags are
    /// parallel, each being the field number shifted left by 3 plus the wire type: name
    /// 1&lt;&lt;3|2 = 10, head 2&lt;&lt;3|0 = 16, rating 3&lt;&lt;3|0 = 24, guildName 4&lt;&lt;3|2
    /// = 34, roleId 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly string[] _arenaRankFieldNames = new string[] { "guildName", "head", "name", "rating", "roleId" };
    private static readonly uint[] _arenaRankFieldTags = new uint[] { 34, 16, 10, 24, 42 };

    private ArenaRank() { }
    public static ArenaRank DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaRank DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaRank ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Each hasX flag records presence; the backing field keeps its default when unset, so the
    /// getter alone cannot tell unset from set to that default.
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

    public const int RatingFieldNumber = 3;
    private bool hasRating;
    private int rating_ = 0;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }

    public const int GuildNameFieldNumber = 4;
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }

    public const int RoleIdFieldNumber = 5;
    private bool hasRoleId;
    private string roleId_ = "";
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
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
    /// Writes only the present fields, in field-number order. field_names is indexed by sorted
    /// position, which is why name uses field_names[2] and guildName uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _arenaRankFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[2], Name);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[1], Head);
      }
      if (hasRating) {
        output.WriteInt32(3, field_names[3], Rating);
      }
      if (hasGuildName) {
        output.WriteString(4, field_names[0], GuildName);
      }
      if (hasRoleId) {
        output.WriteString(5, field_names[4], RoleId);
      }
    }

    /// <summary>
    /// -1 marks a size not yet computed; any real size is 0 or more.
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
    /// Adds tag size plus value size for each present field. For example, Head = 5 costs 1 tag byte
    /// plus 1 varint byte, which is 2. A negative int32 such as Rating = -1 is sign-extended to 10
    /// varint bytes, so it costs 11. The total is cached after the first call.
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
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Rating);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, GuildName);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(5, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs in only present fields, so an unset field leaves the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match before values are compared. HasHead true with Head 0 is unequal to
    /// HasHead false, even though both read Head as 0.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaRank other = obj as ArenaRank;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each has-flag along so PrintField can tell a present field from an absent one.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges into a new Builder and returns the frozen result of
    /// BuildParsed.
    /// </summary>
    public static ArenaRank ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRank ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRank ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRank ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRank ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRank ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRank ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRank ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several rows can be read one after another
    /// from a stream.
    /// </summary>
    public static ArenaRank ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaRank ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// All fields are strings or ints held directly, so there is no list to freeze and the instance
    /// is returned as it is.
    /// </summary>
    private ArenaRank MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only; its first setter call copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaRank prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaRank, Builder> {
      /// <summary>
      /// True while result is shared with DefaultInstance, a prototype or a built message, so it
      /// must be copied before any setter writes to it.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaRank result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaRank cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a new instance receives the shared one's present fields through MergeFrom.
      /// The inner MergeFrom calls PrepareBuilder again, but the flag is already false, so it does
      /// not recurse.
      /// </summary>
      private ArenaRank PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaRank original = result;
          result = new ArenaRank();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaRank MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be reused by the clone; a writable one is copied field by field so the
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaRank DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaRank.DefaultInstance; }
      }
      /// <summary>
      /// Marks result as shared so a later setter copies it instead of changing the returned row; a
      /// second call returns the same instance.
      /// </summary>
      public override ArenaRank BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaRank) {
          return MergeFrom((ArenaRank) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields that are present in other and leaves the rest untouched. For
      /// example, merging {rating 7} into {name "a", rating 3} gives name "a" and rating 7. The
      /// default instance is skipped by reference comparison.
      /// </summary>
      public override Builder MergeFrom(ArenaRank other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaRank.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // The property setters route through SetName and the other setters, so each copy also
          // sets its has-flag.
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Name-keyed input is mapped to tags through the sorted tables, a plain zero tag throws, and
      /// an end-group tag returns to the enclosing parse. Each known tag reads by ref into result's
      /// backing field and sets the has-flag from the reader's return value. A repeated tag
      /// overwrites the earlier value, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaRankFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaRankFieldTags[field_ordinal];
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
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            case 34: {
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 42: {
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// The Has and get accessors on the builder read result without copying it.
      /// </summary>
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the default, so later builds omit field 1 from WriteTo, the
      /// size and equality.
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
      /// Accepts any int, including 0 and negative values; a value of 0 still counts as present and
      /// is written.
      /// </summary>
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence so field 2 is no longer written, even if a caller then reads Head as 0.
      /// </summary>
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }

      public bool HasRating {
        get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      /// <summary>
      /// Accepts any int; negative ratings are written as 10-byte varints.
      /// </summary>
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

      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call changes nothing.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the default value, so field 4 disappears from later builds.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
        return this;
      }

      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, just as in the other string setters.
      /// </summary>
      public Builder SetRoleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence so field 5 is omitted from later output, hashing and equality.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reads PBArena.Descriptor only to force that class's static initialization before this type
    /// is used; the result is discarded.
    /// </summary>
    static ArenaRank() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArena.Descriptor, null);
    }
  }
}
