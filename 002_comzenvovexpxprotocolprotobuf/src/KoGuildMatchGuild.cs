/*
 * Holds one guild entry of a match result and converts it to and from the protocol buffer wire
 * format. The entry has a name string, an integer badge and a repeated list of GuildMatchRole
 * messages. A built KoGuildMatchGuild is read-only, so changes go through the nested Builder,
 * which points at a shared frozen message and copies it on the first write. The static ParseFrom
 * overloads feed input into Builder.MergeFrom, which reads tags into the builder's private
 * message; BuildPartial then freezes the role list and hands the message out. Writing first
 * computes and caches sizes, then emits only the fields that are present.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class KoGuildMatchGuild : pb::GeneratedMessageLite<KoGuildMatchGuild, KoGuildMatchGuild.Builder> {
    /// <summary>
    /// Shared empty instance, frozen when the class loads. New builders start from it, and
    /// MergeFrom recognises it by reference as nothing to merge.
    /// </summary>
    private static readonly KoGuildMatchGuild defaultInstance = new KoGuildMatchGuild().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the parser binary-searches this array. The wire
    /// tag for each name sits at the same index in the tag array below, so the two arrays must be
    /// reordered together.
    /// </summary>
    private static readonly string[] _koGuildMatchGuildFieldNames = new string[] { "badge", "name", "roles" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: name is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), badge is 2&lt;&lt;3|0 = 16 (varint) and roles is
    /// 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _koGuildMatchGuildFieldTags = new uint[] { 16, 10, 26 };

    private KoGuildMatchGuild() { }
    public static KoGuildMatchGuild DefaultInstance {
      get { return defaultInstance; }
    }
    public override KoGuildMatchGuild DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override KoGuildMatchGuild ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set empty name and an unset name
    /// serialize and compare differently.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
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

    public const int RolesFieldNumber = 3;
    /// <summary>
    /// The role list is frozen by MakeReadOnly when the message is built, so a caller holding
    /// RolesList cannot change a finished message through it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> roles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> RolesList {
      get { return roles_; }
    }
    public int RolesCount {
      get { return roles_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetRoles(int index) {
      return roles_[index];
    }

    /// <summary>
    /// The message has no required fields of its own. It is true with an empty role list and false
    /// as soon as any contained role reports itself uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in RolesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first runs every role through ComputeMessageSize, so each nested size
      // is cached before WriteMessageArray writes their length prefixes.
      CalcSerializedSize();
      string[] field_names = _koGuildMatchGuildFieldNames;
      if (hasName) {
        // field_names is in sorted order, so index 1 is "name" and index 0 is "badge". The indexes
        // follow the sorted array, not the field numbers.
        output.WriteString(1, field_names[1], Name);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
      }
      // An empty repeated field is skipped entirely, so a message with no roles writes nothing for
      // field 3.
      if (roles_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], roles_);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Once set, the cached value is never reset,
    /// which relies on the message not changing after it is first measured.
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
    /// Adds the tag, length and body size of each present field. For example, a name "ab" costs 1
    /// tag byte, 1 length byte and 2 data bytes, giving 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasBadge) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in RolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starting from the type's hash and XOR-ing in field hashes makes the result independent of
      // role order. This still agrees with Equals, because equal messages produce equal hashes.
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole i in roles_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      KoGuildMatchGuild other = obj as KoGuildMatchGuild;
      if (other == null) return false;
      // A field must be present in both messages or absent in both, and the values are compared
      // only when it is present.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      // Roles are compared position by position, so the same roles in a different order are not
      // equal.
      if (roles_.Count != other.roles_.Count) return false;
      for (int ix = 0; ix < roles_.Count; ix++)
        if (!roles_[ix].Equals(other.roles_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("badge", hasBadge, badge_, writer);
      PrintField("roles", roles_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed. ParseDelimitedFrom instead reads one length-prefixed message from the
    /// stream.
    /// </summary>
    public static KoGuildMatchGuild ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static KoGuildMatchGuild ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the role list in place and returns the same instance, so it can be chained in the
    /// default-instance initializer and in BuildPartial.
    /// </summary>
    private KoGuildMatchGuild MakeReadOnly() {
      roles_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only until its first change forces a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(KoGuildMatchGuild prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<KoGuildMatchGuild, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private KoGuildMatchGuild result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(KoGuildMatchGuild cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first. It swaps in a new message and merges
      /// the old message's fields into it, so the shared original is never modified.
      /// </summary>
      private KoGuildMatchGuild PrepareBuilder() {
        if (resultIsReadOnly) {
          KoGuildMatchGuild original = result;
          result = new KoGuildMatchGuild();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override KoGuildMatchGuild MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Points back at the shared default without copying; the previous result is dropped rather
        // than emptied.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A writable result is merged into a
        // fresh builder, so the two builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override KoGuildMatchGuild DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns the current message. Later changes through this builder copy it first,
      /// so the returned message stays as it is.
      /// </summary>
      public override KoGuildMatchGuild BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is KoGuildMatchGuild) {
          return MergeFrom((KoGuildMatchGuild) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(KoGuildMatchGuild other) {
        // Merging the default instance adds nothing, so a reference check skips it before any copy
        // is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.KoGuildMatchGuild.DefaultInstance) return this;
        PrepareBuilder();
        // Fields that are set in the other message overwrite ours, while roles are appended: ours
        // [A] merged with [B, C] gives [A, B, C].
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        if (other.roles_.Count != 0) {
          result.roles_.Add(other.roles_);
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
        // ReadTag returns false at the end of the input. A tag of 0 that comes with a field name
        // is name-keyed input, and it is mapped to its wire tag through the sorted name array.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_koGuildMatchGuildFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _koGuildMatchGuildFieldTags[field_ordinal];
            else {
              // A name that is not recognised goes to ParseUnknownField, and the loop moves on to
              // the next entry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no field name identifies no field, so the parse aborts.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group, so parsing stops here
              // and control returns to the enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
            case 26: {
              // Each occurrence of tag 26 appends role messages, parsed starting from the role
              // default instance.
              input.ReadMessageArray(tag, field_name, result.roles_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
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
        // Null is rejected before any copy is made; use ClearName to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Clearing resets both the flag and the value to the defaults that the getters report.
        result.name_ = "";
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

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> RolesList {
        // Returns the builder's own list after copy-on-write, so edits to it go straight into the
        // message being built.
        get { return PrepareBuilder().roles_; }
      }
      public int RolesCount {
        // Count and indexed reads use result directly and do not trigger a copy.
        get { return result.RolesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetRoles(int index) {
        return result.GetRoles(index);
      }
      public Builder SetRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_[index] = value;
        return this;
      }
      public Builder SetRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at this point, and its Build freezes the role it returns.
        // Later edits through that builder therefore do not reach the stored role.
        result.roles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_.Add(value);
        return this;
      }
      public Builder AddRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roles_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRoles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> values) {
        PrepareBuilder();
        // Appends every value in order to the end of the existing list.
        result.roles_.Add(values);
        return this;
      }
      public Builder ClearRoles() {
        PrepareBuilder();
        result.roles_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initializer to run before this message
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static KoGuildMatchGuild() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
