/*
 * Holds a guild match status record for protocol buffer exchange. It has an enum status, a
 * repeated int32 members list, optional score and ranking, a repeated list of SignUpGuild
 * messages, and extension fields. Built instances do not change; the nested Builder works on its
 * own copy, copies on the first write and freezes the copy in BuildPartial. WriteTo and
 * CalcSerializedSize walk the fields in field-number order and must agree byte for byte, and the
 * Builder's stream MergeFrom reverses that encoding by switching on wire tags. Each singular field
 * pairs its value with a has-flag, so an explicit default can be told apart from an unset field.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchStatus : pb::ExtendableMessageLite<GuildMatchStatus, GuildMatchStatus.Builder> {
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its two lists so nothing can be added to them.
    /// Builders start from this reference and compare against it.
    /// </summary>
    private static readonly GuildMatchStatus defaultInstance = new GuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal string order so that Array.BinarySearch in the stream MergeFrom can find a
    /// name. Index i here matches index i in the tag table below. WriteTo picks names by these
    /// indices: status is 4, members is 3, guilds is 2.
    /// </summary>
    private static readonly string[] _guildMatchStatusFieldNames = new string[] { "guildRanking", "guildScore", "guilds", "members", "status" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: status is
    /// 1&lt;&lt;3|0 = 8, members is 2&lt;&lt;3|0 = 16, guilds is 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly uint[] _guildMatchStatusFieldTags = new uint[] { 32, 24, 42, 16, 8 };

    private GuildMatchStatus() { }
    public static GuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchStatus ThisMessage {
      get { return this; }
    }

    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// An unset status reads as REST_STATUS, so only hasStatus tells whether it was sent.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses status_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses.REST_STATUS;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses Status {
      get { return status_; }
    }

    public const int MembersFieldNumber = 2;
    private pbc::PopsicleList<int> members_ = new pbc::PopsicleList<int>();
    public scg::IList<int> MembersList {
      // Wrapped read-only, so callers of a built message cannot change it through this view.
      get { return pbc::Lists.AsReadOnly(members_); }
    }
    public int MembersCount {
      get { return members_.Count; }
    }
    public int GetMembers(int index) {
      return members_[index];
    }

    public const int GuildScoreFieldNumber = 3;
    private bool hasGuildScore;
    private int guildScore_ = 0;
    public bool HasGuildScore {
      get { return hasGuildScore; }
    }
    public int GuildScore {
      get { return guildScore_; }
    }

    public const int GuildRankingFieldNumber = 4;
    private bool hasGuildRanking;
    private int guildRanking_ = 0;
    public bool HasGuildRanking {
      get { return hasGuildRanking; }
    }
    public int GuildRanking {
      get { return guildRanking_; }
    }

    public const int GuildsFieldNumber = 5;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.SignUpGuild> guilds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.SignUpGuild>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.SignUpGuild> GuildsList {
      // Returns the backing list itself, not a read-only wrapper as MembersList does.
      get { return guilds_; }
    }
    public int GuildsCount {
      get { return guilds_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.SignUpGuild GetGuilds(int index) {
      return guilds_[index];
    }

    public override bool IsInitialized {
      get {
        // The message is complete only if every nested guild and every extension is complete; an
        // empty guild list passes.
        foreach (global::com.zenvovex.px.protocol.protobuf.SignUpGuild element in GuildsList) {
          if (!element.IsInitialized) return false;
        }
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes go out; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _guildMatchStatusFieldNames;
      pb::ExtendableMessageLite<GuildMatchStatus, GuildMatchStatus.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasStatus) {
        // The enum goes out as its int value under field 1.
        output.WriteEnum(1, field_names[4], (int) Status, Status);
      }
      if (members_.Count > 0) {
        // Members are written with one tag per element, which matches the one tag byte per element
        // counted in CalcSerializedSize. An empty list writes nothing.
        output.WriteInt32Array(2, field_names[3], members_);
      }
      if (hasGuildScore) {
        output.WriteInt32(3, field_names[1], GuildScore);
      }
      if (hasGuildRanking) {
        output.WriteInt32(4, field_names[0], GuildRanking);
      }
      if (guilds_.Count > 0) {
        output.WriteMessageArray(5, field_names[2], guilds_);
      }
      // 536870912 is 2^29, one past the largest field number the protocol buffer format permits.
      // Every extension set on this message is therefore written after the known fields.
      extensionWriter.WriteUntil(536870912, output);
    }

    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative. Nothing in this
    /// class clears the cache once it is set.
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
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Status);
      }
      {
        // Each member costs its varint length plus one tag byte, because tag 16 fits in a single
        // byte. For members [5, 300] that is 1 + 2 data bytes and 2 tag bytes, 5 in all. A
        // negative value takes 10 bytes as an int32 varint.
        int dataSize = 0;
        foreach (int element in MembersList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * members_.Count;
      }
      if (hasGuildScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GuildScore);
      }
      if (hasGuildRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GuildRanking);
      }
      // Each guild adds its tag, a length prefix and its own serialized size.
      foreach (global::com.zenvovex.px.protocol.protobuf.SignUpGuild element in GuildsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      // Counts the extension bytes that WriteUntil emits in WriteTo.
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // The hash is combined with XOR, so the order of list elements does not change it and two
      // equal entries cancel each other. Equals below still compares the lists element by element,
      // in order.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      foreach(int i in members_)
        hash ^= i.GetHashCode();
      if (hasGuildScore) hash ^= guildScore_.GetHashCode();
      if (hasGuildRanking) hash ^= guildRanking_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.SignUpGuild i in guilds_)
        hash ^= i.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildMatchStatus other = obj as GuildMatchStatus;
      if (other == null) return false;
      // Singular fields match only when both have-flags agree and, when set, the values are equal.
      // Two unset fields are equal whatever values they store.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (members_.Count != other.members_.Count) return false;
      for (int ix = 0; ix < members_.Count; ix++)
        if (!members_[ix].Equals(other.members_[ix])) return false;
      if (hasGuildScore != other.hasGuildScore || (hasGuildScore && !guildScore_.Equals(other.guildScore_))) return false;
      if (hasGuildRanking != other.hasGuildRanking || (hasGuildRanking && !guildRanking_.Equals(other.guildRanking_))) return false;
      if (guilds_.Count != other.guilds_.Count) return false;
      for (int ix = 0; ix < guilds_.Count; ix++)
        if (!guilds_[ix].Equals(other.guilds_[ix])) return false;
      // Once all own fields match, the extendable base class decides the rest of the comparison.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the fields in field-number order, then lets the base class print what it holds.
      PrintField("status", hasStatus, status_, writer);
      PrintField("members", members_, writer);
      PrintField("guildScore", hasGuildScore, guildScore_, writer);
      PrintField("guildRanking", hasGuildRanking, guildRanking_, writer);
      PrintField("guilds", guilds_, writer);
      base.PrintTo(writer);
    }

    public static GuildMatchStatus ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload starts a fresh builder, merges the whole input and ends with
      // BuildParsed. The registry forms let extensions in the input be recognised.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms first read a varint length and then read only that many bytes, so
      // several messages can share one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists. Used for the default instance and by BuildPartial; after this call the
    /// message is treated as fixed.
    /// </summary>
    private GuildMatchStatus MakeReadOnly() {
      members_.MakeReadOnly();
      guilds_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance without copying; the copy happens on the builder's
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchStatus prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<GuildMatchStatus, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or with the default instance, so it
      /// must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchStatus result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a new empty message and
      /// merges the old one into it. resultIsReadOnly is cleared before MergeFrom because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private GuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchStatus original = result;
          result = new GuildMatchStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchStatus MessageBeingBuilt {
        // Going through PrepareBuilder means the base class always receives a writable message.
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Drops any edits by pointing back at the shared default; no copy is made until the next
        // change.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by both builders, since each copies before writing. A
        // writable result is copied by merging it into a new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchStatus DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance; }
      }
      public override GuildMatchStatus BuildPartial() {
        // Hands out result and marks it read-only, so later edits on this builder copy it first
        // and the returned message stays the same. Two calls with no edits in between return the
        // same instance.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type are left to the base class.
        if (other is GuildMatchStatus) {
          return MergeFrom((GuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildMatchStatus other) {
        // Reference check: the default instance has nothing set, so merging it changes nothing.
        // This also keeps PrepareBuilder cheap for a new builder.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // Singular values set in other overwrite the builder's values, while the lists below are
          // appended. Merging other with members [1] into a builder holding [2] gives [2, 1].
          Status = other.Status;
        }
        if (other.members_.Count != 0) {
          result.members_.Add(other.members_);
        }
        if (other.HasGuildScore) {
          GuildScore = other.GuildScore;
        }
        if (other.HasGuildRanking) {
          GuildRanking = other.GuildRanking;
        }
        if (other.guilds_.Count != 0) {
          result.guilds_.Add(other.guilds_);
        }
        // Copies other's extension fields as well.
        this.MergeExtensionFields(other);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry no extensions are recognised, so any that appear go through
        // ParseUnknownField.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports the end of input; an end-group tag in the default case stops
        // the loop earlier.
        while (input.ReadTag(out tag, out field_name)) {
          // An input that names fields instead of numbering them yields tag 0 plus a name. The
          // name is mapped through the sorted tables to the tag it would have had, and unknown
          // names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is never valid, since field numbers start at 1.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End of an enclosing group: stop here and leave the remaining input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasStatus is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.status_, out unknown)) {
                result.hasStatus = true;
              }
              break;
            }
            // Tag 16 carries one unpacked value. Tag 18 (2<<3|2) is the packed form, which holds
            // many varints in one length-delimited block. ReadInt32Array accepts either and
            // appends the values.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.members_);
              break;
            }
            case 24: {
              // The has-flag takes ReadInt32's success result instead of being set outright.
              result.hasGuildScore = input.ReadInt32(ref result.guildScore_);
              break;
            }
            case 32: {
              result.hasGuildRanking = input.ReadInt32(ref result.guildRanking_);
              break;
            }
            case 42: {
              // Each guild read is appended, parsed against SignUpGuild's default instance with
              // the same registry.
              input.ReadMessageArray(tag, field_name, result.guilds_, global::com.zenvovex.px.protocol.protobuf.SignUpGuild.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchStatuses.REST_STATUS;
        return this;
      }

      public pbc::IPopsicleList<int> MembersList {
        // Makes result writable, then returns the live list, so edits through it land directly in
        // the message being built.
        get { return PrepareBuilder().members_; }
      }
      public int MembersCount {
        // Reads result without copying, since reading cannot change it.
        get { return result.MembersCount; }
      }
      public int GetMembers(int index) {
        return result.GetMembers(index);
      }
      public Builder SetMembers(int index, int value) {
        PrepareBuilder();
        // The index must already exist; this replaces an entry and does not grow the list.
        result.members_[index] = value;
        return this;
      }
      public Builder AddMembers(int value) {
        PrepareBuilder();
        result.members_.Add(value);
        return this;
      }
      public Builder AddRangeMembers(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends after the existing members, in enumeration order.
        result.members_.Add(values);
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.members_.Clear();
        return this;
      }

      public bool HasGuildScore {
        get { return result.hasGuildScore; }
      }
      public int GuildScore {
        get { return result.GuildScore; }
        set { SetGuildScore(value); }
      }
      public Builder SetGuildScore(int value) {
        PrepareBuilder();
        result.hasGuildScore = true;
        result.guildScore_ = value;
        return this;
      }
      public Builder ClearGuildScore() {
        PrepareBuilder();
        result.hasGuildScore = false;
        result.guildScore_ = 0;
        return this;
      }

      public bool HasGuildRanking {
        get { return result.hasGuildRanking; }
      }
      public int GuildRanking {
        get { return result.GuildRanking; }
        set { SetGuildRanking(value); }
      }
      public Builder SetGuildRanking(int value) {
        PrepareBuilder();
        result.hasGuildRanking = true;
        result.guildRanking_ = value;
        return this;
      }
      public Builder ClearGuildRanking() {
        PrepareBuilder();
        result.hasGuildRanking = false;
        result.guildRanking_ = 0;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.SignUpGuild> GuildsList {
        get { return PrepareBuilder().guilds_; }
      }
      public int GuildsCount {
        get { return result.GuildsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.SignUpGuild GetGuilds(int index) {
        return result.GetGuilds(index);
      }
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.SignUpGuild value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_[index] = value;
        return this;
      }
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.SignUpGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message that Build produces, not the nested builder.
        result.guilds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.SignUpGuild value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_.Add(value);
        return this;
      }
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.SignUpGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGuilds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.SignUpGuild> values) {
        PrepareBuilder();
        // Appends after the existing guilds, in enumeration order.
        result.guilds_.Add(values);
        return this;
      }
      public Builder ClearGuilds() {
        PrepareBuilder();
        result.guilds_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that type's static initialisation run before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static GuildMatchStatus() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
