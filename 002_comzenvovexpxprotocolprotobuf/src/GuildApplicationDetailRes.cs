/*
 * Carries a repeated list of HeroSummary messages (field 1) as an extension of Message, with an
 * immutable message class and a copy-on-write Builder. Parsing runs through a fresh Builder:
 * MergeFrom reads tags into the builder's private result, and BuildParsed then freezes it.
 * Building by hand runs AddTeam or SetTeam calls before Build. A built message and the shared
 * DefaultInstance are read-only, so the Builder copies them into a new instance before its first
 * edit. Serialized size is computed once and cached in memoizedSerializedSize, and WriteTo fills
 * that cache before it writes.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildApplicationDetailRes : pb::GeneratedMessageLite<GuildApplicationDetailRes, GuildApplicationDetailRes.Builder> {
    /// <summary>
    /// The empty instance is frozen when the type loads and is shared by every Builder that starts
    /// blank, so it must never be edited in place.
    /// </summary>
    private static readonly GuildApplicationDetailRes defaultInstance = new GuildApplicationDetailRes().MakeReadOnly();
    /// <summary>
    /// Field names and tags are parallel arrays. The names must stay in ordinal sorted order
    /// because MergeFrom looks them up with BinarySearch. Tag 10 is field 1 shifted left three bits
    /// with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _guildApplicationDetailResFieldNames = new string[] { "team" };
    private static readonly uint[] _guildApplicationDetailResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number under which this message hangs off Message as an extension; Msg holds the
    /// matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 591;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailRes> Msg;

    private GuildApplicationDetailRes() { }
    public static GuildApplicationDetailRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildApplicationDetailRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildApplicationDetailRes ThisMessage {
      get { return this; }
    }

    public const int TeamFieldNumber = 1;
    /// <summary>
    /// MakeReadOnly freezes this list when the message is built, and additions throw after that;
    /// until then only the Builder adds to it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> team_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> TeamList {
      get { return team_; }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.HeroSummary GetTeam(int index) {
      return team_[index];
    }

    /// <summary>
    /// The message is initialized only when every nested HeroSummary is; an empty team counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.HeroSummary element in TeamList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Sizes are computed and cached first. ComputeMessageSize asks each element for its
      // SerializedSize, so the nested length prefixes are ready when WriteMessageArray runs.
      CalcSerializedSize();
      string[] field_names = _guildApplicationDetailResFieldNames;
      // An empty list writes nothing at all, which matches its zero contribution in
      // CalcSerializedSize.
      if (team_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], team_);
      }
    }

    /// <summary>
    /// -1 marks "not yet computed". Every real size is zero or more, so a zero size (empty team) is
    /// cached like any other value.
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
      // Each element costs its tag byte, its length varint and its body. For example, two heroes
      // of 5 bytes each give 2 * (1 + 1 + 5) = 14.
      foreach (global::com.zenvovex.px.protocol.protobuf.HeroSummary element in TeamList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each element's hash, so the result does not depend
      // on element order. Equals below compares elements position by position.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.HeroSummary i in team_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildApplicationDetailRes other = obj as GuildApplicationDetailRes;
      if (other == null) return false;
      // Lists of different lengths differ before any element is compared; otherwise the elements
      // must match pairwise in order.
      if (team_.Count != other.team_.Count) return false;
      for (int ix = 0; ix < team_.Count; ix++)
        if (!team_[ix].Equals(other.team_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("team", team_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload builds through a new Builder and then calls BuildParsed. The
    /// overloads differ only in the input source and in whether an extension registry is passed for
    /// nested extensions.
    /// </summary>
    public static GuildApplicationDetailRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message, so several
    /// messages can be read in turn from one stream.
    /// </summary>
    public static GuildApplicationDetailRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the instance can be shared. Returns this so the static initializer can
    /// chain the call.
    /// </summary>
    private GuildApplicationDetailRes MakeReadOnly() {
      team_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildApplicationDetailRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildApplicationDetailRes, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before any change. The shared instance can
      /// be DefaultInstance, a prototype passed in, or an instance already returned by
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildApplicationDetailRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildApplicationDetailRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls. The flag is cleared before
      /// MergeFrom(original) because MergeFrom itself calls PrepareBuilder; clearing it afterwards
      /// would recurse without end.
      /// </summary>
      private GuildApplicationDetailRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildApplicationDetailRes original = result;
          result = new GuildApplicationDetailRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildApplicationDetailRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before editing. An
      /// editable result is copied now so the two builders never share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildApplicationDetailRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes result and hands out that instance itself rather than a copy. It then marks result
      /// read-only, so a later edit on this builder works on a fresh copy instead of the returned
      /// message.
      /// </summary>
      public override GuildApplicationDetailRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildApplicationDetailRes) {
          return MergeFrom((GuildApplicationDetailRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Repeated fields append: merging a message with 2 heroes into a builder holding 3 leaves 5.
      /// The default instance is skipped because it has nothing to add.
      /// </summary>
      public override Builder MergeFrom(GuildApplicationDetailRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag reports the end of input. A zero tag with a field name comes from a
      /// reader that reports names instead of numbers; the name is mapped to its tag through the
      /// sorted names table, and unknown names are skipped as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildApplicationDetailResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildApplicationDetailResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads the HeroSummary entries at this position into result.team_, using
              // DefaultInstance as the template for each new element.
              input.ReadMessageArray(tag, field_name, result.team_, global::com.zenvovex.px.protocol.protobuf.HeroSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.HeroSummary> TeamList {
        // Calls PrepareBuilder because callers may edit the returned list. TeamCount and GetTeam
        // read result directly, since reading needs no copy.
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.HeroSummary GetTeam(int index) {
        return result.GetTeam(index);
      }
      public Builder SetTeam(int index, global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        // Rejects null. The index must already exist in the list, because assigning through the
        // indexer replaces an entry and does not append one.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      public Builder SetTeam(int index, global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build runs now, so later changes to builderForValue do not reach this list.
        result.team_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeam(global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddTeam(global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTeam(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.HeroSummary> values) {
        // Appends the values in their enumeration order after the existing entries.
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        // Empties only the builder's own copy; a message already returned by BuildPartial keeps
        // its entries.
        result.team_.Clear();
        return this;
      }

    }
    static GuildApplicationDetailRes() {
      // Reads PBMessage.Descriptor only so that the class's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
