/*
 * Holds a request of three required 32-bit integers (id, heroId, key) and converts it to and from
 * the protocol buffer wire format; it is exposed as extension 606 of Message. The message and its
 * nested Builder share instances copy-on-write: the builder edits a private instance, then hands
 * it out marked read-only, so any later edit copies first. Every parse overload runs a fresh
 * Builder, its stream MergeFrom and BuildParsed. Serialization computes and caches the size before
 * WriteTo emits the present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TroopJoinReq : pb::GeneratedMessageLite<TroopJoinReq, TroopJoinReq.Builder> {
    private TroopJoinReq() { }
    /// <summary>
    /// Shared empty, read-only instance. New builders and Clear point at it, and Builder.MergeFrom
    /// compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly TroopJoinReq defaultInstance = new TroopJoinReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the stream parser looks them up with
    /// Array.BinarySearch. The tag array is parallel: each tag is the field number shifted left
    /// three bits with wire type 0 (varint), so heroId, field 2, pairs with 2 &lt;&lt; 3 = 16.
    /// </summary>
    private static readonly string[] _troopJoinReqFieldNames = new string[] { "heroId", "id", "key" };
    private static readonly uint[] _troopJoinReqFieldTags = new uint[] { 16, 8, 24 };
    public static TroopJoinReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TroopJoinReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TroopJoinReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension field number under which this request travels inside Message, reached through the
    /// static Msg handle.
    /// </summary>
    public const int MsgFieldNumber = 606;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopJoinReq> Msg;
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int HeroIdFieldNumber = 2;
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public const int KeyFieldNumber = 3;
    private bool hasKey;
    private int key_;
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
    }
    
    /// <summary>
    /// All three fields are required. A message missing any one of them reports false even if the
    /// other two are set, and an explicit 0 counts as present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasHeroId) return false;
        if (!hasKey) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopJoinReqFieldNames;
      if (hasId) {
        // field_names follows sorted order, so id's name is at index 1 and heroId's is at 0.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[0], HeroId);
      }
      if (hasKey) {
        output.WriteInt32(3, field_names[2], Key);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since 0 is a valid size when no field is set. The
    /// cache is never reset, which holds because builder setters copy a read-only instance before
    /// writing to it.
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
      
      // Each present field costs one tag byte plus its varint. For example, id=1, heroId=300 and
      // key=0 give 2 + 3 + 2 = 7 bytes. A negative int32 is sign-extended to ten bytes, so key=-1
      // alone costs 11.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroId);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Key);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Because int.GetHashCode
      // returns the value itself, id=5 and heroId=5 cancel out, giving the same hash as a message
      // with only the same key set.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TroopJoinReq other = obj as TroopJoinReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("key", hasKey, key_, writer);
    }
    
    public static TroopJoinReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopJoinReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TroopJoinReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopJoinReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TroopJoinReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    public static Builder CreateBuilder(TroopJoinReq prototype) {
      return new Builder(prototype);
    }
    
    static TroopJoinReq() {
      // Reading PBMessage.Descriptor runs that type's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may point at a shared instance (the default or a prototype)
    /// while resultIsReadOnly is true. It is replaced by a private copy only on the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TroopJoinReq, Builder> {
      private bool resultIsReadOnly;
      private TroopJoinReq result;
      
      protected override Builder ThisBuilder {
      	get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopJoinReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// itself. With the flag still true, that call would allocate and copy again without end.
      /// </summary>
      private TroopJoinReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopJoinReq original = result;
          result = new TroopJoinReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TroopJoinReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TroopJoinReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopJoinReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only makes a later setter on this
      /// builder copy first, so the returned message is not changed by further edits.
      /// </summary>
      public override TroopJoinReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopJoinReq) {
          return MergeFrom((TroopJoinReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones leave existing
      /// values alone. For example, a builder with id=1 and key=9, merged with an other holding
      /// heroId=4 and key=2, ends with id=1, heroId=4, key=2.
      /// </summary>
      public override Builder MergeFrom(TroopJoinReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopJoinReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasKey) {
          Key = other.Key;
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
        // Reads until the stream ends. A field seen more than once keeps its last value, since
        // each read overwrites the stored int.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input arrives with tag 0 and a name, which is mapped to its tag through the
          // sorted arrays: "key" is at index 2 and becomes 24. An unknown name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopJoinReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopJoinReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name cannot be a real field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Cases match only the varint wire type. Field 1 arriving with another wire type, such
            // as tag 9 (fixed64), falls to default and is handled as unknown.
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 24: {
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
          }
        }
        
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
        // Resetting both the flag and the value makes a cleared field compare and hash as if it
        // were never set.
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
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
    }
}
}
