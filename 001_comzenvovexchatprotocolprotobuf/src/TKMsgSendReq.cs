/*
 * Defines a protobuf-lite chat send-request message with seven fields: text, channel, key, id,
 * bossId, vip and portrait. The message itself is read-only to callers; values get in through the
 * nested Builder, either from setters or by parsing a coded stream in MergeFrom. Builder works
 * copy-on-write: it shares an existing instance until the first write, then copies into a private
 * one, and BuildPartial hands that instance out and marks it shared again. Each field has a
 * presence flag, and serialization, sizing, hashing, equality and printing only look at fields
 * whose flag is set. Msg is declared as an extension of TKMessage that carries this message, under
 * MsgFieldNumber 103.
 */
namespace com.zenvovex.chat.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKMsgSendReq : pb::GeneratedMessageLite<TKMsgSendReq, TKMsgSendReq.Builder> {
    /// <summary>
    /// The default instance is shared by every Builder until its first write. The names are in
    /// ordinal sorted order so that MergeFrom can binary-search them, and each index lines up with
    /// _tKMsgSendReqFieldTags.
    /// </summary>
    private static readonly TKMsgSendReq defaultInstance = new TKMsgSendReq().MakeReadOnly();     private static readonly string[] _tKMsgSendReqFieldNames = new string[] { "bossId", "channel", "id", "key", "portrait", "text", "vip" };
    /// <summary>
    /// Each tag is field number × 8 plus wire type. For example, "text" at index 5 maps to 10 =
    /// 1×8+2 (length-delimited), and "channel" at index 1 maps to 16 = 2×8+0 (varint).
    /// </summary>
    private static readonly uint[] _tKMsgSendReqFieldTags = new uint[] { 40, 16, 32, 24, 56, 10, 48 };
    
    public const int MsgFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq> Msg;
    
    public const int TextFieldNumber = 1;
    private bool hasText;
    /// <summary>
    /// Starts as an empty string, so Text never returns null even when HasText is false.
    /// </summary>
    private string text_ = "";
    
    public const int ChannelFieldNumber = 2;
    private bool hasChannel;
    /// <summary>
    /// SYSTEM is what Channel returns while unset; only HasChannel tells an unset channel from an
    /// explicit SYSTEM.
    /// </summary>
    private global::com.zenvovex.chat.protocol.protobuf.TKChannel channel_ = global::com.zenvovex.chat.protocol.protobuf.TKChannel.SYSTEM;
    
    public const int KeyFieldNumber = 3;
    private bool hasKey;
    private int key_;
    
    public const int IdFieldNumber = 4;
    private bool hasId;
    private int id_;
    
    public const int BossIdFieldNumber = 5;
    private bool hasBossId;
    private int bossId_;
    
    public const int VipFieldNumber = 6;
    private bool hasVip;
    private int vip_;
    
    public const int PortraitFieldNumber = 7;
    private bool hasPortrait;
    private int portrait_;
    
    /// <summary>
    /// -1 means the size has not been computed yet. A real size is never negative, so the sentinel
    /// cannot clash with a cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances only come from the static default or from a Builder, which writes the
    /// fields directly.
    /// </summary>
    private TKMsgSendReq() { }
    
