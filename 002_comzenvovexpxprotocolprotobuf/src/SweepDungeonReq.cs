/*
 * Defines a protocol buffer lite message with three required 32-bit integer fields, dungeonId, act
 * and times, plus its mutable Builder. Parsing runs through a new Builder, which reads tags from a
 * coded stream straight into a private message instance and then hands that instance out.
 * Serialization writes only the fields whose has-flag is set. The Builder shares the default or
 * source message until its first change, when PrepareBuilder copies it, so later builder calls do
 * not alter messages already built. MsgFieldNumber and Msg tie the type to Message as extension
 * 262.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SweepDungeonReq : pb::GeneratedMessageLite<SweepDungeonReq, SweepDungeonReq.Builder> {
    /// <summary>
    /// Each field is printed under its proto name together with its has-flag, so the helper can
    /// tell an absent field from one set to 0.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
      PrintField("times", hasTimes, times_, writer);
    }
    
    public const int MsgFieldNumber = 262;
    /// <summary>
    /// A shared empty instance with no field set. Builders start from it, and MergeFrom treats a
    /// reference to it as nothing to merge.
    /// </summary>
    private static readonly SweepDungeonReq defaultInstance = new SweepDungeonReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so that MergeFrom can binary-search it. Each name's tag sits at the
    /// same index in the tag array, e.g. "act" at index 0 pairs with 16.
    /// </summary>
    private static readonly string[] _sweepDungeonReqFieldNames = new string[] { "act", "dungeonId", "times" };
    /// <summary>
    /// Each tag is the field number shifted left by three with varint wire type 0: field 1 gives 8,
    /// field 2 gives 16 and field 3 gives 24.
    /// </summary>
    private static readonly uint[] _sweepDungeonReqFieldTags = new uint[] { 16, 8, 24 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepDungeonReq> Msg;
    
    public const int DungeonIdFieldNumber = 1;
    private bool hasDungeonId;
    private int dungeonId_;
    
    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_;
    
    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its first result and
    /// later calls return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private SweepDungeonReq() { }
    
    public static SweepDungeonReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SweepDungeonReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SweepDungeonReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The comparison result is discarded, so the only effect is evaluating PBMessage.Descriptor
    /// before this type is first used.
    /// </summary>
    static SweepDungeonReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Has-flags tell a field that was never set from one set to 0; the value getters return 0 in
    /// both cases.
    /// </summary>
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }
    
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }
    
    /// <summary>
    /// All three fields are required. A message missing any of them, including a field removed by a
    /// builder's Clear method, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDungeonId) return false;
        if (!hasAct) return false;
        if (!hasTimes) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the serialized size before any bytes are written.
      CalcSerializedSize();
      // Names are taken by their position in the sorted array, so dungeonId uses index 1 and act
      // uses index 0, not field order.
      string[] field_names = _sweepDungeonReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
      }
      if (hasTimes) {
        output.WriteInt32(3, field_names[2], Times);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, which is a one-byte tag plus the varint value.
    /// For example, DungeonId 5, Act 1 and Times 10 give 2 + 2 + 2 = 6 bytes; a negative value
    /// takes ten value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasAct) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Act);
      }
      if (hasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. This matches Equals, which
    /// requires the same presence and the same values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field matches only when both sides agree on its has-flag and, if it is set, on its value.
    /// A null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      SweepDungeonReq other = obj as SweepDungeonReq;
      if (other == null) return false;
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each overload fills a new Builder from the input and finishes with BuildParsed, returning
    /// the builder's result.
    /// </summary>
    public static SweepDungeonReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SweepDungeonReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepDungeonReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// There is nothing to freeze because every field is a value type, so it just returns the
    /// instance.
    /// </summary>
    private SweepDungeonReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(SweepDungeonReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SweepDungeonReq, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or a message already
      /// built) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private SweepDungeonReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepDungeonReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. On the first change after construction, Clear or a build, it swaps the
      /// shared result for a new instance and merges the old contents into it. Every setter, clear
      /// method and stream merge calls it first.
      /// </summary>
      private SweepDungeonReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepDungeonReq original = result;
          result = new SweepDungeonReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepDungeonReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default without allocating. All fields become absent and
      /// IsInitialized turns false.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders. A private result is copied through
      /// MergeFrom so that later edits in the clone stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SweepDungeonReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepDungeonReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next change on this builder copies it
      /// instead of altering the returned message.
      /// </summary>
      public override SweepDungeonReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepDungeonReq) {
          return MergeFrom((SweepDungeonReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SweepDungeonReq other) {
        // This is a reference check. Merging the empty default adds nothing, so the method returns
        // before PrepareBuilder forces a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepDungeonReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite values here; fields that other lacks keep this
        // builder's values.
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
        }
        if (other.HasTimes) {
          Times = other.Times;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Called once up front because the cases below write straight into result's fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until the stream reports no more tags, so a later value for the same field
        // replaces an earlier one.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name, and the name
          // is mapped to its wire tag. For example, "times" is found at index 2 and becomes 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepDungeonReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepDungeonReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed inside a group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
            case 24: {
              result.hasTimes = input.ReadInt32(ref result.times_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// Setting a field marks it present even for 0, so the value is written out and counts toward
      /// IsInitialized.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so WriteTo, Equals and IsInitialized treat the field
      /// as absent again.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }
      
      public bool HasAct {
        get { return result.hasAct; }
      }
      public int Act {
        get { return result.Act; }
        set { SetAct(value); }
      }
      public Builder SetAct(int value) {
        PrepareBuilder();
        result.hasAct = true;
        result.act_ = value;
        return this;
      }
      public Builder ClearAct() {
        PrepareBuilder();
        result.hasAct = false;
        result.act_ = 0;
        return this;
      }
      
      public bool HasTimes {
        get { return result.hasTimes; }
      }
      public int Times {
        get { return result.Times; }
        set { SetTimes(value); }
      }
      public Builder SetTimes(int value) {
        PrepareBuilder();
        result.hasTimes = true;
        result.times_ = value;
        return this;
      }
      public Builder ClearTimes() {
        PrepareBuilder();
        result.hasTimes = false;
        result.times_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
