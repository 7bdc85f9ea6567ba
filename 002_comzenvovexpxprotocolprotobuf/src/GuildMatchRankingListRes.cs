/*
 * Holds a single optional string, rankingKey, and converts it to and from the protobuf binary
 * format. It is also usable as an extension of Message under field number 641. Instances are
 * read-only once built. All changes go through the nested Builder, which starts out pointing at a
 * shared instance and copies it into a private one on the first edit. Every ParseFrom overload
 * fills a fresh Builder through MergeFrom, then calls BuildParsed. WriteTo and SerializedSize
 * share one cached size, which is computed on first use.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchRankingListRes : pb::GeneratedMessageLite<GuildMatchRankingListRes, GuildMatchRankingListRes.Builder> {
    /// <summary>
    /// Shared empty message that new and cleared builders point at; because builders copy before
    /// mutating, this instance is never changed.
    /// </summary>
    private static readonly GuildMatchRankingListRes defaultInstance = new GuildMatchRankingListRes().MakeReadOnly();
    /// <summary>
    /// Field names and tags are matched by index, and names must stay in ordinal sorted order
    /// because MergeFrom finds them with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _guildMatchRankingListResFieldNames = new string[] { "rankingKey" };
    /// <summary>
    /// Tag 10 is field 1 with protobuf wire type 2 (length-delimited), the encoding used for
    /// strings.
    /// </summary>
    private static readonly uint[] _guildMatchRankingListResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number under which this message travels as an extension of Message; Msg is the
    /// matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 641;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListRes> Msg;

    private GuildMatchRankingListRes() { }
    public static GuildMatchRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchRankingListRes ThisMessage {
      get { return this; }
    }

    public const int RankingKeyFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a key explicitly set to "" is still written and
    /// compared, while an unset key is skipped.
    /// </summary>
    private bool hasRankingKey;
    private string rankingKey_ = "";
    public bool HasRankingKey {
      get { return hasRankingKey; }
    }
    public string RankingKey {
      get { return rankingKey_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is discarded here.
      CalcSerializedSize();
      string[] field_names = _guildMatchRankingListResFieldNames;
      if (hasRankingKey) {
        output.WriteString(1, field_names[0], RankingKey);
      }
    }

    /// <summary>
    /// -1 marks "not computed yet"; any real size is zero or more, so the sentinel cannot clash
    /// with a cached value.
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
    /// Sums the encoded length of each present field once and stores it; an empty message yields 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRankingKey) {
        size += pb::CodedOutputStream.ComputeStringSize(1, RankingKey);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Mixes in the key's hash only when present, so unset messages hash alike regardless of the
      // stored default.
      if (hasRankingKey) hash ^= rankingKey_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildMatchRankingListRes other = obj as GuildMatchRankingListRes;
      if (other == null) return false;
      // Two messages differ if one has the key and the other does not; values are compared only
      // when both have it.
      if (hasRankingKey != other.hasRankingKey || (hasRankingKey && !rankingKey_.Equals(other.rankingKey_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rankingKey", hasRankingKey, rankingKey_, writer);
    }

    public static GuildMatchRankingListRes ParseFrom(pb::ByteString data) {
      // Each parse overload runs the same path: a new Builder merges the input, then BuildParsed
      // returns the read-only result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; read-only state is tracked by the builder flag,
    /// not on the message.
    /// </summary>
    private GuildMatchRankingListRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchRankingListRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchRankingListRes, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or the default instance, meaning it
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchRankingListRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: swaps a shared result for a fresh instance and replays the old values
      /// into it. Every mutating method calls this first.
      /// </summary>
      private GuildMatchRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchRankingListRes original = result;
          result = new GuildMatchRankingListRes();
          // Cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and would
          // otherwise loop back into this branch.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchRankingListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone, since either builder copies before writing;
      /// a private result has to be copied now.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchRankingListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListRes.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared, so later edits on this builder copy first instead of
      /// changing the returned message.
      /// </summary>
      public override GuildMatchRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchRankingListRes) {
          return MergeFrom((GuildMatchRankingListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildMatchRankingListRes other) {
        // A reference check against the empty default: merging it would change nothing, and the
        // early return avoids forcing a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRankingKey) {
          RankingKey = other.RankingKey;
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
        // Reads until ReadTag reports the end of input; each pass handles one field.
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that give field names rather than numbers report tag 0 plus a name. For
          // example, "rankingKey" maps through the sorted names array to tag 10, and any other
          // name goes to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchRankingListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid protobuf tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, handing control
              // back to the enclosing parse.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's boolean result becomes the presence flag, so the key counts as set
              // only when a string was actually read.
              result.hasRankingKey = input.ReadString(ref result.rankingKey_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasRankingKey {
        get { return result.hasRankingKey; }
      }
      public string RankingKey {
        get { return result.RankingKey; }
        set { SetRankingKey(value); }
      }
      public Builder SetRankingKey(string value) {
        // Rejects null so that a present key never holds null, which GetHashCode and Equals rely
        // on.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRankingKey = true;
        result.rankingKey_ = value;
        return this;
      }
      public Builder ClearRankingKey() {
        PrepareBuilder();
        result.hasRankingKey = false;
        // Restores the same "" default as a new message, keeping cleared and never-set builders
        // equal.
        result.rankingKey_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is used; the comparison result is ignored.
    /// </summary>
    static GuildMatchRankingListRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
