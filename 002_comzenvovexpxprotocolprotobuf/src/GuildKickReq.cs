/*
 * Defines a request message with one optional int32 field, roleId, plus a Builder that sets,
 * clears, merges and parses it in the Protocol Buffers lite format. Presence lives in hasRoleId
 * apart from the value. An explicit 0 and an absent field therefore differ on the wire and in
 * Equals, though RoleId reads 0 in both cases. Builders share a message until PrepareBuilder
 * copies it on the first change. The ParseFrom overloads all run through a fresh Builder. The
 * field is written as field 1, a varint, only when present.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildKickReq : pb::GeneratedMessageLite<GuildKickReq, GuildKickReq.Builder> {
    /// <summary>
    /// Shared instance with roleId absent; every new Builder starts from it.
    /// </summary>
    private static readonly GuildKickReq defaultInstance = new GuildKickReq().MakeReadOnly();
    /// <summary>
    /// 'roleId' maps to tag 8: field 1 shifted left three bits with wire type 0 for varint, giving
    /// (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _guildKickReqFieldNames = new string[] { "roleId" };
    private static readonly uint[] _guildKickReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Msg is typed as an extension of Message holding a GuildKickReq; 534 is the field number kept
    /// beside it.
    /// </summary>
    public const int MsgFieldNumber = 534;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildKickReq> Msg;

    private GuildKickReq() { }
    public static GuildKickReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildKickReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildKickReq ThisMessage {
      get { return this; }
    }

    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Presence flag, set by SetRoleId and by parsing, cleared by ClearRoleId.
    /// </summary>
    private bool hasRoleId;
    /// <summary>
    /// Starts at 0, which RoleId reports when the field is absent or cleared.
    /// </summary>
    private int roleId_ = 0;
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public int RoleId {
      get { return roleId_; }
    }

    /// <summary>
    /// No field is required, so every instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// The size is cached first. An absent roleId adds nothing to the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildKickReqFieldNames;
      if (hasRoleId) {
        output.WriteInt32(1, field_names[0], RoleId);
      }
    }

    /// <summary>
    /// The value -1 marks the size as uncomputed; any other value is returned without
    /// recalculation.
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
    /// Field 1 costs one tag byte plus the value's varint. RoleId 5 gives 1 + 1 = 2 bytes and 300
    /// gives 1 + 2 = 3. A negative int32 is sign-extended to ten varint bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The type's hash, XORed with roleId's hash only when the field is present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildKickReq other = obj as GuildKickReq;
      if (other == null) return false;
      // Unequal if one message has roleId and the other lacks it, or if both have it with
      // different values.
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roleId", hasRoleId, roleId_, writer);
    }

    /// <summary>
    /// Each overload merges its input into a fresh Builder and completes with BuildParsed, so
    /// separate calls share no state.
    /// </summary>
    public static GuildKickReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildKickReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes of message.
    /// </summary>
    public static GuildKickReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildKickReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildKickReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Shares the prototype until the first setter or merge makes a copy.
    /// </summary>
    public static Builder CreateBuilder(GuildKickReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildKickReq, Builder> {
      /// <summary>
      /// While true, result may be the default instance or a caller's message, so it must not be
      /// written.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildKickReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildKickReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On first use after sharing, creates a new instance and copies roleId across through
      /// MergeFrom. The flag is cleared beforehand so the PrepareBuilder call inside MergeFrom
      /// returns at once.
      /// </summary>
      private GuildKickReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildKickReq original = result;
          result = new GuildKickReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Hands out this builder's own instance, copying a shared one first.
      /// </summary>
      protected override GuildKickReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared default, so roleId is absent again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result; otherwise it copies through MergeFrom so the clone and this
      /// builder change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildKickReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildKickReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns the result and marks it shared again, so a later SetRoleId copies first instead of
      /// changing the returned message.
      /// </summary>
      public override GuildKickReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildKickReq) {
          return MergeFrom((GuildKickReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies roleId only when the other message has it, so an absent field never overwrites a
      /// set one. It goes through the RoleId setter, which marks the field present.
      /// </summary>
      public override Builder MergeFrom(GuildKickReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildKickReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports there are no more.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input names its fields, 'roleId' becomes tag 8 through the ordinal search.
          // Unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildKickReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildKickReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag cannot name a field and is rejected with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested in a group that has now closed, so
              // the parse returns.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1: ReadInt32 writes straight into roleId_ through the ref argument, and its
            // bool result is stored as the presence flag. A later occurrence overwrites an earlier
            // one.
            case 8: {
              result.hasRoleId = input.ReadInt32(ref result.roleId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public int RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Accepts any int, 0 included, and marks the field present.
      /// </summary>
      public Builder SetRoleId(int value) {
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears presence, so the field is left out of the output.
      /// </summary>
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Forces PBMessage to initialize, by reading its Descriptor, before this type is first used.
    /// </summary>
    static GuildKickReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
