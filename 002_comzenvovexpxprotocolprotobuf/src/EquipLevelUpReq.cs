/*
 * Holds a request with three required int32 values (heroId, index, levels) and converts it to and
 * from the protocol buffer wire format. Instances are only filled in through the nested Builder.
 * The Builder shares a read-only message until its first change, then copies it into a private
 * one, so a message it has handed out is not altered later. Parsing goes from a static ParseFrom
 * to Builder.MergeFrom, which decodes tags 8, 16 and 24 into each field and its has-flag, then on
 * to BuildParsed. Writing first computes and caches the size, then emits only the fields whose
 * has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipLevelUpReq : pb::GeneratedMessageLite<EquipLevelUpReq, EquipLevelUpReq.Builder> {
    private EquipLevelUpReq() { }
    /// <summary>
    /// Shared empty instance with every has-flag false, created in the static constructor; builders
    /// start from it and merges skip it.
    /// </summary>
    private static readonly EquipLevelUpReq defaultInstance;
    /// <summary>
    /// Field names kept in ordinal sorted order, because MergeFrom looks names up with a binary
    /// search; entry i matches the tag at index i of the array below.
    /// </summary>
    private static readonly string[] _equipLevelUpReqFieldNames;
    private static readonly uint[] _equipLevelUpReqFieldTags;
    public static EquipLevelUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override EquipLevelUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override EquipLevelUpReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Constant and extension handle on Message for carrying this request; nothing in this class
    /// assigns Msg.
    /// </summary>
    public const int MsgFieldNumber = 200;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.EquipLevelUpReq> Msg;
    
    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// Each value has a has-flag, so an unset field and a field set to 0 stay apart in Equals,
    /// hashing, size and output.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public const int IndexFieldNumber = 2;
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public const int LevelsFieldNumber = 3;
    private bool hasLevels;
    private int levels_;
    public bool HasLevels {
      get { return hasLevels; }
    }
    public int Levels {
      get { return levels_; }
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any one reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHeroId) return false;
        if (!hasIndex) return false;
        if (!hasLevels) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the field names go to the stream alongside the
      // numbers for writers that use names.
      CalcSerializedSize();
      string[] field_names = _equipLevelUpReqFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[1], Index);
      }
      if (hasLevels) {
        output.WriteInt32(3, field_names[2], Levels);
      }
    }
    
    /// <summary>
    /// Size cache, with -1 meaning not yet computed; it is filled at most once per instance.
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
    /// Sums tag plus varint per set field; e.g. heroId 5 gives 1+1, index 300 gives 1+2, and levels
    /// -1 gives 1+10 because negative int32 is written as a 10-byte varint, so the total is 16.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      if (hasLevels) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Levels);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the set values on top of the type hash; equal messages get equal hashes, but for
    /// example heroId 5 and index 5 cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasLevels) hash ^= levels_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      EquipLevelUpReq other = obj as EquipLevelUpReq;
      if (other == null) return false;
      // Fields match only if both have the same has-flag and, when set, the same value.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasLevels != other.hasLevels || (hasLevels && !levels_.Equals(other.levels_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
      PrintField("index", hasIndex, index_, writer);
      PrintField("levels", hasLevels, levels_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the input and finishes with
    /// BuildParsed; the overloads differ only in input type and extension registry.
    /// </summary>
    public static EquipLevelUpReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static EquipLevelUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static EquipLevelUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static EquipLevelUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Nothing is frozen here; read-only status lives in the builder's resultIsReadOnly flag.
    /// </summary>
    private EquipLevelUpReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EquipLevelUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<EquipLevelUpReq, Builder> {
      /// <summary>
      /// True while result may be shared with callers or the default instance; any write must first
      /// go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private EquipLevelUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(EquipLevelUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared result for a new instance and copies the values in. The flag
      /// is cleared before MergeFrom, so that its own PrepareBuilder call does nothing instead of
      /// recursing.
      /// </summary>
      private EquipLevelUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          EquipLevelUpReq original = result;
          result = new EquipLevelUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override EquipLevelUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so a message built
      /// earlier is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied so the two builders don't
      /// write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override EquipLevelUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.EquipLevelUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next setter on this builder copies it first
      /// instead of changing the returned message.
      /// </summary>
      public override EquipLevelUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is EquipLevelUpReq) {
          return MergeFrom((EquipLevelUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(EquipLevelUpReq other) {
        // Merging the default instance changes nothing, so it returns before any copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.EquipLevelUpReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields are copied and they overwrite existing values; unset fields in other
        // leave this builder's values alone.
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasLevels) {
          Levels = other.Levels;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag is seen; a field that appears twice
      /// keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        string[] field_names = _equipLevelUpReqFieldNames;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name; the name is
          // mapped to its wire tag, and unknown names go to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(field_names, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _equipLevelUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag = field number × 8 + wire type 0 (varint), so 8, 16 and 24 are fields 1, 2 and
            // 3.
            case 8: {
              // ReadInt32 writes straight into the result's field and its return value becomes the
              // has-flag.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 24: {
              result.hasLevels = input.ReadInt32(ref result.levels_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      /// <summary>
      /// Getters read result without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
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
      /// <summary>
      /// Clears the has-flag and zeroes the value, so the field is left out of output and
      /// IsInitialized is false again.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasLevels {
        get { return result.hasLevels; }
      }
      public int Levels {
        get { return result.Levels; }
        set { SetLevels(value); }
      }
      public Builder SetLevels(int value) {
        PrepareBuilder();
        result.hasLevels = true;
        result.levels_ = value;
        return this;
      }
      public Builder ClearLevels() {
        PrepareBuilder();
        result.hasLevels = false;
        result.levels_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Sets up the default instance and the parallel name/tag tables; the last line reads
    /// PBMessage.Descriptor, which makes PBMessage's static initialization run first.
    /// </summary>
    static EquipLevelUpReq() {
      defaultInstance = new EquipLevelUpReq().MakeReadOnly();
      _equipLevelUpReqFieldNames = new string[] { "heroId", "index", "levels" };
      _equipLevelUpReqFieldTags = new uint[] { 8, 16, 24 };
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