    public static TKMsgSendReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKMsgSendReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKMsgSendReq ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The comparison result is discarded. Only reading PBMessage.Descriptor matters, because it
    /// runs that type's static initialization before this type is used.
    /// </summary>
    static TKMsgSendReq() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    public bool HasChannel {
      get { return hasChannel; }
    }
    public global::com.zenvovex.chat.protocol.protobuf.TKChannel Channel {
      get { return channel_; }
    }
    
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }
    
    public bool HasPortrait {
      get { return hasPortrait; }
    }
    public int Portrait {
      get { return portrait_; }
    }
    
    /// <summary>
    /// Text, channel, vip and portrait are required. Key, id and bossId may be absent, so a message
    /// missing only those still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasText) return false;
        if (!hasChannel) return false;
        if (!hasVip) return false;
        if (!hasPortrait) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes the set fields in field-number order. The
    /// field_names index picks the name from the sorted array, e.g. index 5 for "text" and index 6
    /// for "vip".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tKMsgSendReqFieldNames;
      if (hasText) {
        output.WriteString(1, field_names[5], Text);
      }
      if (hasChannel) {
        output.WriteEnum(2, field_names[1], (int) Channel, Channel);
      }
      if (hasKey) {
        output.WriteInt32(3, field_names[3], Key);
      }
      if (hasId) {
        output.WriteInt32(4, field_names[2], Id);
      }
      if (hasBossId) {
        output.WriteInt32(5, field_names[0], BossId);
      }
      if (hasVip) {
        output.WriteInt32(6, field_names[6], Vip);
      }
      if (hasPortrait) {
        output.WriteInt32(7, field_names[4], Portrait);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// The first computed total is cached in memoizedSerializedSize, and later calls return it
    /// without reading the fields again. Example: Text "hi" adds 1 tag byte + 1 length byte + 2 =
    /// 4, and Vip 5 adds 1 tag byte + 1 value byte = 2, giving 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Text);
      }
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Channel);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Key);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Id);
      }
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, BossId);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Vip);
      }
      if (hasPortrait) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Portrait);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields whose flag is set. This matches
    /// Equals, which also ignores unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      if (hasChannel) hash ^= channel_.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      if (hasPortrait) hash ^= portrait_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence and, where it is present, the
    /// same value. A non-TKMsgSendReq argument or null yields false.
    /// </summary>
    public override bool Equals(object obj) {
      TKMsgSendReq other = obj as TKMsgSendReq;
      if (other == null) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      if (hasChannel != other.hasChannel || (hasChannel && !channel_.Equals(other.channel_))) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      if (hasPortrait != other.hasPortrait || (hasPortrait && !portrait_.Equals(other.portrait_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField gets each presence flag, so the printed output follows the same set/unset view as
    /// Equals.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", hasText, text_, writer);
      PrintField("channel", hasChannel, channel_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("vip", hasVip, vip_, writer);
      PrintField("portrait", hasPortrait, portrait_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same chain: a fresh Builder
    /// merges the input and then BuildParsed produces the message.
    /// </summary>
    public static TKMsgSendReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TKMsgSendReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TKMsgSendReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TKMsgSendReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Whether an instance may still be mutated is tracked by
    /// the Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private TKMsgSendReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder wraps this instance without copying it; a copy is made only on the first write,
    /// through PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKMsgSendReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKMsgSendReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or an already built
      /// message) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private TKMsgSendReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares DefaultInstance, so a builder that is built without any writes returns that same
      /// default object.
      /// </summary>
      public Builder() {
        result = TKMsgSendReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKMsgSendReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. A shared result is replaced by a fresh instance, and the original's
      /// set fields are merged in. The flag is cleared before MergeFrom, so the PrepareBuilder
      /// calls made inside MergeFrom and the setters return at once instead of copying again. A
      /// default original adds nothing, because MergeFrom returns early for it.
      /// </summary>
      private TKMsgSendReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TKMsgSendReq original = result;
          result = new TKMsgSendReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKMsgSendReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to sharing the default instance. Messages built earlier keep their values,
      /// because the builder had already handed them off as shared.
      /// </summary>
      public override Builder Clear() {
        result = TKMsgSendReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied into a new
      /// builder, so two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKMsgSendReq DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It returns the current instance and marks it shared, so any
      /// later setter on this builder copies first rather than altering the returned message.
      /// </summary>
      public override TKMsgSendReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKMsgSendReq) {
          return MergeFrom((TKMsgSendReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKMsgSendReq other) {
        // Reference check against the default, which has no fields set. Otherwise only the fields
        // set in other overwrite this builder's values; fields unset in other keep their current
        // values.
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasText) {
          Text = other.Text;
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
        if (other.HasVip) {
          Vip = other.Vip;
        }
        if (other.HasPortrait) {
          Portrait = other.Portrait;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. A tag of 0 paired with a
      /// field name is first turned into a real tag through the sorted name table. A bare tag 0 is
      /// rejected as invalid, and tags not listed here go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Example: "vip" is found at index 6 and becomes tag 48, which the switch then reads
            // as field 6.
            int field_ordinal = global::System.Array.BinarySearch(_tKMsgSendReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKMsgSendReqFieldTags[field_ordinal];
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
            case 10: {
              // The presence flag takes ReadString's return value, so the flag is only set when a
              // value was read.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 16: {
              object unknownValue;
              // ReadEnum returns false for a number that is not a TKChannel member; in that case
              // hasChannel keeps its previous state.
              if(input.ReadEnum(ref result.channel_, out unknownValue)) {
                result.hasChannel = true;
              } else if(unknownValue is int) {
              }
              break;
            }
            case 24: {
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 32: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 40: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 48: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
            case 56: {
              result.hasPortrait = input.ReadInt32(ref result.portrait_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // Null is rejected before any copy is made. To unset the field, use ClearText, which
        // restores the empty default.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the field's default value, so Equals, GetHashCode and WriteTo
      /// treat the field as absent.
      /// </summary>
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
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
      /// No range check is done here; any TKChannel value, including a cast number, is stored and
      /// marked present.
      /// </summary>
      public Builder SetChannel(global::com.zenvovex.chat.protocol.protobuf.TKChannel value) {
        PrepareBuilder();
        result.hasChannel = true;
        result.channel_ = value;
        return this;
      }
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
      /// Any int is accepted and marked present. Negative values cost 10 bytes on the wire, because
      /// int32 varints sign-extend to 64 bits.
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
      
      public bool HasVip {
        get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      /// <summary>
      /// Vip is one of the four fields IsInitialized requires, so a message built without calling
      /// this reports itself uninitialized.
      /// </summary>
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
      
      public bool HasPortrait {
        get { return result.hasPortrait; }
      }
      public int Portrait {
        get { return result.Portrait; }
        set { SetPortrait(value); }
      }
      /// <summary>
      /// Portrait is required by IsInitialized; setting it marks the field present even when the
      /// value is 0.
      /// </summary>
      public Builder SetPortrait(int value) {
        PrepareBuilder();
        result.hasPortrait = true;
        result.portrait_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a required field makes IsInitialized false again until SetPortrait is called.
      /// </summary>
      public Builder ClearPortrait() {
        PrepareBuilder();
        result.hasPortrait = false;
        result.portrait_ = 0;
        return this;
      }
    }
  }
  
}
