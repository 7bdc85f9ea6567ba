/*
 * Holds one guild record as an immutable protocol buffer lite message: int32 and string scalars
 * each paired with a presence flag, one repeated int32 list and two repeated nested-message lists.
 * Values are assigned only by the nested Builder, which starts from a shared read-only message,
 * copies it on the first change and freezes the lists when it hands the result out. Parsing runs
 * from the static ParseFrom overloads into Builder.MergeFrom, whose tag switch fills fields
 * directly. WriteTo and the cached SerializedSize emit only set scalars and non-empty lists, in
 * field-number order.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using Google.ProtocolBuffers;
  using Google.ProtocolBuffers.Collections;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.IO;
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;

  [DebuggerNonUserCodeAttribute()]
  public sealed class GuildInfo : GeneratedMessageLite<GuildInfo, GuildInfo.Builder> {
    /// <summary>
    /// Field numbers as used on the wire; each is combined with a wire type into the tag values of
    /// the parse switch, e.g. field 3 with wire type 2 gives (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int GuildIdFieldNumber = 1;
    public const int BadgeFieldNumber = 2;
    public const int NameFieldNumber = 3;
    public const int LeaderFieldNumber = 4;
    public const int ViceLeaderFieldNumber = 5;
    public const int RankingFieldNumber = 6;
    public const int MembersFieldNumber = 7;
    public const int TodayExpFieldNumber = 8;
    public const int ResearchesFieldNumber = 9;
    /// <summary>
    /// Shared empty message, frozen once at type initialization; builders start from it and
    /// MergeFrom(GuildInfo) skips it by reference identity, so it must never be mutated.
    /// </summary>
    private static readonly GuildInfo defaultInstance = new GuildInfo().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so Array.BinarySearch in MergeFrom can find a name; index i here
    /// pairs with index i of _guildInfoFieldTags, and WriteTo picks names by these indices, e.g.
    /// field 1 uses index 1, "guildId". A new field must be inserted at its sorted position in both
    /// arrays.
    /// </summary>
    private static readonly string[] _guildInfoFieldNames = new string[] { "badge", "guildId", "leader", "members", "name", "ranking", "researches", "todayExp", "viceLeader" };
    /// <summary>
    /// Each entry is (field number &lt;&lt; 3) | wire type for the name at the same index: "badge"
    /// is field 2 as a varint, 2 &lt;&lt; 3 | 0 = 16; "members" is field 7 length-delimited, 7
    /// &lt;&lt; 3 | 2 = 58. "viceLeader" maps to 40, the unpacked form.
    /// </summary>
    private static readonly uint[] _guildInfoFieldTags = new uint[] { 16, 8, 32, 58, 26, 48, 74, 64, 40 };

    private GuildInfo() { }

    public static GuildInfo DefaultInstance {
      get { return defaultInstance; }
    }

    public override GuildInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override GuildInfo ThisMessage {
      get { return this; }
    }

    public bool HasGuildId {
      get { return hasGuildId; }
    }
    /// <summary>
    /// Kept separately from the value because 0 is both the unset default and a legitimate value;
    /// presence alone decides writing, equality and IsInitialized.
    /// </summary>
    private bool hasGuildId;
    public int GuildId {
      get { return guildId_; }
    }
    private int guildId_;

    public bool HasBadge {
      get { return hasBadge; }
    }
    private bool hasBadge;
    public int Badge {
      get { return badge_; }
    }
    private int badge_;

    public bool HasName {
      get { return hasName; }
    }
    private bool hasName;
    public string Name {
      get { return name_; }
    }
    /// <summary>
    /// Starts as an empty string so Name never returns null when unset; ClearName restores the same
    /// value.
    /// </summary>
    private string name_ = "";

    public bool HasLeader {
      get { return hasLeader; }
    }
    private bool hasLeader;
    public int Leader {
      get { return leader_; }
    }
    private int leader_;

    /// <summary>
    /// Mutable until MakeReadOnly; the message's public view wraps it read-only, while the builder
    /// hands out the list itself.
    /// </summary>
    private PopsicleList<int> viceLeader_ = new PopsicleList<int>();
    public IList<int> ViceLeaderList {
      get { return pbc::Lists.AsReadOnly(viceLeader_); }
    }
    public int ViceLeaderCount {
      get { return viceLeader_.Count; }
    }
    public int GetViceLeader(int index) {
      return viceLeader_[index];
    }

    public bool HasRanking {
      get { return hasRanking; }
    }
    private bool hasRanking;
    public int Ranking {
      get { return ranking_; }
    }
    private int ranking_;

    /// <summary>
    /// MembersList returns this list without a wrapper, so protection against changes on a built
    /// message comes from MakeReadOnly freezing the list.
    /// </summary>
    private PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMember> members_ = new PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMember>();
    public IList<global::com.zenvovex.px.protocol.protobuf.GuildMember> MembersList {
      get { return members_; }
    }
    public int MembersCount {
      get { return members_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMember GetMembers(int index) {
      return members_[index];
    }

    public bool HasTodayExp {
      get { return hasTodayExp; }
    }
    private bool hasTodayExp;
    public int TodayExp {
      get { return todayExp_; }
    }
    private int todayExp_;

    private PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildResearch> researches_ = new PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildResearch>();
    public IList<global::com.zenvovex.px.protocol.protobuf.GuildResearch> ResearchesList {
      get { return researches_; }
    }
    public int ResearchesCount {
      get { return researches_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildResearch GetResearches(int index) {
      return researches_[index];
    }

    /// <summary>
    /// Only the six scalars are required; viceLeader may be empty, and each nested list counts as
    /// initialized when every element is, checked recursively, so one incomplete GuildMember makes
    /// the whole message uninitialized. Empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildId) return false;
        if (!hasBadge) return false;
        if (!hasName) return false;
        if (!hasLeader) return false;
        if (!hasRanking) return false;
        if (!hasTodayExp) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMember element in MembersList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildResearch element in ResearchesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Emits fields in ascending field-number order, skipping unset scalars and empty lists; each
    /// call also passes the field's name from the sorted table, picked by its index there.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the total before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _guildInfoFieldNames;
      if (hasGuildId) {
        output.WriteInt32(1, field_names[1], GuildId);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
      }
      if (hasName) {
        output.WriteString(3, field_names[4], Name);
      }
      if (hasLeader) {
        output.WriteInt32(4, field_names[2], Leader);
      }
      // Written as unpacked int32 values with one tag per element, matching the size computation
      // that adds one tag byte per element.
      if (viceLeader_.Count > 0) {
        output.WriteInt32Array(5, field_names[8], viceLeader_);
      }
      if (hasRanking) {
        output.WriteInt32(6, field_names[5], Ranking);
      }
      if (members_.Count > 0) {
        output.WriteMessageArray(7, field_names[3], members_);
      }
      if (hasTodayExp) {
        output.WriteInt32(8, field_names[7], TodayExp);
      }
      if (researches_.Count > 0) {
        output.WriteMessageArray(9, field_names[6], researches_);
      }
    }

    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more, so even an empty message
    /// caches 0 and is not recomputed.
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
    /// Adds the tag-plus-value size of each present scalar and each list element, then caches the
    /// total. Nested messages add their own length prefix through ComputeMessageSize.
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
      if (hasLeader) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Leader);
      }
      {
        // viceLeader is counted even when empty, adding 0. Each element's varint length is summed:
        // for [3, 300], 3 takes 1 byte and 300 takes 2, so dataSize is 3.
        int dataSize = 0;
        foreach (int element in ViceLeaderList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, since tag 40 fits in a single varint byte; [3, 300] totals 3 +
        // 2 = 5 bytes. A negative int32 takes 10 data bytes as a varint.
        size += viceLeader_.Count;
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Ranking);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMember element in MembersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasTodayExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, TodayExp);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildResearch element in ResearchesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in every present scalar and every list element.
    /// XOR ignores order, so [1, 2] and [2, 1] hash alike though Equals tells them apart, and a
    /// pair such as [5, 5] cancels out; equal messages still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLeader) hash ^= leader_.GetHashCode();
      foreach(int i in viceLeader_)
        hash ^= i.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMember i in members_)
        hash ^= i.GetHashCode();
      if (hasTodayExp) hash ^= todayExp_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildResearch i in researches_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when each scalar has the same presence flag and, where set, the same value, and
    /// each list has the same length and pairwise equal elements in order. An unset field holding 0
    /// therefore differs from a set field holding 0.
    /// </summary>
    public override bool Equals(object obj) {
      GuildInfo other = obj as GuildInfo;
      if (other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLeader != other.hasLeader || (hasLeader && !leader_.Equals(other.leader_))) return false;
      if (viceLeader_.Count != other.viceLeader_.Count) return false;
      for (int ix = 0; ix < viceLeader_.Count; ix++)
        if (!viceLeader_[ix].Equals(other.viceLeader_[ix])) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (members_.Count != other.members_.Count) return false;
      for (int ix = 0; ix < members_.Count; ix++)
        if (!members_[ix].Equals(other.members_[ix])) return false;
      if (hasTodayExp != other.hasTodayExp || (hasTodayExp && !todayExp_.Equals(other.todayExp_))) return false;
      if (researches_.Count != other.researches_.Count) return false;
      for (int ix = 0; ix < researches_.Count; ix++)
        if (!researches_[ix].Equals(other.researches_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints in field-number order; scalars pass their presence flag alongside the value, lists
    /// pass the list itself.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("leader", hasLeader, leader_, writer);
      PrintField("viceLeader", viceLeader_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("members", members_, writer);
      PrintField("todayExp", hasTodayExp, todayExp_, writer);
      PrintField("researches", researches_, writer);
    }

    /// <summary>
    /// Each overload creates a fresh builder, merges the input into it and returns the built
    /// message; the registry forms pass the registry on to nested parsing and unknown-field
    /// handling.
    /// </summary>
    public static GuildInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static GuildInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists in place and returns this; used for the default instance and by
    /// BuildPartial, after which the scalars are only written through a fresh copy made by a
    /// builder.
    /// </summary>
    private GuildInfo MakeReadOnly() {
      viceLeader_.MakeReadOnly();
      members_.MakeReadOnly();
      researches_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildInfo prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Collects changes in result. While resultIsReadOnly is true, result may be shared (the
    /// default instance, a prototype or an already built message) and must be copied before any
    /// write; PrepareBuilder makes that copy, and every setter and clearer calls it first.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<GuildInfo, Builder> {
      private bool resultIsReadOnly;
      private GuildInfo result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts from the shared default instance without allocating; the first change triggers the
      /// copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying; used by ToBuilder and Clone, so the source
      /// keeps its values because the first write copies it.
      /// </summary>
      internal Builder(GuildInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write: on the first change it replaces the shared result with a new message and
      /// merges the old contents in, so the original keeps its values. resultIsReadOnly must be
      /// cleared before MergeFrom, since MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private GuildInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildInfo original = result;
          result = new GuildInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly; inspecting needs no copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override GuildInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current contents by pointing back at the shared default instance; a message
      /// built earlier is unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied by merging into
      /// a new builder, so edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override GuildInfo DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildInfo.DefaultInstance; }
      }

      /// <summary>
      /// Returns result without checking required fields. The first call freezes the lists and
      /// marks result read-only, so later edits on this builder copy it first and never change the
      /// returned message; repeated calls with no edits in between return the same instance.
      /// </summary>
      public override GuildInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildInfo) {
          return MergeFrom((GuildInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars set in other overwrite this builder's values, unset ones leave them alone, and
      /// lists are appended rather than replaced: viceLeader [1] merged with other's [2, 3] becomes
      /// [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(GuildInfo other) {
        // Reference check: merging the shared empty default changes nothing, so even the copy is
        // skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildInfo.DefaultInstance) return this;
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
        if (other.HasLeader) {
          Leader = other.Leader;
        }
        if (other.viceLeader_.Count != 0) {
          result.viceLeader_.Add(other.viceLeader_);
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.members_.Count != 0) {
          result.members_.Add(other.members_);
        }
        if (other.HasTodayExp) {
          TodayExp = other.TodayExp;
        }
        if (other.researches_.Count != 0) {
          result.researches_.Add(other.researches_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, filling result's fields
      /// directly rather than through the setters. A scalar tag seen twice overwrites the earlier
      /// value, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed readers report tag 0 plus a name; the name is mapped to its tag through the
          // sorted table, e.g. "ranking" at index 5 gives 48. Names not in the table go to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is not a valid field, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it was read as a group, returning to the
              // caller that began it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags not listed below are handed to ParseUnknownField together with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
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
              result.hasLeader = input.ReadInt32(ref result.leader_);
              break;
            }
            // Field 5 is accepted unpacked (tag 40, one varint) and packed (tag 42, a
            // length-delimited run of varints); both forms append to viceLeader_.
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.viceLeader_);
              break;
            }
            case 48: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            // Each occurrence parses one GuildMember with DefaultInstance as the prototype and
            // appends it to members_.
            case 58: {
              input.ReadMessageArray(tag, field_name, result.members_, global::com.zenvovex.px.protocol.protobuf.GuildMember.DefaultInstance, extensionRegistry);
              break;
            }
            case 64: {
              result.hasTodayExp = input.ReadInt32(ref result.todayExp_);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.researches_, global::com.zenvovex.px.protocol.protobuf.GuildResearch.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        return this;
      }


      /// <summary>
      /// The builder's getters read result without PrepareBuilder, so inspecting never copies; only
      /// setters and clearers do.
      /// </summary>
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      /// <summary>
      /// Marks the field present even when value is 0, so it then counts for IsInitialized and is
      /// written out.
      /// </summary>
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so Equals, hashing and writing treat the field as absent
      /// again.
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
      public Builder SetName(string value) {
        // Null is refused before the copy, so a failed call leaves the builder as it was.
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

      public bool HasLeader {
        get { return result.hasLeader; }
      }
      public int Leader {
        get { return result.Leader; }
        set { SetLeader(value); }
      }
      public Builder SetLeader(int value) {
        PrepareBuilder();
        result.hasLeader = true;
        result.leader_ = value;
        return this;
      }
      public Builder ClearLeader() {
        PrepareBuilder();
        result.hasLeader = false;
        result.leader_ = 0;
        return this;
      }

      /// <summary>
      /// Returns the live list of the builder's own copy, so edits through it change the message
      /// being built; BuildPartial later freezes this same list.
      /// </summary>
      public pbc::IPopsicleList<int> ViceLeaderList {
        get { return PrepareBuilder().viceLeader_; }
      }
      public int ViceLeaderCount {
        get { return result.ViceLeaderCount; }
      }
      public int GetViceLeader(int index) {
        return result.GetViceLeader(index);
      }
      /// <summary>
      /// index must lie between 0 and ViceLeaderCount - 1; out-of-range values fail in the list
      /// indexer.
      /// </summary>
      public Builder SetViceLeader(int index, int value) {
        PrepareBuilder();
        result.viceLeader_[index] = value;
        return this;
      }
      public Builder AddViceLeader(int value) {
        PrepareBuilder();
        result.viceLeader_.Add(value);
        return this;
      }
      public Builder AddRangeViceLeader(IEnumerable<int> values) {
        PrepareBuilder();
        // Appends all values, in order, after the existing entries.
        result.viceLeader_.Add(values);
        return this;
      }
      public Builder ClearViceLeader() {
        PrepareBuilder();
        result.viceLeader_.Clear();
        return this;
      }

      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMember> MembersList {
        get { return PrepareBuilder().members_; }
      }
      public int MembersCount {
        get { return result.MembersCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMember GetMembers(int index) {
        return result.GetMembers(index);
      }
      /// <summary>
      /// Replaces one existing entry; the index must already exist.
      /// </summary>
      public Builder SetMembers(int index, global::com.zenvovex.px.protocol.protobuf.GuildMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at this point, not the builder itself.
      /// </summary>
      public Builder SetMembers(int index, global::com.zenvovex.px.protocol.protobuf.GuildMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.members_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMembers(global::com.zenvovex.px.protocol.protobuf.GuildMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_.Add(value);
        return this;
      }
      public Builder AddMembers(global::com.zenvovex.px.protocol.protobuf.GuildMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.members_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the current entries.
      /// </summary>
      public Builder AddRangeMembers(IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMember> values) {
        PrepareBuilder();
        result.members_.Add(values);
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.members_.Clear();
        return this;
      }

      public bool HasTodayExp {
        get { return result.hasTodayExp; }
      }
      public int TodayExp {
        get { return result.TodayExp; }
        set { SetTodayExp(value); }
      }
      public Builder SetTodayExp(int value) {
        PrepareBuilder();
        result.hasTodayExp = true;
        result.todayExp_ = value;
        return this;
      }
      public Builder ClearTodayExp() {
        PrepareBuilder();
        result.hasTodayExp = false;
        result.todayExp_ = 0;
        return this;
      }

      /// <summary>
      /// Live list of the builder's own copy, like ViceLeaderList; BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildResearch> ResearchesList {
        get { return PrepareBuilder().researches_; }
      }
      public int ResearchesCount {
        get { return result.ResearchesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildResearch GetResearches(int index) {
        return result.GetResearches(index);
      }
      public Builder SetResearches(int index, global::com.zenvovex.px.protocol.protobuf.GuildResearch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.researches_[index] = value;
        return this;
      }
      public Builder SetResearches(int index, global::com.zenvovex.px.protocol.protobuf.GuildResearch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.researches_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddResearches(global::com.zenvovex.px.protocol.protobuf.GuildResearch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.researches_.Add(value);
        return this;
      }
      public Builder AddResearches(global::com.zenvovex.px.protocol.protobuf.GuildResearch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.researches_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeResearches(IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildResearch> values) {
        PrepareBuilder();
        result.researches_.Add(values);
        return this;
      }
      public Builder ClearResearches() {
        PrepareBuilder();
        result.researches_.Clear();
        return this;
      }
    }

    /// <summary>
    /// Reading PBGuild.Descriptor forces that class's static initialization to run before GuildInfo
    /// is first used; the comparison result is discarded.
    /// </summary>
    static GuildInfo() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }

}
