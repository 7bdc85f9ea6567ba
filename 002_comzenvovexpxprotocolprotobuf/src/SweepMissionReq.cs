/*
 * Defines the request message that carries a mission type and a difficulty, both required,
 * together with its builder. A built message is never changed again. The Builder's result starts
 * as the shared default or a prototype, and PrepareBuilder copies it before the first change, so
 * setters, merges and parsing all write into a private copy. The ParseFrom overloads create a
 * builder, merge bytes or stream data into it through the tag loop, and then build. Serialization
 * computes and caches the byte size, then writes each present field under its tag.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SweepMissionReq : pb::GeneratedMessageLite<SweepMissionReq, SweepMissionReq.Builder> {
    /// <summary>
    /// Shared empty instance. DefaultInstance returns it, new builders start from it, and MergeFrom
    /// skips it by reference.
    /// </summary>
    private static readonly SweepMissionReq defaultInstance = new SweepMissionReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary search them. Each name's tag
    /// sits at the same index in the tag array, so "difficulty" maps to 16 and "type" to 8.
    /// Reordering one array without the other breaks the lookup.
    /// </summary>
    private static readonly string[] _sweepMissionReqFieldNames = new string[] { "difficulty", "type" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus the wire type. Both fields use
    /// wire type 0 (varint), so field 1 gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _sweepMissionReqFieldTags = new uint[] { 16, 8 };
    
    /// <summary>
    /// Field number under which this request is carried as an extension of Message.
    /// </summary>
    public const int MsgFieldNumber = 182;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepMissionReq> Msg;
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag. type_ alone cannot tell an unset field from one set to the default
    /// GOLD_MISSION.
    /// </summary>
    private bool hasType;
    private global::com.zenvovex.px.protocol.protobuf.MissionTypes type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
    
    public const int DifficultyFieldNumber = 2;
    private bool hasDifficulty;
    private int difficulty_;
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed. CalcSerializedSize stores its result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private SweepMissionReq() { }

    public static SweepMissionReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SweepMissionReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SweepMissionReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run first. The
    /// comparison result is discarded.
    /// </summary>
    static SweepMissionReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }

    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
      get { return type_; }
    }

    public bool HasDifficulty {
      get { return hasDifficulty; }
    }
    public int Difficulty {
      get { return difficulty_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message with only Difficulty set, for example to 3, reports
    /// false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasDifficulty) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before any bytes are written. Fields go
      // out in field-number order, type before difficulty, and index 1 of the sorted name array is
      // "type".
      int size = SerializedSize;
      string[] field_names = _sweepMissionReqFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasDifficulty) {
        output.WriteInt32(2, field_names[0], Difficulty);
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
    /// Sums only the present fields. Each term covers the one-byte tag and the varint value, so
    /// type with enum value 1 and difficulty 5 give 2 + 2 = 4 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasDifficulty) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Difficulty);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field. Values of absent fields are
    /// ignored, which matches Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasDifficulty) hash ^= difficulty_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match on both sides, and values are compared only for fields that are present.
    /// </summary>
    public override bool Equals(object obj) {
      SweepMissionReq other = obj as SweepMissionReq;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasDifficulty != other.hasDifficulty || (hasDifficulty && !difficulty_.Equals(other.difficulty_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("difficulty", hasDifficulty, difficulty_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload runs a fresh builder through MergeFrom and then BuildParsed. The
    /// extensionRegistry variants pass the registry down to the tag loop for unknown fields.
    /// </summary>
    public static SweepMissionReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SweepMissionReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SweepMissionReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SweepMissionReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This message has no mutable members, so freezing only returns the instance. The builder's
    /// resultIsReadOnly flag is what stops further writes.
    /// </summary>
    private SweepMissionReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SweepMissionReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result is shared (the default
    /// instance or a prototype) and must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SweepMissionReq, Builder> {
      private bool resultIsReadOnly;
      private SweepMissionReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepMissionReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first mutation, swaps the shared result for a new message and copies the old fields
      /// in through MergeFrom. The flag is cleared before that call, so MergeFrom's own
      /// PrepareBuilder returns at once instead of recursing.
      /// </summary>
      private SweepMissionReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepMissionReq original = result;
          result = new SweepMissionReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepMissionReq MessageBeingBuilt {
      	get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying, and the next setter copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A private result is copied, so the two
      /// builders can change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override SweepMissionReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepMissionReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out, so a later setter on this builder copies it first
      /// and the returned message stays unchanged. Calling this twice returns the same instance.
      /// </summary>
      public override SweepMissionReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepMissionReq) {
          return MergeFrom((SweepMissionReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values. Merging the
      /// default instance does nothing, and the reference check returns before any copy.
      /// </summary>
      public override Builder MergeFrom(SweepMissionReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepMissionReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasDifficulty) {
          Difficulty = other.Difficulty;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Each value read overwrites the earlier one, so if field 1
      /// appears twice the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire
          // tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepMissionReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepMissionReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name is invalid and throws. An end-group tag ends this message inside
          // an enclosing group. Any other unlisted tag is handed to ParseUnknownField.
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
              object unknown;
              // hasType is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // hasDifficulty takes the success result of ReadInt32.
              result.hasDifficulty = input.ReadInt32(ref result.difficulty_);
              break;
            }
          }
        }
        
        return this;
      }
      

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.MissionTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Copies the shared result first through PrepareBuilder, then sets the value and its
      /// presence flag together.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.MissionTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default value as well as clearing presence. Afterwards Type reads
      /// GOLD_MISSION and Equals treats the field as absent.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.MissionTypes.GOLD_MISSION;
        return this;
      }

      public bool HasDifficulty {
        get { return result.hasDifficulty; }
      }
      public int Difficulty {
        get { return result.Difficulty; }
        set { SetDifficulty(value); }
      }
      /// <summary>
      /// Same copy-then-set order as SetType. Any int is accepted, including zero and negatives.
      /// </summary>
      public Builder SetDifficulty(int value) {
        PrepareBuilder();
        result.hasDifficulty = true;
        result.difficulty_ = value;
        return this;
      }
      /// <summary>
      /// Resets the stored value to 0 and clears presence, so IsInitialized turns false until
      /// difficulty is set again.
      /// </summary>
      public Builder ClearDifficulty() {
        PrepareBuilder();
        result.hasDifficulty = false;
        result.difficulty_ = 0;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
