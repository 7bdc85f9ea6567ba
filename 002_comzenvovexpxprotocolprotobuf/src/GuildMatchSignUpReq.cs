/*
 * Defines the request message that carries a repeated list of GuildMatchTeam entries, with its
 * Builder, its encoding and its parsing. The request is also tied to Message as extension 592
 * through the static Msg handle. Builders share an existing instance until the first edit, then
 * copy it, and BuildPartial freezes the list and hands out the instance. WriteTo emits teams_ as
 * field-1 records, and MergeFrom(ICodedInputStream) reads them back by appending one team per
 * record. IsInitialized, the size, the hash and equality all follow from the same list.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchSignUpReq : pb::GeneratedMessageLite<GuildMatchSignUpReq, GuildMatchSignUpReq.Builder> {
    /// <summary>
    /// Frozen empty request used as the starting state of every new builder. MergeFrom compares
    /// against it by reference and skips the merge on a match.
    /// </summary>
    private static readonly GuildMatchSignUpReq defaultInstance = new GuildMatchSignUpReq().MakeReadOnly();
    /// <summary>
    /// Parallel arrays indexed by the same ordinal. The names must remain sorted in ordinal order
    /// for the BinarySearch in MergeFrom.
    /// </summary>
    private static readonly string[] _guildMatchSignUpReqFieldNames = new string[] { "teams" };
    /// <summary>
    /// 10 is (1 &lt;&lt; 3) | 2, meaning field 1 with wire type 2 (length-delimited), the encoding
    /// used for embedded messages.
    /// </summary>
    private static readonly uint[] _guildMatchSignUpReqFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number under which this request is carried as an extension of Message. Msg is the
    /// extension handle that pairs Message with this type under that number.
    /// </summary>
    public const int MsgFieldNumber = 592;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildMatchSignUpReq> Msg;

    private GuildMatchSignUpReq() { }
    public static GuildMatchSignUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchSignUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchSignUpReq ThisMessage {
      get { return this; }
    }

    public const int TeamsFieldNumber = 1;
    /// <summary>
    /// List of teams that MakeReadOnly freezes when a build completes. Until then it is changed
    /// only inside a builder's private copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> teams_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam>();
    /// <summary>
    /// Exposes the stored list rather than a copy. Once the message is built, that list is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> TeamsList {
      get { return teams_; }
    }
    public int TeamsCount {
      get { return teams_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam GetTeams(int index) {
      return teams_[index];
    }

    /// <summary>
    /// True only when every team reports itself initialized. An empty request is therefore
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam element in TeamsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache and then writes each team as a separate field-1 record. Nothing is
    /// written for an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchSignUpReqFieldNames;
      if (teams_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], teams_);
      }
    }

    /// <summary>
    /// Size cache that uses -1 to mean not computed. After the first computation the stored value
    /// is returned unchanged.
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
    /// Adds ComputeMessageSize(1, team) for each team, which covers the tag byte, the length prefix
    /// and the body. For example, teams of 3 and 200 bytes cost 1+1+3 = 5 and 1+2+200 = 203, since
    /// 200 needs a two-byte varint length, for 208 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam element in TeamsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each team's hash. Reordered teams hash the same, and
    /// a pair of equal teams cancels out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam i in teams_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Requires the same type, the same count and equal teams position by position. Order matters
    /// here, unlike in the hash.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchSignUpReq other = obj as GuildMatchSignUpReq;
      if (other == null) return false;
      if (teams_.Count != other.teams_.Count) return false;
      for (int ix = 0; ix < teams_.Count; ix++)
        if (!teams_[ix].Equals(other.teams_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("teams", teams_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload fills a new builder from the input and calls BuildParsed. That call
    /// reports an uninitialized result as a parse error.
    /// </summary>
    public static GuildMatchSignUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix and parses only that many bytes, so messages can be read one
    /// after another from a stream.
    /// </summary>
    public static GuildMatchSignUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchSignUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes teams_ in place and returns this. It runs for defaultInstance and from
    /// Builder.BuildPartial.
    /// </summary>
    private GuildMatchSignUpReq MakeReadOnly() {
      teams_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this request until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchSignUpReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchSignUpReq, Builder> {
      /// <summary>
      /// While true, result is shared with a default instance, a prototype or a built message, so
      /// PrepareBuilder has to copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchSignUpReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchSignUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces a shared result with a fresh instance and merges the old teams into it. The flag
      /// is cleared before the merge, so the PrepareBuilder call inside MergeFrom finds the builder
      /// writable and does not copy again.
      /// </summary>
      private GuildMatchSignUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchSignUpReq original = result;
          result = new GuildMatchSignUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchSignUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result. A writable result is copied, so edits made through the clone
      /// and through the original do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchSignUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchSignUpReq.DefaultInstance; }
      }
      /// <summary>
      /// Does not check IsInitialized. It freezes the list and sets the flag, so the returned
      /// request cannot be changed later through this builder.
      /// </summary>
      public override GuildMatchSignUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Dispatches on the runtime type: a request of this type is merged field by field, and
      /// anything else is passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchSignUpReq) {
          return MergeFrom((GuildMatchSignUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's teams after the current ones, so merging the same request twice doubles
      /// the list. Merging the default instance is a no-op and does not copy.
      /// </summary>
      public override Builder MergeFrom(GuildMatchSignUpReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchSignUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.teams_.Count != 0) {
          result.teams_.Add(other.teams_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Makes result writable, then reads tags until ReadTag returns false or an end-group tag is
      /// met.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Zero tags that come with a field name are mapped to their numeric tag through the
          // sorted name table. Unknown names are skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchSignUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchSignUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so it raises InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group means an enclosing group has finished, so control returns to the caller
              // that is reading that group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads one team, built from GuildMatchTeam.DefaultInstance, and adds it to
              // result.teams_.
              input.ReadMessageArray(tag, field_name, result.teams_, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Triggers the copy and returns the writable list, so edits through it change this builder's
      /// result directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> TeamsList {
        get { return PrepareBuilder().teams_; }
      }
      /// <summary>
      /// Read-only access, so neither the count nor GetTeams calls PrepareBuilder.
      /// </summary>
      public int TeamsCount {
        get { return result.TeamsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam GetTeams(int index) {
        return result.GetTeams(index);
      }
      /// <summary>
      /// Null is refused before copying. An index outside the list fails in the list's indexer.
      /// </summary>
      public Builder SetTeams(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.teams_[index] = value;
        return this;
      }
      public Builder SetTeams(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the given team builder immediately, so the stored team is a finished message that
        // is unaffected by later use of that builder.
        result.teams_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeams(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.teams_.Add(value);
        return this;
      }
      public Builder AddTeams(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.teams_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds each team from values, in order, after the existing ones.
      /// </summary>
      public Builder AddRangeTeams(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> values) {
        PrepareBuilder();
        result.teams_.Add(values);
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.teams_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touching PBMessage.Descriptor runs that class's static initialization before this type is
    /// used. The comparison itself is discarded.
    /// </summary>
    static GuildMatchSignUpReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
