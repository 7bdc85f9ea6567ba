/*
 * Carries guild-match results as two repeated lists, guild entries (KoGuildMatchGuild) and matches
 * (KoGuildMatch), and converts them to and from the protocol buffer wire format. The message can
 * also travel inside a GuildMatchResults message as extension field 101, through the static
 * Results handle. A built instance is read-only. The nested Builder works on a copy made at the
 * first change and fills it from MergeFrom or the list methods; BuildPartial then freezes both
 * lists before handing the message out. Writing caches the size of every nested message first,
 * then emits each non-empty list in field order.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class KoGuildMatchResults : pb::GeneratedMessageLite<KoGuildMatchResults, KoGuildMatchResults.Builder> {
    /// <summary>
    /// Frozen empty instance shared by every new builder; MergeFrom skips it by reference
    /// comparison.
    /// </summary>
    private static readonly KoGuildMatchResults defaultInstance = new KoGuildMatchResults().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order ("guilds" before "matches") because the parser
    /// binary-searches them. The tag at the same index in the next array is the one a name maps to.
    /// </summary>
    private static readonly string[] _koGuildMatchResultsFieldNames = new string[] { "guilds", "matches" };
    /// <summary>
    /// Both lists are length-delimited, so guilds gets 1&lt;&lt;3|2 = 10 and matches gets
    /// 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _koGuildMatchResultsFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Extension field number under which this message is attached to GuildMatchResults. Results is
    /// the matching extension handle, typed by container and value.
    /// </summary>
    public const int ResultsFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchResults, global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults> Results;

    private KoGuildMatchResults() { }
    public static KoGuildMatchResults DefaultInstance {
      get { return defaultInstance; }
    }
    public override KoGuildMatchResults DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override KoGuildMatchResults ThisMessage {
      get { return this; }
    }

    public const int GuildsFieldNumber = 1;
    /// <summary>
    /// Guild entries; MakeReadOnly freezes this list when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild> guilds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild> GuildsList {
      get { return guilds_; }
    }
    public int GuildsCount {
      get { return guilds_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild GetGuilds(int index) {
      return guilds_[index];
    }

    public const int MatchesFieldNumber = 2;
    /// <summary>
    /// Match entries, frozen together with the guild list.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatch> matches_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatch>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatch> MatchesList {
      get { return matches_; }
    }
    public int MatchesCount {
      get { return matches_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.KoGuildMatch GetMatches(int index) {
      return matches_[index];
    }

    /// <summary>
    /// The message has no required fields of its own, so it is complete unless some guild or match
    /// inside it is not. Two empty lists give true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild element in GuildsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.KoGuildMatch element in MatchesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Measuring first caches each guild's and each match's size, which WriteMessageArray needs
      // for their length prefixes.
      CalcSerializedSize();
      string[] field_names = _koGuildMatchResultsFieldNames;
      // Only non-empty lists are written, and guilds go out before matches.
      if (guilds_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], guilds_);
      }
      if (matches_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], matches_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; once set, the value is kept for the life of the
    /// instance.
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
    /// Adds tag, length prefix and body for every element. One guild whose body is 4 bytes adds 1 +
    /// 1 + 4 = 6 bytes, and two such guilds add 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild element in GuildsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.KoGuildMatch element in MatchesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR-ing element hashes ignores list order, so messages that differ only in order hash
      // alike and Equals makes the final decision.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild i in guilds_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.KoGuildMatch i in matches_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      KoGuildMatchResults other = obj as KoGuildMatchResults;
      if (other == null) return false;
      // Counts are checked before each element loop, so lists of different length fail without
      // indexing past the shorter one.
      if (guilds_.Count != other.guilds_.Count) return false;
      for (int ix = 0; ix < guilds_.Count; ix++)
        if (!guilds_[ix].Equals(other.guilds_[ix])) return false;
      if (matches_.Count != other.matches_.Count) return false;
      // Elements must match at the same positions, so reordering matches makes the messages
      // unequal.
      for (int ix = 0; ix < matches_.Count; ix++)
        if (!matches_[ix].Equals(other.matches_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guilds", guilds_, writer);
      PrintField("matches", matches_, writer);
    }

    /// <summary>
    /// Every parse entry point starts from a new builder and finishes through BuildParsed. The
    /// delimited variants first read the length prefix that bounds the message.
    /// </summary>
    public static KoGuildMatchResults ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatchResults ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static KoGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this instance, so the call can be chained.
    /// </summary>
    private KoGuildMatchResults MakeReadOnly() {
      guilds_.MakeReadOnly();
      matches_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this instance and copies it only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(KoGuildMatchResults prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<KoGuildMatchResults, Builder> {
      /// <summary>
      /// Marks result as shared and frozen, so any write must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private KoGuildMatchResults result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(KoGuildMatchResults cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The first change swaps in a fresh message and merges the old lists into it. Later calls
      /// see the flag cleared and return the same message.
      /// </summary>
      private KoGuildMatchResults PrepareBuilder() {
        if (resultIsReadOnly) {
          KoGuildMatchResults original = result;
          result = new KoGuildMatchResults();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override KoGuildMatchResults MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared empty default; nothing is copied until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Sharing is allowed only while result is frozen. A writable result is copied into a new
      /// builder, so edits in one builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override KoGuildMatchResults DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults.DefaultInstance; }
      }
      /// <summary>
      /// After this returns, the flag is set again, so a further edit makes a new copy and the
      /// returned message keeps its contents.
      /// </summary>
      public override KoGuildMatchResults BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are left to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is KoGuildMatchResults) {
          return MergeFrom((KoGuildMatchResults) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(KoGuildMatchResults other) {
        // The reference check against the default instance avoids an unneeded copy when there is
        // nothing to add.
        if (other == global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults.DefaultInstance) return this;
        PrepareBuilder();
        // Lists are appended, never replaced: merging [G1] with [G2] yields guilds [G1, G2], and
        // matches follow the same rule.
        if (other.guilds_.Count != 0) {
          result.guilds_.Add(other.guilds_);
        }
        if (other.matches_.Count != 0) {
          result.matches_.Add(other.matches_);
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
        // Input ends when ReadTag returns false. A name-keyed entry arrives as tag 0 with a field
        // name and is translated through the sorted name table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_koGuildMatchResultsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _koGuildMatchResultsFieldTags[field_ordinal];
            else {
              // Names not in the table go to ParseUnknownField, and parsing continues with the
              // next entry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag names no field, so the parse fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each tag-10 occurrence appends the guilds it parses. Guilds that appear at several
              // places in the input therefore end up in one list, in the order they arrived.
              input.ReadMessageArray(tag, field_name, result.guilds_, global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              // Matches are collected the same way under tag 18.
              input.ReadMessageArray(tag, field_name, result.matches_, global::com.zenvovex.px.protocol.protobuf.KoGuildMatch.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild> GuildsList {
        // Returns the copied, writable list, so edits through it land in the message under
        // construction.
        get { return PrepareBuilder().guilds_; }
      }
      public int GuildsCount {
        // Count and indexed reads use result directly and do not trigger a copy.
        get { return result.GuildsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild GetGuilds(int index) {
        return result.GetGuilds(index);
      }
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild value) {
        // Nulls are refused; the index must point at an existing position, which is replaced.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_[index] = value;
        return this;
      }
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built here, and Build freezes the guild it returns, so later edits
        // through that builder do not reach the stored guild.
        result.guilds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_.Add(value);
        return this;
      }
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every value, in order, at the end of the list.
      /// </summary>
      public Builder AddRangeGuilds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild> values) {
        PrepareBuilder();
        result.guilds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; the frozen message it was copied from keeps its entries.
      /// </summary>
      public Builder ClearGuilds() {
        PrepareBuilder();
        result.guilds_.Clear();
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.KoGuildMatch> MatchesList {
        // Gives the same writable-list access as GuildsList, for matches.
        get { return PrepareBuilder().matches_; }
      }
      public int MatchesCount {
        get { return result.MatchesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.KoGuildMatch GetMatches(int index) {
        return result.GetMatches(index);
      }
      public Builder SetMatches(int index, global::com.zenvovex.px.protocol.protobuf.KoGuildMatch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matches_[index] = value;
        return this;
      }
      public Builder SetMatches(int index, global::com.zenvovex.px.protocol.protobuf.KoGuildMatch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matches_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMatches(global::com.zenvovex.px.protocol.protobuf.KoGuildMatch value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matches_.Add(value);
        return this;
      }
      public Builder AddMatches(global::com.zenvovex.px.protocol.protobuf.KoGuildMatch.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matches_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value, in order, after the existing matches.
      /// </summary>
      public Builder AddRangeMatches(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.KoGuildMatch> values) {
        PrepareBuilder();
        result.matches_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only this builder's copy of the match list.
      /// </summary>
      public Builder ClearMatches() {
        PrepareBuilder();
        result.matches_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor runs PBGuild's static initializer before this type is used; the
    /// comparison's result is thrown away.
    /// </summary>
    static KoGuildMatchResults() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
