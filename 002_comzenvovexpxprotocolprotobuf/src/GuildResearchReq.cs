/*
 * Carries a two-field request, an optional research type enum and an optional useDiamond flag,
 * encoded as protocol buffer varints under tags 8 and 16. It can also be attached to a Message as
 * extension number 562 through the static Msg field. The nested Builder owns a copy-on-write
 * reference to the message being built, and the static ParseFrom overloads feed their input
 * through Builder.MergeFrom before BuildParsed returns it. Serialization, size, hashing, equality
 * and printing consider only fields whose has flag is set, and the computed size is cached.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildResearchReq : pb::GeneratedMessageLite<GuildResearchReq, GuildResearchReq.Builder> {
    /// <summary>
    /// Empty shared instance that new builders point at until their first write.
    /// </summary>
    private static readonly GuildResearchReq defaultInstance = new GuildResearchReq().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in MergeFrom. "type" sorts before
    /// "useDiamond", so the parallel tag array holds 8 then 16.
    /// </summary>
    private static readonly string[] _guildResearchReqFieldNames = new string[] { "type", "useDiamond" };
    private static readonly uint[] _guildResearchReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Field number under which this request is carried inside a Message, paired with the Msg
    /// extension field below.
    /// </summary>
    public const int MsgFieldNumber = 562;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildResearchReq> Msg;

    private GuildResearchReq() { }
    public static GuildResearchReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildResearchReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildResearchReq ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Defaults are GUILD_LEVEL for type and false for useDiamond, and they are returned while the
    /// matching has flag is false.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes type_ = global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes.GUILD_LEVEL;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes Type {
      get { return type_; }
    }

    public const int UseDiamondFieldNumber = 2;
    private bool hasUseDiamond;
    private bool useDiamond_ = false;
    public bool HasUseDiamond {
      get { return hasUseDiamond; }
    }
    public bool UseDiamond {
      get { return useDiamond_; }
    }

    /// <summary>
    /// There are no required fields, so validity never depends on which fields are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size first. Writing type and then useDiamond keeps field-number order, and
      // their names come from the sorted array at indexes 0 and 1.
      CalcSerializedSize();
      string[] field_names = _guildResearchReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      if (hasUseDiamond) {
        output.WriteBool(2, field_names[1], UseDiamond);
      }
    }

    /// <summary>
    /// Size cache; -1 marks it as not computed.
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
    /// A set bool always costs 2 bytes, one for tag 16 and one for the value. A message with only
    /// UseDiamond set, true or false, has size 2. An unset field adds nothing, and the empty
    /// message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasUseDiamond) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, UseDiamond);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR of the type hash with each set field's hash, consistent with Equals below.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasUseDiamond) hash ^= useDiamond_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildResearchReq other = obj as GuildResearchReq;
      if (other == null) return false;
      // The has flags must match before values are compared, so UseDiamond = false set explicitly
      // is not equal to UseDiamond unset.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasUseDiamond != other.hasUseDiamond || (hasUseDiamond && !useDiamond_.Equals(other.useDiamond_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("useDiamond", hasUseDiamond, useDiamond_, writer);
    }

    /// <summary>
    /// Each parse overload creates a new builder, runs MergeFrom on the input and returns
    /// BuildParsed.
    /// </summary>
    public static GuildResearchReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildResearchReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildResearchReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildResearchReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. The builder's flag is what keeps a built message from being edited
    /// later.
    /// </summary>
    private GuildResearchReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildResearchReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildResearchReq, Builder> {
      /// <summary>
      /// Set while result is shared and must be copied before the next write; cleared once
      /// PrepareBuilder has made a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildResearchReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildResearchReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before merging because MergeFrom calls PrepareBuilder again. With the
      /// flag still set, that call would copy again and recurse without end.
      /// </summary>
      private GuildResearchReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildResearchReq original = result;
          result = new GuildResearchReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildResearchReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets by sharing the default instance again; no field is touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // Builders can share a read-only result. An editable one is merged into a fresh builder so
        // the clone gets its own copy.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildResearchReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildResearchReq.DefaultInstance; }
      }
      /// <summary>
      /// After this the builder treats result as shared again, so editing the builder later never
      /// alters the returned message.
      /// </summary>
      public override GuildResearchReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildResearchReq) {
          return MergeFrom((GuildResearchReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildResearchReq other) {
        // The default instance has nothing set, so it is returned early by reference comparison.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildResearchReq.DefaultInstance) return this;
        PrepareBuilder();
        // Set fields in other win; unset ones leave the builder's current values in place.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasUseDiamond) {
          UseDiamond = other.UseDiamond;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops over the tags from the input. Each known tag fills one field and its flag, unknown
      /// tags go to ParseUnknownField, and an end-group tag ends the loop early by returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input: the field name is mapped to its numeric tag through the sorted names
          // array, so "useDiamond" at index 1 becomes 16. A name not in the array is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildResearchReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildResearchReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Only a successful ReadEnum marks type as set; the unknown output is not used here.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16: {
              // hasUseDiamond takes ReadBool's return value.
              result.hasUseDiamond = input.ReadBool(ref result.useDiamond_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Each setter first makes result private, then records the value and marks it present.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.GuildResearchTypes.GUILD_LEVEL;
        return this;
      }

      public bool HasUseDiamond {
        get { return result.hasUseDiamond; }
      }
      public bool UseDiamond {
        get { return result.UseDiamond; }
        set { SetUseDiamond(value); }
      }
      public Builder SetUseDiamond(bool value) {
        PrepareBuilder();
        result.hasUseDiamond = true;
        result.useDiamond_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value together, so a cleared field cannot be told apart from one
      /// never set.
      /// </summary>
      public Builder ClearUseDiamond() {
        PrepareBuilder();
        result.hasUseDiamond = false;
        result.useDiamond_ = false;
        return this;
      }

    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes the runtime run PBMessage's static initializer before
    /// this class is used; the result of the comparison is ignored.
    /// </summary>
    static GuildResearchReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
