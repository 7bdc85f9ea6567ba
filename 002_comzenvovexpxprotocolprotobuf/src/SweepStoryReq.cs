/*
 * Defines an immutable protocol-buffer message carrying three required int32 values (dungeonId,
 * act and times, field numbers 1 to 3), plus a mutable nested Builder that creates and fills it.
 * Every ParseFrom overload makes a fresh Builder, merges the wire data into it and finishes with
 * BuildParsed. The Builder shares its current message until the first write, then copies it, so
 * messages it has handed out are never changed. The encoded size is computed once per message and
 * cached, and WriteTo relies on that cache.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
namespace com.zenvovex.px.protocol.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SweepStoryReq : pb::GeneratedMessageLite<SweepStoryReq, SweepStoryReq.Builder> {
    private SweepStoryReq() { }
    private static readonly SweepStoryReq defaultInstance = new SweepStoryReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name; this is why the
    /// names are not in field-number order.
    /// </summary>
    private static readonly string[] _sweepStoryReqFieldNames = new string[] { "act", "dungeonId", "times" };
    /// <summary>
    /// Index-aligned with the names above: each tag is field number shifted left by 3 with varint
    /// wire type 0, so act (field 2) is 16, dungeonId (1) is 8, times (3) is 24.
    /// </summary>
    private static readonly uint[] _sweepStoryReqFieldTags = new uint[] { 16, 8, 24 };
    public static SweepStoryReq DefaultInstance {
      get { return defaultInstance; }
    }

    public override SweepStoryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override SweepStoryReq ThisMessage {
      get { return this; }
    }

    public const int MsgFieldNumber = 242;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepStoryReq> Msg;
    public const int DungeonIdFieldNumber = 1;
    private bool hasDungeonId;
    private int dungeonId_;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }

    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_;
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }

    public const int TimesFieldNumber = 3;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
    }

    /// <summary>
    /// All three fields are required, so one unset field makes the message uninitialized, even when
    /// the other two are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDungeonId) return false;
        if (!hasAct) return false;
        if (!hasTimes) return false;
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order; the name indexes come from the alphabetical name
    /// array, so index 1 is dungeonId and index 0 is act.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _sweepStoryReqFieldNames;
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

    /// <summary>
    /// -1 marks "not yet computed"; any real size is zero or more.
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
    /// Each set field costs one tag byte plus its varint: dungeonId 5, act 1 and times 10 give
    /// 2+2+2 = 6 bytes. A negative int32 is encoded as a 10-byte varint, so it costs 11 bytes.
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
    /// Only set fields are mixed in with XOR, so two set fields holding the same value cancel;
    /// dungeonId 3 and act 3 leave only the type hash and times.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      if (hasTimes) hash ^= times_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so an unset field differs from one explicitly set to
    /// 0.
    /// </summary>
    public override bool Equals(object obj) {
      SweepStoryReq other = obj as SweepStoryReq;
      if (other == null) return false;
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      if (hasTimes != other.hasTimes || (hasTimes && !times_.Equals(other.times_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
      PrintField("times", hasTimes, times_, writer);
    }

    public static SweepStoryReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so several messages
    /// can follow one another in one stream.
    /// </summary>
    public static SweepStoryReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static SweepStoryReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static SweepStoryReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Freezing is tracked only by the Builder's resultIsReadOnly flag; the instance itself is
    /// returned unchanged.
    /// </summary>
    private SweepStoryReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SweepStoryReq prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Touching the PBMessage descriptor forces that type's static initialization before this
    /// message is first used; the comparison result is ignored.
    /// </summary>
    static SweepStoryReq() {
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<SweepStoryReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SweepStoryReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepStoryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: swaps in a new instance and copies the shared one's fields into it. The
      /// flag is cleared before MergeFrom, so MergeFrom's own PrepareBuilder call does nothing; if
      /// the original is the default instance, MergeFrom returns at once.
      /// </summary>
      private SweepStoryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepStoryReq original = result;
          result = new SweepStoryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepStoryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared; a mutable one is copied so later setters on either
      /// builder don't affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override SweepStoryReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepStoryReq.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result shared, so the next setter copies it and the returned message stays
      /// unchanged; required fields are not checked here.
      /// </summary>
      public override SweepStoryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Any other message type goes to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepStoryReq) {
          return MergeFrom((SweepStoryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set on other overwrite this builder; unset fields keep their current values,
      /// and merging the default instance is a no-op.
      /// </summary>
      public override Builder MergeFrom(SweepStoryReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepStoryReq.DefaultInstance) return this;
        PrepareBuilder();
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

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A repeated field occurrence
      /// overwrites the earlier one, so the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from name-keyed input: the name is mapped to its wire tag, and
          // names not in the table go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepStoryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepStoryReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be valid protobuf, so parsing stops with an error.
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
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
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
      /// <summary>
      /// The getter reads the current result without copying; only the setter triggers
      /// PrepareBuilder.
      /// </summary>
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the default 0, so Equals and GetHashCode match a builder that
      /// never set the field.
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
      /// <summary>
      /// Same pattern as ClearDungeonId: copy if shared, then unset act and zero it.
      /// </summary>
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
      /// <summary>
      /// After clearing times the message is uninitialized until times is set again.
      /// </summary>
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
