/*
 * Holds one red-packet history record as an immutable message with eight scalar or string fields,
 * plus a Builder that creates, merges and parses instances. Each ParseFrom overload starts an
 * empty Builder, reads tags from the input into the Builder's private result and finishes it with
 * BuildParsed. The Builder shares its result with a default instance or prototype until the first
 * write, when PrepareBuilder copies it. Writing, sizing, hashing, equality and printing all look
 * only at fields whose has-flag is set. Sender is the only field that IsInitialized does not
 * require.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RedPacketHistory : pb::GeneratedMessageLite<RedPacketHistory, RedPacketHistory.Builder> {
    private RedPacketHistory() { }
    /// <summary>
    /// The default instance is empty, with every has-flag false. Builders and merges compare
    /// against it by reference, so it must stay the same single object and never be written to.
    /// </summary>
    private static readonly RedPacketHistory defaultInstance = new RedPacketHistory().MakeReadOnly();
    /// <summary>
    /// These names are sorted ordinally so that Array.BinarySearch in MergeFrom can find them. The
    /// tag at each index of the next array belongs to the name at the same index: "amount" at index
    /// 0 pairs with 48, which is field 6 shifted left by 3 with wire type 0.
    /// </summary>
    private static readonly string[] _redPacketHistoryFieldNames = new string[] { "amount", "guildId", "id", "luckest", "sender", "system", "time", "type" };
    /// <summary>
    /// Each tag is the field number shifted left by 3, ORed with the wire type. For example, sender
    /// is field 5 with length-delimited type 2, giving 40 | 2 = 42, while the varint fields get
    /// multiples of 8.
    /// </summary>
    private static readonly uint[] _redPacketHistoryFieldTags = new uint[] { 48, 8, 24, 56, 42, 16, 64, 32 };
    
    static RedPacketHistory() {
      // Reading PBGuild.Descriptor makes PBGuild's static initialization run before this type is
      // used. The comparison result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    
    /// <summary>
    /// Every field below keeps a has-flag apart from its value. That way an explicit 0 or false can
    /// be told apart from an unset field, and the getter returns the type default when the field is
    /// unset.
    /// </summary>
    public const int GuildIdFieldNumber = 1;
    private bool hasGuildId;
    private int guildId_;
    public bool HasGuildId {
      get { return hasGuildId; }
    }
    public int GuildId {
      get { return guildId_; }
    }
    
    public const int SystemFieldNumber = 2;
    private bool hasSystem;
    private bool system_;
    public bool HasSystem {
      get { return hasSystem; }
    }
    public bool System {
      get { return system_; }
    }
    
    public const int IdFieldNumber = 3;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int SenderFieldNumber = 5;
    private bool hasSender;
    /// <summary>
    /// Sender starts as the empty string, so the getter returns "" rather than null when Sender was
    /// never set.
    /// </summary>
    private string sender_ = "";
    public bool HasSender {
      get { return hasSender; }
    }
    public string Sender {
      get { return sender_; }
    }
    
    public const int AmountFieldNumber = 6;
    private bool hasAmount;
    private int amount_;
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public const int LuckestFieldNumber = 7;
    private bool hasLuckest;
    private bool luckest_;
    public bool HasLuckest {
      get { return hasLuckest; }
    }
    public bool Luckest {
      get { return luckest_; }
    }
    
    public const int TimeFieldNumber = 8;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public static RedPacketHistory DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RedPacketHistory DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RedPacketHistory ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A message that lacks any field other than Sender is not initialized. An unset Sender does
    /// not matter here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildId) return false;
        if (!hasSystem) return false;
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasAmount) return false;
        if (!hasLuckest) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before writing starts. The local variable
      // itself is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _redPacketHistoryFieldNames;
      // Fields are written in field-number order, and each name is picked from the sorted array.
      // For example, guildId is index 1 and system is index 5.
      if (hasGuildId) {
        output.WriteInt32(1, field_names[1], GuildId);
      }
      if (hasSystem) {
        output.WriteBool(2, field_names[5], System);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[2], Id);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[7], Type);
      }
      if (hasSender) {
        output.WriteString(5, field_names[4], Sender);
      }
      if (hasAmount) {
        output.WriteInt32(6, field_names[0], Amount);
      }
      if (hasLuckest) {
        output.WriteBool(7, field_names[3], Luckest);
      }
      if (hasTime) {
        output.WriteInt64(8, field_names[6], Time);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Nothing ever resets the cache, so the size
    /// always reflects the fields as they were at the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildId) {
        // Int32 fields are sized as varints, so a negative value costs 10 bytes. For example,
        // GuildId 5 takes 1 tag byte plus 1 value byte, which is 2, while GuildId -1 takes 1 + 10
        // = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuildId);
      }
      if (hasSystem) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, System);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasSender) {
        // A string costs its tag byte, a length varint and its UTF-8 bytes. For example, "abc" is
        // 1 + 1 + 3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(5, Sender);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Amount);
      }
      if (hasLuckest) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, Luckest);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // The hash starts from the runtime type's hash and XORs in only the fields that are set.
      // Unset values are left out, just as Equals ignores them, so equal messages get equal
      // hashes.
      int hash = GetType().GetHashCode();
      if (hasGuildId) hash ^= guildId_.GetHashCode();
      if (hasSystem) hash ^= system_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasSender) hash ^= sender_.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      if (hasLuckest) hash ^= luckest_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Two messages are equal only when every field has the same has-flag and every set field has
      // the same value. Values left behind in unset fields are ignored.
      RedPacketHistory other = obj as RedPacketHistory;
      if ((object) other == null) return false;
      if (hasGuildId != other.hasGuildId || (hasGuildId && !guildId_.Equals(other.guildId_))) return false;
      if (hasSystem != other.hasSystem || (hasSystem && !system_.Equals(other.system_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      if (hasLuckest != other.hasLuckest || (hasLuckest && !luckest_.Equals(other.luckest_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed in field-number order, and each value is passed along with its
      // has-flag.
      PrintField("guildId", hasGuildId, guildId_, writer);
      PrintField("system", hasSystem, system_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("amount", hasAmount, amount_, writer);
      PrintField("luckest", hasLuckest, luckest_, writer);
      PrintField("time", hasTime, time_, writer);
    }
    #endregion
    
    public static RedPacketHistory ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same three steps: a fresh Builder, a merge of the
      // input, then BuildParsed. The overloads with a registry pass it on to the handling of
      // unknown fields.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static RedPacketHistory ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form first reads a varint length prefix and then parses only that many
      // bytes. This lets several messages share one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RedPacketHistory ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static RedPacketHistory ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private RedPacketHistory MakeReadOnly() {
      // Nothing about the message itself changes here. Read-only status is tracked by the
      // Builder's resultIsReadOnly flag.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first write, so the prototype is never
    /// changed.
    /// </summary>
    public static Builder CreateBuilder(RedPacketHistory prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RedPacketHistory, Builder> {
      /// <summary>
      /// When this is true, result may be shared with the default instance, a prototype or a
      /// message already built, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private RedPacketHistory result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = RedPacketHistory.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RedPacketHistory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// PrepareBuilder copies on write. For example, new Builder() then SetId(3) makes a fresh
      /// message, clears the flag, and calls MergeFrom(DefaultInstance), which returns at once
      /// because of its reference check, before the id is stored. The flag must be cleared before
      /// MergeFrom runs, because MergeFrom and the setters call PrepareBuilder again and would keep
      /// copying otherwise.
      /// </summary>
      private RedPacketHistory PrepareBuilder() {
        if (resultIsReadOnly) {
          RedPacketHistory original = result;
          result = new RedPacketHistory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reading through result here does not call PrepareBuilder, so checking a shared result
        // never copies it.
        get { return result.IsInitialized; }
      }
      
      protected override RedPacketHistory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Clear points back at the shared default instance, so nothing is allocated until the next
        // write.
        result = RedPacketHistory.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can stay shared by the clone. A private result is merged into a fresh
        // Builder instead, so the two builders never change the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RedPacketHistory DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial does not check IsInitialized. It marks result as shared, so the next setter
      /// call copies it and the message already returned stays unchanged.
      /// </summary>
      public override RedPacketHistory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of other types go to the base implementation.
        if (other is RedPacketHistory) {
          return MergeFrom((RedPacketHistory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(RedPacketHistory other) {
        // Merging the default instance would change nothing, so it returns early without copying.
        // Otherwise only the fields set in other overwrite this Builder's fields, and fields unset
        // in other keep their current values.
        if (other == global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildId) {
          GuildId = other.GuildId;
        }
        if (other.HasSystem) {
          System = other.System;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        if (other.HasLuckest) {
          Luckest = other.Luckest;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Fields are read in a loop until ReadTag reports the end of input. If a field appears
        // more than once, the later value overwrites the earlier one.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input names fields instead of
          // numbering them. The name is mapped to its tag through the sorted arrays, and a name
          // that is not found is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_redPacketHistoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _redPacketHistoryFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is rejected with InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading and returns, which ends this message when it is
              // embedded as a group. Any other unknown tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the return value of the read call, and the value is written
              // straight into result's field. For example, the bytes 08 05 set GuildId to 5.
              result.hasGuildId = input.ReadInt32(ref result.guildId_);
              break;
            }
            case 16: {
              result.hasSystem = input.ReadBool(ref result.system_);
              break;
            }
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 32: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 42: {
              // Tag 42 is the only length-delimited case. Sender is read as a string.
              result.hasSender = input.ReadString(ref result.sender_);
              break;
            }
            case 48: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
            case 56: {
              result.hasLuckest = input.ReadBool(ref result.luckest_);
              break;
            }
            case 64: {
              // Time is the only 64-bit field. It is read and written with the Int64 calls.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reading a property on the Builder never triggers a copy. Writing through a property goes
      /// to the matching Set method.
      /// </summary>
      public bool HasGuildId {
        get { return result.hasGuildId; }
      }
      public int GuildId {
        get { return result.GuildId; }
        set { SetGuildId(value); }
      }
      public Builder SetGuildId(int value) {
        PrepareBuilder();
        result.hasGuildId = true;
        result.guildId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a field resets its value to the type default, so the getter returns 0 again, just
      /// as for a field that was never set.
      /// </summary>
      public Builder ClearGuildId() {
        PrepareBuilder();
        result.hasGuildId = false;
        result.guildId_ = 0;
        return this;
      }
      
      public bool HasSystem {
        get { return result.hasSystem; }
      }
      public bool System {
        get { return result.System; }
        set { SetSystem(value); }
      }
      public Builder SetSystem(bool value) {
        PrepareBuilder();
        result.hasSystem = true;
        result.system_ = value;
        return this;
      }
      public Builder ClearSystem() {
        PrepareBuilder();
        result.hasSystem = false;
        result.system_ = false;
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
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public string Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(string value) {
        // Null is rejected before PrepareBuilder runs. A failed call therefore leaves the Builder
        // and its shared result unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        // Clearing Sender restores "" rather than null, which keeps the Sender getter from ever
        // returning null.
        result.sender_ = "";
        return this;
      }
      
      public bool HasAmount {
        get { return result.hasAmount; }
      }
      public int Amount {
        get { return result.Amount; }
        set { SetAmount(value); }
      }
      public Builder SetAmount(int value) {
        PrepareBuilder();
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 0;
        return this;
      }
      
      public bool HasLuckest {
        get { return result.hasLuckest; }
      }
      public bool Luckest {
        get { return result.Luckest; }
        set { SetLuckest(value); }
      }
      public Builder SetLuckest(bool value) {
        PrepareBuilder();
        result.hasLuckest = true;
        result.luckest_ = value;
        return this;
      }
      public Builder ClearLuckest() {
        PrepareBuilder();
        result.hasLuckest = false;
        result.luckest_ = false;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        // Time clears to 0L, the default for a long. After this, HasTime is false and the message
        // is no longer initialized.
        result.time_ = 0L;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
