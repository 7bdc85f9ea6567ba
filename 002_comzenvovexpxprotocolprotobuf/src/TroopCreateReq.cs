/*
 * Defines a request message with three required fields (two 32-bit ids and a boolean flag),
 * together with its builder, and converts it to and from the protocol-buffer wire format. The
 * message has no setters of its own: all changes go through Builder, which shares a built instance
 * until its first change and then copies it, so a built message is never altered. Parsing runs
 * through Builder.MergeFrom, which reads tags into the builder's result, and BuildParsed then
 * returns that result. Serialization writes each present field under its number and caches the
 * encoded size after the first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TroopCreateReq : pb::GeneratedMessageLite<TroopCreateReq, TroopCreateReq.Builder> {
    /// <summary>
    /// Extension field number under which this request is carried inside Message; Msg is the
    /// matching extension handle.
    /// </summary>
    public const int MsgFieldNumber = 602;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopCreateReq> Msg;
    
    public const int BossIdFieldNumber = 1;
    public const int HeroIdFieldNumber = 2;
    public const int FastJoinFieldNumber = 3;
    private TroopCreateReq() { }
    private static readonly TroopCreateReq defaultInstance = new TroopCreateReq().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch, so a name added out of order would break the lookup. The tags array runs
    /// parallel to it, and each entry is fieldNumber &lt;&lt; 3 | wireType: bossId (field 1,
    /// varint) is 8, fastJoin (field 3) is 24 and heroId (field 2) is 16.
    /// </summary>
    private static readonly string[] _troopCreateReqFieldNames = new string[] { "bossId", "fastJoin", "heroId" };
    private static readonly uint[] _troopCreateReqFieldTags = new uint[] { 8, 24, 16 };
    
    /// <summary>
    /// Each field pairs a has-flag with its value. The flag, not the value, decides whether the
    /// field is written, hashed, compared and counted as set, so an explicit 0 or false still
    /// counts as present.
    /// </summary>
    private bool hasBossId;
    private int bossId_;
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    private bool hasFastJoin;
    private bool fastJoin_;
    public bool HasFastJoin {
      get { return hasFastJoin; }
    }
    public bool FastJoin {
      get { return fastJoin_; }
    }
    
    public static TroopCreateReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TroopCreateReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TroopCreateReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any one of them is not initialized even
    /// when the missing value would be zero or false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBossId) return false;
        if (!hasHeroId) return false;
        if (!hasFastJoin) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The name indices 0, 2 and 1 follow the sorted name
    /// array, not that order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopCreateReqFieldNames;
      if (hasBossId) {
        output.WriteInt32(1, field_names[0], BossId);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[2], HeroId);
      }
      if (hasFastJoin) {
        output.WriteBool(3, field_names[1], FastJoin);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Because a built message does not
    /// change, the first computed size is cached and returned by later calls.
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
    /// Each present field costs one tag byte plus its varint value. For example, BossId 5 takes 1+1
    /// = 2 bytes, HeroId 300 takes 1+2 = 3 bytes because 300 needs two varint bytes, and FastJoin
    /// true takes 2 bytes, giving 7 in all. A negative int32 is encoded in 10 varint bytes, so its
    /// field takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BossId);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroId);
      }
      if (hasFastJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, FastJoin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field. Unset fields therefore do not
    /// affect the result, and messages that Equals accepts hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when they set the same fields to the same values; a value stored in
    /// an unset field is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TroopCreateReq other = obj as TroopCreateReq;
      if (other == null) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasFastJoin != other.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other.fastJoin_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
    }
    #region MessageLite equivillant methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload starts a fresh builder, merges the input
    /// into it and returns the result through BuildParsed. The delimited forms first read a length
    /// prefix and consume only that many bytes.
    /// </summary>
    public static TroopCreateReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopCreateReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TroopCreateReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopCreateReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Only returns the instance, because read-only state is tracked by the builder's
    /// resultIsReadOnly flag rather than by the message.
    /// </summary>
    private TroopCreateReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopCreateReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write. The result may be a shared read-only message (the default
    /// instance, a prototype, or one already returned by BuildPartial) until the first change, when
    /// PrepareBuilder replaces it with a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TroopCreateReq, Builder> {
      private bool resultIsReadOnly;
      private TroopCreateReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TroopCreateReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopCreateReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom copies the original, because MergeFrom calls
      /// PrepareBuilder itself and would otherwise recurse. When the original is the default
      /// instance, MergeFrom returns at once and the new copy stays empty.
      /// </summary>
      private TroopCreateReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopCreateReq original = result;
          result = new TroopCreateReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TroopCreateReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TroopCreateReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A mutable one is copied so that the two
      /// builders cannot change each other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TroopCreateReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopCreateReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so a later setter on this builder copies
      /// it instead of altering the returned message. Missing required fields are not checked here.
      /// </summary>
      public override TroopCreateReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopCreateReq) {
          return MergeFrom((TroopCreateReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values for those
      /// fields and keeping the rest. For example, merging {heroId=2} into {bossId=1, heroId=9}
      /// gives {bossId=1, heroId=2}. The default instance is skipped by reference, since it sets
      /// nothing.
      /// </summary>
      public override Builder MergeFrom(TroopCreateReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopCreateReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasFastJoin) {
          FastJoin = other.FastJoin;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Each known
      /// tag overwrites its field and sets the has-flag from the read's return value, and unknown
      /// fields are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input keyed by name rather than number. The
          // name is looked up in the sorted name array and mapped to its tag; if it is not found,
          // the field is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopCreateReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopCreateReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 that reaches this switch had no name to resolve, so it is rejected as
          // invalid.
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
            case 8: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 16: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 24: {
              result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      /// <summary>
      /// Each setter first copies a shared result through PrepareBuilder, then sets both the value
      /// and its has-flag.
      /// </summary>
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the has-flag and returns the value to 0, so the message lacks a required
      /// field again until it is set.
      /// </summary>
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasFastJoin {
        get { return result.hasFastJoin; }
      }
      public bool FastJoin {
        get { return result.FastJoin; }
        set { SetFastJoin(value); }
      }
      public Builder SetFastJoin(bool value) {
        PrepareBuilder();
        result.hasFastJoin = true;
        result.fastJoin_ = value;
        return this;
      }
      public Builder ClearFastJoin() {
        PrepareBuilder();
        result.hasFastJoin = false;
        result.fastJoin_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static TroopCreateReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
