/*
 * Defines the GuildDetail message and its copy-on-write Builder. It holds an optional string
 * announcement as field 1 and an optional int32 members value as field 2. Each field has a
 * has-flag, and only fields whose flag is set are written, counted in the size, hashed, compared
 * or copied by a merge. Parsing stores each value straight into the builder's private result. The
 * Set and Clear methods go through PrepareBuilder, so a shared instance is copied before it is
 * changed. GuildDetailRes embeds this message as its nested field.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildDetail : pb::GeneratedMessageLite<GuildDetail, GuildDetail.Builder> {
    /// <summary>
    /// Shared default with both flags false; returned by DefaultInstance and used as the starting
    /// point of every new builder.
    /// </summary>
    private static readonly GuildDetail defaultInstance = new GuildDetail().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal order, as Array.BinarySearch requires, with the tag for each at the
    /// same index. Tag 10 is field 1 as length-delimited (1 &lt;&lt; 3 | 2) and tag 16 is field 2
    /// as varint (2 &lt;&lt; 3 | 0). A new field must go into both arrays at the matching sorted
    /// position.
    /// </summary>
    private static readonly string[] _guildDetailFieldNames = new string[] { "announcement", "members" };
    private static readonly uint[] _guildDetailFieldTags = new uint[] { 10, 16 };

    private GuildDetail() { }
    public static GuildDetail DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildDetail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildDetail ThisMessage {
      get { return this; }
    }

    public const int AnnouncementFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1. When it is false, Announcement still reads as its initial default
    /// but the field is not serialized.
    /// </summary>
    private bool hasAnnouncement;
    private string announcement_ = "";
    public bool HasAnnouncement {
      get { return hasAnnouncement; }
    }
    public string Announcement {
      get { return announcement_; }
    }

    public const int MembersFieldNumber = 2;
    /// <summary>
    /// Presence flag for field 2. An unset Members reads as 0, exactly like one explicitly set to
    /// 0, so HasMembers is the only way to tell the two apart.
    /// </summary>
    private bool hasMembers;
    private int members_ = 0;
    public bool HasMembers {
      get { return hasMembers; }
    }
    public int Members {
      get { return members_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes the set fields in field-number order, using the field names for writers that emit
    /// named fields. CalcSerializedSize runs first so the cached size is ready.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildDetailFieldNames;
      if (hasAnnouncement) {
        output.WriteString(1, field_names[0], Announcement);
      }
      if (hasMembers) {
        output.WriteInt32(2, field_names[1], Members);
      }
    }

    /// <summary>
    /// -1 means not yet computed. After the first calculation the cached value is reused, so it
    /// reflects the fields as they were at that moment.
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
    /// Example: Announcement "abc" costs 1 tag byte + 1 length byte + 3 bytes = 5, and Members 5
    /// costs 1 tag byte + 1 varint byte = 2, giving 7. A negative Members is encoded as a 10-byte
    /// varint, so it costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasAnnouncement) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Announcement);
      }
      if (hasMembers) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Members);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set field, so unset fields do not affect the
    /// result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAnnouncement) hash ^= announcement_.GetHashCode();
      if (hasMembers) hash ^= members_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages match only when they have the same presence flags and equal values in every
    /// field that is set; a null or another type is never equal.
    /// </summary>
    public override bool Equals(object obj) {
      GuildDetail other = obj as GuildDetail;
      if (other == null) return false;
      if (hasAnnouncement != other.hasAnnouncement || (hasAnnouncement && !announcement_.Equals(other.announcement_))) return false;
      if (hasMembers != other.hasMembers || (hasMembers && !members_.Equals(other.members_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's presence flag to PrintField along with its name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("announcement", hasAnnouncement, announcement_, writer);
      PrintField("members", hasMembers, members_, writer);
    }

    /// <summary>
    /// Every parse overload builds through a fresh builder and finishes with BuildParsed.
    /// </summary>
    public static GuildDetail ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildDetail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildDetail ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildDetail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildDetail ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildDetail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildDetail ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildDetail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildDetail ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildDetail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; read-only status lives in the builder flag.
    /// </summary>
    private GuildDetail MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildDetail prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildDetail, Builder> {
      /// <summary>
      /// True while result may be shared with a DefaultInstance, a prototype or a message already
      /// handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildDetail result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and CreateBuilder(prototype): the prototype is shared, not copied, until
      /// the first change.
      /// </summary>
      internal Builder(GuildDetail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: replaces a shared result with a new GuildDetail and copies the set
      /// fields of the old one into it. Clearing the flag before MergeFrom stops the nested
      /// PrepareBuilder call from copying again.
      /// </summary>
      private GuildDetail PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildDetail original = result;
          result = new GuildDetail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildDetail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default without allocating; HasAnnouncement and HasMembers both read
      /// false afterwards.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied so that later changes on either builder do not show up in the
      /// other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildDetail DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildDetail.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared before returning it, so a later Set or Clear on this builder allocates
      /// a new instance instead of altering the returned message.
      /// </summary>
      public override GuildDetail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildDetail) {
          return MergeFrom((GuildDetail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies each field that is set in other through the Set methods; fields unset in other keep
      /// their current values. Example: a builder with Members 3 merged with an other holding only
      /// Announcement "hi" ends with Announcement "hi" and Members 3.
      /// </summary>
      public override Builder MergeFrom(GuildDetail other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildDetail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAnnouncement) {
          Announcement = other.Announcement;
        }
        if (other.HasMembers) {
          Members = other.Members;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Tag 0 with a name is mapped through the
      /// tables, for example "members" to index 1 to tag 16. Tag 0 without a name throws. An
      /// end-group tag ends a group-encoded message, and other tags go to ParseUnknownField. A
      /// field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildDetailFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildDetailFieldTags[field_ordinal];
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
            // Reads the string into result directly and sets the has-flag from what ReadString
            // returns.
            case 10: {
              result.hasAnnouncement = input.ReadString(ref result.announcement_);
              break;
            }
            // Varint-encoded int32; the has-flag comes from ReadInt32's return value.
            case 16: {
              result.hasMembers = input.ReadInt32(ref result.members_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasAnnouncement {
        get { return result.hasAnnouncement; }
      }
      public string Announcement {
        get { return result.Announcement; }
        set { SetAnnouncement(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetAnnouncement(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAnnouncement = true;
        result.announcement_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the field's initial default, so the field is neither written
      /// nor compared.
      /// </summary>
      public Builder ClearAnnouncement() {
        PrepareBuilder();
        result.hasAnnouncement = false;
        result.announcement_ = "";
        return this;
      }

      public bool HasMembers {
        get { return result.hasMembers; }
      }
      public int Members {
        get { return result.Members; }
        set { SetMembers(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives and 0; setting 0 still marks the field present.
      /// </summary>
      public Builder SetMembers(int value) {
        PrepareBuilder();
        result.hasMembers = true;
        result.members_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and clears the flag so Members is dropped from output and equality.
      /// </summary>
      public Builder ClearMembers() {
        PrepareBuilder();
        result.hasMembers = false;
        result.members_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reads PBGuild.Descriptor only to trigger that type's static initialization; the comparison
    /// result is unused.
    /// </summary>
    static GuildDetail() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
