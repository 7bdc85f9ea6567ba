/*
 * Immutable protobuf-lite message holding an optional character-type enum (field 1) and a repeated
 * list of int32 hero values (field 2), together with a Builder that produces it. The Builder
 * points at a read-only instance and copies it into a fresh mutable one on the first change
 * (PrepareBuilder), so edits go to that copy and not to a built message or the shared default.
 * Parsing runs from the static ParseFrom overloads into Builder.MergeFrom, which dispatches on
 * wire tags, and BuildParsed then produces the message. Serialization computes the encoded size
 * once and caches it, then writes only fields that are present or non-empty.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchTeam : pb::GeneratedMessageLite<GuildMatchTeam, GuildMatchTeam.Builder> {
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its hero list so no builder can append to it.
    /// </summary>
    private static readonly GuildMatchTeam defaultInstance = new GuildMatchTeam().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because MergeFrom looks them up with Array.BinarySearch;
    /// the tag array below is parallel, so "heros" maps to 16 and "type" to 8, and WriteTo indexes
    /// by this order (1 for type, 0 for heros).
    /// </summary>
    private static readonly string[] _guildMatchTeamFieldNames = new string[] { "heros", "type" };
    /// <summary>
    /// Protobuf tags are (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is
    /// field 2 as a varint.
    /// </summary>
    private static readonly uint[] _guildMatchTeamFieldTags = new uint[] { 16, 8 };

    private GuildMatchTeam() { }
    public static GuildMatchTeam DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchTeam DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchTeam ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Records whether the enum was set explicitly, so an explicit ALL is still written while an
    /// unset field is not.
    /// </summary>
    private bool hasType;
    private global::com.zenvovex.px.protocol.protobuf.CharacterTypes type_ = global::com.zenvovex.px.protocol.protobuf.CharacterTypes.ALL;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CharacterTypes Type {
      get { return type_; }
    }

    public const int HerosFieldNumber = 2;
    /// <summary>
    /// Backing list for the repeated field; it becomes read-only once the message is frozen.
    /// </summary>
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HerosList {
      // Returns a read-only wrapper so a built message cannot be changed through it; changes go
      // through the Builder.
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before anything is written; the returned value is not needed here.
      CalcSerializedSize();
      string[] field_names = _guildMatchTeamFieldNames;
      if (hasType) {
        // Passes the enum both as its int wire value and as the typed value.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      // An empty list writes nothing, matching the size computation, which adds zero for it.
      if (heros_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], heros_);
      }
    }

    /// <summary>
    /// -1 means not yet computed; the cache stays valid because a message leaves the builder
    /// frozen, so its size cannot change afterwards.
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
    /// Sums the encoded size of present fields and caches it. Example: type set to an enum value
    /// below 128 and heros [5, 300] gives 2 for the enum (tag plus one-byte varint), then 1 + 2 for
    /// the hero varints plus one tag byte each, 3 + 2 = 5, total 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      {
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Counts one tag byte per element, the unpacked layout; field 2's tag fits in a single
        // byte.
        size += 1 * heros_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each present value; XOR ignores order and
      // equal pairs cancel, so heros [3, 3] hashes like an empty list, which still keeps equal
      // messages hashing alike.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(int i in heros_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildMatchTeam other = obj as GuildMatchTeam;
      if (other == null) return false;
      // Presence must match before values are compared, so an unset type never equals an
      // explicitly set ALL.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // List comparison is order-sensitive: [1, 2] does not equal [2, 1].
      if (heros_.Count != other.heros_.Count) return false;
      for (int ix = 0; ix < heros_.Count; ix++)
        if (!heros_[ix].Equals(other.heros_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("heros", heros_, writer);
    }

    public static GuildMatchTeam ParseFrom(pb::ByteString data) {
      // Each overload merges the input into a new Builder and returns the parsed message; the
      // ExtensionRegistry variants pass the registry on to unknown-field handling.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchTeam ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchTeam ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited variants read a length prefix first, so several messages can follow one another
      // in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchTeam ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the hero list in place and returns the same object.
    /// </summary>
    private GuildMatchTeam MakeReadOnly() {
      heros_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts from this message without copying it; the copy happens on the builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchTeam prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchTeam, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a built message) and
      /// must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchTeam result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchTeam cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: before a mutation it replaces a shared result with a new instance and
      /// merges the old contents into it. Every setter and mutating accessor of the Builder calls
      /// this first.
      /// </summary>
      private GuildMatchTeam PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchTeam original = result;
          result = new GuildMatchTeam();
          resultIsReadOnly = false;
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again and
          // would otherwise recurse.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchTeam MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default without allocating; the next change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied through
      /// MergeFrom so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchTeam DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.DefaultInstance; }
      }
      /// <summary>
      /// Marks the builder read-only and freezes result, so a later change through this builder
      /// copies first and the returned message stays unchanged.
      /// </summary>
      public override GuildMatchTeam BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchTeam) {
          return MergeFrom((GuildMatchTeam) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildMatchTeam other) {
        // Merging the empty default changes nothing, so even the copy step is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          // A set type in other overwrites this builder's value; an unset one leaves it alone.
          Type = other.Type;
        }
        if (other.heros_.Count != 0) {
          // Hero lists concatenate: builder [1, 2] merged with [3] gives [1, 2, 3].
          result.heros_.Add(other.heros_);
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
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from a reader that identifies fields by name; the name
          // is mapped to its numeric tag, and unmatched names go to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchTeamFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchTeamFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is embedded as a group, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message does not define go to the base class's unknown-field handling.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType is set only when ReadEnum reports success and is left unchanged otherwise.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16:
            // 16 is a single varint element and 18 (field 2, length-delimited) is a packed run;
            // both append to the same list.
            case 18: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CharacterTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.CharacterTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.CharacterTypes.ALL;
        return this;
      }

      public pbc::IPopsicleList<int> HerosList {
        // Returns the live mutable list after the copy step, so changes to it go straight into the
        // message being built.
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reads PBGuild.Descriptor so that class's static initialization has run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static GuildMatchTeam() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
