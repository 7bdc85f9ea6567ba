/*
 * Carries a list of JoinGuildApplication entries (field 1), an optional int level requirement
 * (field 2) and an optional bool approval flag (field 3), attached to Message as extension number
 * 529. Each optional scalar pairs a value with a has-flag. The flag, not the value, decides
 * whether the field is written, hashed, compared and merged, so a set field holding 0 or false is
 * still written. Parsing runs through a Builder whose MergeFrom fills a private result, which
 * BuildParsed then freezes. The Builder copies any shared, read-only result before its first edit,
 * and the serialized size is cached once computed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildApplicationListRes : pb::GeneratedMessageLite<GuildApplicationListRes, GuildApplicationListRes.Builder> {
    /// <summary>
    /// Frozen, shared empty instance: no entries and both scalars absent.
    /// </summary>
    private static readonly GuildApplicationListRes defaultInstance = new GuildApplicationListRes().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal order for BinarySearch, so the tags follow that order rather
    /// than field order. "levelRequired" maps to 16 = (2 &lt;&lt; 3) | 0, "list" to 10 = (1
    /// &lt;&lt; 3) | 2, and "needApprove" to 24 = (3 &lt;&lt; 3) | 0. Wire type 0 is a varint and
    /// wire type 2 is length-delimited.
    /// </summary>
    private static readonly string[] _guildApplicationListResFieldNames = new string[] { "levelRequired", "list", "needApprove" };
    private static readonly uint[] _guildApplicationListResFieldTags = new uint[] { 16, 10, 24 };
    /// <summary>
    /// Extension number on Message; Msg is the matching handle.
    /// </summary>
    public const int MsgFieldNumber = 529;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildApplicationListRes> Msg;

    private GuildApplicationListRes() { }
    public static GuildApplicationListRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildApplicationListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildApplicationListRes ThisMessage {
      get { return this; }
    }

    public const int ListFieldNumber = 1;
    /// <summary>
    /// MakeReadOnly freezes this list; only the Builder adds entries before that.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication> list_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication> ListList {
      get { return list_; }
    }
    public int ListCount {
      get { return list_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication GetList(int index) {
      return list_[index];
    }

    public const int LevelRequiredFieldNumber = 2;
    /// <summary>
    /// Set only by the Builder or by parsing. False means field 2 is absent, even though
    /// LevelRequired then reads 0.
    /// </summary>
    private bool hasLevelRequired;
    private int levelRequired_ = 0;
    public bool HasLevelRequired {
      get { return hasLevelRequired; }
    }
    public int LevelRequired {
      get { return levelRequired_; }
    }

    public const int NeedApproveFieldNumber = 3;
    /// <summary>
    /// Same pairing for field 3. NeedApprove reads false both when the field is absent and when it
    /// is set to false, so HasNeedApprove tells the two apart.
    /// </summary>
    private bool hasNeedApprove;
    private bool needApprove_ = false;
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }

    /// <summary>
    /// Only the list entries are checked; the two scalars are optional and never make the message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication element in ListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first so each entry's SerializedSize is ready for its length prefix.
      CalcSerializedSize();
      string[] field_names = _guildApplicationListResFieldNames;
      if (list_.Count > 0) {
        // field_names is sorted, so index 1 is "list", index 0 is "levelRequired" and index 2 is
        // "needApprove". The indexes follow the names array, not the field numbers, while the
        // fields themselves are written in field-number order 1, 2, 3.
        output.WriteMessageArray(1, field_names[1], list_);
      }
      if (hasLevelRequired) {
        output.WriteInt32(2, field_names[0], LevelRequired);
      }
      if (hasNeedApprove) {
        output.WriteBool(3, field_names[2], NeedApprove);
      }
    }

    /// <summary>
    /// -1 marks "not computed"; real sizes start at 0.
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
      // Example: one 6-byte entry with LevelRequired 30 set and NeedApprove unset costs (1 + 1 +
      // 6) + (1 + 1) = 10 bytes. A negative LevelRequired takes a 10-byte varint instead.
      foreach (global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication element in ListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasLevelRequired) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LevelRequired);
      }
      if (hasNeedApprove) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, NeedApprove);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // List entries are XORed in regardless of order, and a scalar contributes only when its
      // has-flag is set.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication i in list_)
        hash ^= i.GetHashCode();
      if (hasLevelRequired) hash ^= levelRequired_.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildApplicationListRes other = obj as GuildApplicationListRes;
      if (other == null) return false;
      if (list_.Count != other.list_.Count) return false;
      for (int ix = 0; ix < list_.Count; ix++)
        if (!list_[ix].Equals(other.list_[ix])) return false;
      // Presence must match first. Values are compared only when both sides have the field, so two
      // absent fields are equal whatever their stored values.
      if (hasLevelRequired != other.hasLevelRequired || (hasLevelRequired && !levelRequired_.Equals(other.levelRequired_))) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("list", list_, writer);
      PrintField("levelRequired", hasLevelRequired, levelRequired_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload runs a new Builder's MergeFrom and then BuildParsed. They differ
    /// only in the input source and in whether an extension registry is passed.
    /// </summary>
    public static GuildApplicationListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then exactly that many bytes, so consecutive messages can
    /// share a stream.
    /// </summary>
    public static GuildApplicationListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildApplicationListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, because the message itself has no setters for the scalars.
    /// </summary>
    private GuildApplicationListRes MakeReadOnly() {
      list_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildApplicationListRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildApplicationListRes, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before an edit. The shared instance can be
      /// DefaultInstance, a prototype, or an instance BuildPartial returned.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildApplicationListRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildApplicationListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator runs. The flag is cleared before
      /// MergeFrom(original), since MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private GuildApplicationListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildApplicationListRes original = result;
          result = new GuildApplicationListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildApplicationListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone, since both builders copy before editing; an
      /// editable one is copied now through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildApplicationListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildApplicationListRes.DefaultInstance; }
      }
      /// <summary>
      /// Returns result itself, frozen, and marks it read-only, so the next edit on this builder
      /// copies it instead of changing the returned message.
      /// </summary>
      public override GuildApplicationListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildApplicationListRes) {
          return MergeFrom((GuildApplicationListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Lists append and set scalars overwrite. Merging {2 entries, LevelRequired 10} into a
      /// builder holding {1 entry, LevelRequired 5, NeedApprove true} gives 3 entries,
      /// LevelRequired 10 and NeedApprove true. Fields left unset in other leave this builder's
      /// values alone.
      /// </summary>
      public override Builder MergeFrom(GuildApplicationListRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildApplicationListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.list_.Count != 0) {
          result.list_.Add(other.list_);
        }
        if (other.HasLevelRequired) {
          LevelRequired = other.LevelRequired;
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until the end of input. A zero tag with a field name is mapped to its numeric tag
      /// through the sorted names table, and unknown names go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildApplicationListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildApplicationListResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the entries found here to the existing list, so entries split across
              // several field-1 runs are all kept, in order.
              input.ReadMessageArray(tag, field_name, result.list_, global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32 reads into the field, and its return value becomes the has-flag. A
              // repeated field 2 in the input overwrites the earlier value.
              result.hasLevelRequired = input.ReadInt32(ref result.levelRequired_);
              break;
            }
            case 24: {
              // Same for the bool: a later occurrence wins.
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication> ListList {
        // PrepareBuilder runs because the caller may edit the returned list. ListCount and GetList
        // read result directly, since reading needs no copy.
        get { return PrepareBuilder().list_; }
      }
      public int ListCount {
        get { return result.ListCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication GetList(int index) {
        return result.GetList(index);
      }
      public Builder SetList(int index, global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication value) {
        // Rejects null. The index must already exist, since the indexer replaces an entry and does
        // not append one.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.list_[index] = value;
        return this;
      }
      public Builder SetList(int index, global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build runs now, so later changes to builderForValue do not affect the stored entry.
        result.list_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddList(global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.list_.Add(value);
        return this;
      }
      public Builder AddList(global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.list_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeList(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication> values) {
        // Appends the values in their enumeration order after the existing entries.
        PrepareBuilder();
        result.list_.Add(values);
        return this;
      }
      public Builder ClearList() {
        PrepareBuilder();
        result.list_.Clear();
        return this;
      }

      public bool HasLevelRequired {
        get { return result.hasLevelRequired; }
      }
      /// <summary>
      /// The setter goes through SetLevelRequired, so assigning the property also marks the field
      /// present.
      /// </summary>
      public int LevelRequired {
        get { return result.LevelRequired; }
        set { SetLevelRequired(value); }
      }
      public Builder SetLevelRequired(int value) {
        PrepareBuilder();
        // Flag and value are set together. Setting 0 still marks the field present, so it is
        // written and compared.
        result.hasLevelRequired = true;
        result.levelRequired_ = value;
        return this;
      }
      public Builder ClearLevelRequired() {
        PrepareBuilder();
        // Resets the value to 0 along with the flag, so the stored value matches a fresh instance.
        result.hasLevelRequired = false;
        result.levelRequired_ = 0;
        return this;
      }

      public bool HasNeedApprove {
        get { return result.hasNeedApprove; }
      }
      public bool NeedApprove {
        get { return result.NeedApprove; }
        set { SetNeedApprove(value); }
      }
      public Builder SetNeedApprove(bool value) {
        PrepareBuilder();
        // Setting false still marks field 3 present, unlike never setting it.
        result.hasNeedApprove = true;
        result.needApprove_ = value;
        return this;
      }
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        // Clears the flag and restores the default false, so the field is no longer written,
        // hashed or compared.
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }

    }
    static GuildApplicationListRes() {
      // Reads PBMessage.Descriptor only so that the class's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
