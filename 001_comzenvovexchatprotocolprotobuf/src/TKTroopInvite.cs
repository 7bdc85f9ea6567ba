/*
 * An immutable six-field message whose fields are filled only through its nested Builder. Each
 * field has its own has-flag, and those flags decide what is written, sized, hashed, compared and
 * merged. The builder shares a message instance until the first change and then copies it, using
 * resultIsReadOnly and PrepareBuilder. Every ParseFrom overload creates a builder, merges input
 * through the stream-reading MergeFrom, and then calls BuildParsed. WriteTo emits fields in
 * field-number order, and SerializedSize caches its result because a built message does not
 * change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKTroopInvite : pb::GeneratedMessageLite<TKTroopInvite, TKTroopInvite.Builder> {
    private TKTroopInvite() { }
    /// <summary>
    /// Shared empty instance. New or cleared builders point at it without allocating, and MergeFrom
    /// treats a reference to it as having nothing to merge.
    /// </summary>
    private static readonly TKTroopInvite defaultInstance = new TKTroopInvite().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because MergeFrom finds names with Array.BinarySearch. The
    /// entries line up by index with the tags array below, so "bossId" at index 0 maps to tag 48.
    /// </summary>
    private static readonly string[] _tKTroopInviteFieldNames = new string[] { "bossId", "channel", "id", "key", "msg", "role" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, role is (1 &lt;&lt; 3) | 2 =
    /// 10 as a length-delimited message, and channel is (3 &lt;&lt; 3) | 0 = 24 as a varint.
    /// </summary>
    private static readonly uint[] _tKTroopInviteFieldTags = new uint[] { 48, 24, 40, 32, 18, 10 };
    
    public static TKTroopInvite DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKTroopInvite DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKTroopInvite ThisMessage {
      get { return this; }
    }
    
    public bool HasRole {
      get { return hasRole; }
    }
    private bool hasRole;
    public const int RoleFieldNumber = 1;
    private TKRole role_;
    public TKRole Role {
      // role_ is null until a role is set, and again after ClearRole. The getter substitutes
      // TKRole.DefaultInstance, so callers never receive null.
      get { return role_ ?? global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance; }
    }
    
    public bool HasMsg {
      get { return hasMsg; }
    }
    private bool hasMsg;
    public const int MsgFieldNumber = 2;
    private string msg_ = "";
    public string Msg {
      get { return msg_; }
    }
    
    public bool HasChannel {
      get { return hasChannel; }
    }
    private bool hasChannel;
    public const int ChannelFieldNumber = 3;
    /// <summary>
    /// SYSTEM is the value read when the field is unset; only HasChannel tells an unset channel
    /// from an explicit SYSTEM.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKChannel channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.SYSTEM;
    public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
      get { return channel_; }
    }
    
    public bool HasKey {
      get { return hasKey; }
    }
    private bool hasKey;
    public const int KeyFieldNumber = 4;
    private int key_ = 0;
    public int Key {
      get { return key_; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    private bool hasId;
    public const int IdFieldNumber = 5;
    private int id_ = 0;
    public int Id {
      get { return id_; }
    }
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    private bool hasBossId;
    public const int BossIdFieldNumber = 6;
    private int bossId_ = 0;
    public int BossId {
      get { return bossId_; }
    }
    
    /// <summary>
    /// All six fields are required, and the nested role must also be initialized. A message missing
    /// any one of them reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRole) return false;
        if (!hasMsg) return false;
        if (!hasChannel) return false;
        if (!hasKey) return false;
        if (!hasId) return false;
        if (!hasBossId) return false;
        if (!Role.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// field_names is indexed by alphabetical position, not by field number. For example, field 1
    /// (role) uses index 5 and field 6 (bossId) uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKTroopInviteFieldNames;
      if (hasRole) {
        output.WriteMessage(1, field_names[5], Role);
      }
      if (hasMsg) {
        output.WriteString(2, field_names[4], Msg);
      }
      if (hasChannel) {
        output.WriteEnum(3, field_names[1], (int) Channel, Channel);
      }
      if (hasKey) {
        output.WriteInt32(4, field_names[3], Key);
      }
      if (hasId) {
        output.WriteInt32(5, field_names[2], Id);
      }
      if (hasBossId) {
        output.WriteInt32(6, field_names[0], BossId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative.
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
    /// Adds up the encoded size of each field whose has-flag is set, then stores the total so later
    /// calls return it directly. A message with no fields set sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Role);
      }
      if (hasMsg) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Msg);
      }
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Channel);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Key);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Id);
      }
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BossId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field. Absent fields add nothing, even if
    /// their stored value is not the default.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= Role.GetHashCode();
      if (hasMsg) hash ^= Msg.GetHashCode();
      if (hasChannel) hash ^= Channel.GetHashCode();
      if (hasKey) hash ^= Key.GetHashCode();
      if (hasId) hash ^= Id.GetHashCode();
      if (hasBossId) hash ^= BossId.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and each present value is equal. A
    /// field explicitly set to its default therefore differs from the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      TKTroopInvite other = obj as TKTroopInvite;
      if (other == null) return false;
      if (hasRole != other.hasRole || (hasRole && !Role.Equals(other.Role))) return false;
      if (hasMsg != other.hasMsg || (hasMsg && !Msg.Equals(other.Msg))) return false;
      if (hasChannel != other.hasChannel || (hasChannel && !Channel.Equals(other.Channel))) return false;
      if (hasKey != other.hasKey || (hasKey && !Key.Equals(other.Key))) return false;
      if (hasId != other.hasId || (hasId && !Id.Equals(other.Id))) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !BossId.Equals(other.BossId))) return false;
      
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag with its raw backing field, so the printer sees the null role_ rather
    /// than the substituted default.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("role", hasRole, role_, writer);
      PrintField("msg", hasMsg, msg_, writer);
      PrintField("channel", hasChannel, channel_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("bossId", hasBossId, bossId_, writer);
    }
    #pragma warning disable 0419, 1591
    
    /// <summary>
    /// Every overload builds into a fresh builder and finishes with BuildParsed, not BuildPartial.
    /// </summary>
    public static TKTroopInvite ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from a single
    /// stream.
    /// </summary>
    public static TKTroopInvite ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TKTroopInvite ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TKTroopInvite ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #pragma warning restore 0419, 1591
    
    /// <summary>
    /// Returns the same instance unchanged; messages stay unchanged because the builder copies
    /// before writing after a build.
    /// </summary>
    private TKTroopInvite MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKTroopInvite prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKTroopInvite, Builder> {
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance; nothing is allocated until a setter or merge calls
      /// PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKTroopInvite cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared with built messages or with DefaultInstance and must not
      /// be mutated in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TKTroopInvite result;
      
      /// <summary>
      /// Copy-on-write step that every mutating path runs first. It swaps in a fresh message and
      /// copies the shared one's set fields into it. The flag is cleared before MergeFrom runs, so
      /// that call's own PrepareBuilder does nothing and there is no recursion. If the original is
      /// DefaultInstance, MergeFrom returns early and the fresh message stays empty.
      /// </summary>
      private TKTroopInvite PrepareBuilder() {
        if (resultIsReadOnly) {
          TKTroopInvite original = result;
          result = new TKTroopInvite();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKTroopInvite MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message and goes back to sharing the default, without touching any
      /// message built earlier.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again because both builders copy before writing. A private
      /// result must be copied into the new builder so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKTroopInvite DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no initialization check. It marks the result as shared and returns it, so any
      /// later setter on this builder copies first and leaves the returned message unchanged.
      /// </summary>
      public override TKTroopInvite BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base merge; TKTroopInvite instances take the typed path.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKTroopInvite) {
          return MergeFrom((TKTroopInvite) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are applied. Scalars and msg overwrite, while role is merged
      /// field by field through MergeRole. A reference to DefaultInstance returns at once, before
      /// any copy is made.
      /// </summary>
      public override Builder MergeFrom(TKTroopInvite other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKTroopInvite.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRole) {
          MergeRole(other.Role);
        }
        if (other.HasMsg) {
          Msg = other.Msg;
        }
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports its end. Each known tag fills one field directly in
      /// result and sets its has-flag from the read's return value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Handles input that carries field names instead of numeric tags. The name is mapped to
          // its binary tag through the parallel arrays; a name that is not found is handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tKTroopInviteFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKTroopInviteFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is never valid on the wire, so it is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ending here lets this message be read as a group inside an enclosing message; any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // A repeated role entry in the input merges into the role already read, instead of
            // replacing it.
            case 10: {
              global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder subBuilder = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder();
              if (result.hasRole) {
                subBuilder.MergeFrom(Role);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Role = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              result.hasMsg = input.ReadString(ref result.msg_);
              break;
            }
            case 24: {
              object unknown;
              // ReadEnum returns false for a number that TKChannel does not define. In that case
              // hasChannel is left as it was, and the value placed in unknown is not kept.
              if(input.ReadEnum(ref result.channel_, out unknown)) {
                result.hasChannel = true;
              }
              break;
            }
            case 32: {
              // The int32 cases store the value and mark the field present according to whether
              // the read succeeded.
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 40: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 48: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRole {
        get { return result.hasRole; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKRole Role {
        get { return result.Role; }
        set { SetRole(value); }
      }
      /// <summary>
      /// Null is rejected. The role is stored by reference and replaces any earlier one without
      /// merging.
      /// </summary>
      public Builder SetRole(global::com.zenvovex.chat.protocol.protobuf.TKRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = value;
        return this;
      }
      public Builder SetRole(global::com.zenvovex.chat.protocol.protobuf.TKRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default role is already present, the two roles are merged field by field into a
      /// new TKRole. Otherwise value is stored as given. Either way, role is marked present
      /// afterwards.
      /// </summary>
      public Builder MergeRole(global::com.zenvovex.chat.protocol.protobuf.TKRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRole &&
            result.role_ != global::com.zenvovex.chat.protocol.protobuf.TKRole.DefaultInstance) {
            result.role_ = global::com.zenvovex.chat.protocol.protobuf.TKRole.CreateBuilder(result.role_).MergeFrom(value).BuildPartial();
        } else {
          result.role_ = value;
        }
        result.hasRole = true;
        return this;
      }
      /// <summary>
      /// Setting role_ to null makes the Role getter return TKRole.DefaultInstance again.
      /// </summary>
      public Builder ClearRole() {
        PrepareBuilder();
        result.hasRole = false;
        result.role_ = null;
        return this;
      }
      
      public bool HasMsg {
        get { return result.hasMsg; }
      }
      public string Msg {
        get { return result.Msg; }
        set { SetMsg(value); }
      }
      /// <summary>
      /// Null is rejected here, so msg_ is never null.
      /// </summary>
      public Builder SetMsg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsg = true;
        result.msg_ = value;
        return this;
      }
      public Builder ClearMsg() {
        PrepareBuilder();
        result.hasMsg = false;
        result.msg_ = "";
        return this;
      }
      
      public bool HasChannel {
        get { return result.hasChannel; }
      }
      public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
        get { return result.Channel; }
        set { SetChannel(value); }
      }
      /// <summary>
      /// Any integer cast to TKChannel is accepted; there is no check against the listed values.
      /// </summary>
      public Builder SetChannel(global::com.zenvovex.chat.protocol.protobuf.TKChannel value) {
        PrepareBuilder();
        result.hasChannel = true;
        result.channel_ = value;
        return this;
      }
      /// <summary>
      /// Restores the initial value, so the field reads as it did before it was set; HasChannel
      /// becomes false.
      /// </summary>
      public Builder ClearChannel() {
        PrepareBuilder();
        result.hasChannel = false;
        result.channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.SYSTEM;
        return this;
      }
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      /// <summary>
      /// Key, Id and BossId share this pattern: copy if shared, store the value, and mark the field
      /// present.
      /// </summary>
      public Builder SetKey(int value) {
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      public Builder ClearKey() {
        PrepareBuilder();
        result.hasKey = false;
        result.key_ = 0;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBTalk.Descriptor and discards the result. This forces that type's static
    /// initialization to run before this type is first used.
    /// </summary>
    static TKTroopInvite() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBTalk.Descriptor, null);
    }
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
