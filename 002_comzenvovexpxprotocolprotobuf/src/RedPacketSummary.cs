/*
 * Defines a protocol buffer message with six required fields (id, type, sender, parts, remain and
 * time), each stored with a presence flag beside its value. Instances are only changed through the
 * nested Builder, which shares a finished message until the first write and then copies it.
 * Parsing runs through the Builder's stream loop, and ParseFrom then finishes with BuildParsed.
 * Serialization writes only the fields that are present, in field-number order, and reuses a
 * cached size once it has been computed.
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
  public sealed class RedPacketSummary : pb::GeneratedMessageLite<RedPacketSummary, RedPacketSummary.Builder> {
    private RedPacketSummary() { }
    /// <summary>
    /// The shared empty message. Builders start from it, and MergeFrom returns at once when handed
    /// this exact reference.
    /// </summary>
    private static readonly RedPacketSummary defaultInstance = new RedPacketSummary().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order because the parse loop binary-searches it by name. Each
    /// name's wire tag sits at the same index in the next array, so inserting a name out of order
    /// breaks both the search and the pairing.
    /// </summary>
    private static readonly string[] _redPacketSummaryFieldNames = new string[] { "id", "parts", "remain", "sender", "time", "type" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type, for example sender is (3
    /// &lt;&lt; 3) | 2 = 26 and time is (6 &lt;&lt; 3) | 0 = 48.
    /// </summary>
    private static readonly uint[] _redPacketSummaryFieldTags = new uint[] { 8, 32, 40, 26, 48, 16 };
    public static RedPacketSummary DefaultInstance {
      get { return defaultInstance; }
    }

    public override RedPacketSummary DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RedPacketSummary ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RedPacketSummary, Builder> {
      
      /// <summary>
      /// True while result may be shared with other holders, such as DefaultInstance, a cloned
      /// message or one already returned from BuildPartial. Any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private RedPacketSummary result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying, and the first setter or merge copies it through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(RedPacketSummary cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it is replaced by a fresh instance, and the old
      /// values are merged into that instance before the caller mutates it. Every setter, clear and
      /// merge calls this first, so a message already handed out never changes.
      /// </summary>
      private RedPacketSummary PrepareBuilder() {
        if (resultIsReadOnly) {
          RedPacketSummary original = result;
          result = new RedPacketSummary();
          resultIsReadOnly = false;
          // resultIsReadOnly is set to false before this merge, so the nested PrepareBuilder call
          // inside MergeFrom does not copy a second time.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RedPacketSummary MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of wiping fields, so the next write allocates a
      /// new instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. A private, writable result is copied field by field,
      /// so the two builders do not alias the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override RedPacketSummary DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RedPacketSummary.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so missing required fields are allowed here. Marking result
      /// read-only makes any later setter on this builder copy before writing.
      /// </summary>
      public override RedPacketSummary BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Only a RedPacketSummary can be merged field by field. Any other message type is handed to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RedPacketSummary) {
          return MergeFrom((RedPacketSummary) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, so a field unset in other keeps this builder's
      /// value. For example, merging a message that has only Time = 5 changes Time and leaves Id as
      /// it was.
      /// </summary>
      public override Builder MergeFrom(RedPacketSummary other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.RedPacketSummary.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasParts) {
          Parts = other.Parts;
        }
        if (other.HasRemain) {
          Remain = other.Remain;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
         return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears, writing
      /// straight into result after one PrepareBuilder call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identified the field by name. The
          // name is mapped to its wire tag through the sorted name table, for example "sender" is
          // found at index 3 and becomes tag 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_redPacketSummaryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _redPacketSummaryFieldTags[field_ordinal];
            else {
              // Names not in the table are handed to the unknown-field handler and skipped.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag zero with no name is not a valid protocol buffer tag, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag so that a caller parsing this message inside a group
              // can resume after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call fills the value by ref and returns whether it read one, which
              // becomes the presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              result.hasSender = input.ReadString(ref result.sender_);
              break;
            }
            case 32: {
              result.hasParts = input.ReadInt32(ref result.parts_);
              break;
            }
            case 40: {
              result.hasRemain = input.ReadInt32(ref result.remain_);
              break;
            }
            case 48: {
              result.hasTime = input.ReadInt64(ref result.time_);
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
      /// <summary>
      /// A null sender is rejected before PrepareBuilder, so a failed call leaves the builder
      /// untouched.
      /// </summary>
      public Builder SetSender(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        // Clearing restores the empty string rather than null, so Sender never returns null.
        result.sender_ = "";
        return this;
      }
      
      public bool HasParts {
        get { return result.hasParts; }
      }
      public int Parts {
        get { return result.Parts; }
        set { SetParts(value); }
      }
      public Builder SetParts(int value) {
        PrepareBuilder();
        result.hasParts = true;
        result.parts_ = value;
        return this;
      }
      public Builder ClearParts() {
        PrepareBuilder();
        result.hasParts = false;
        result.parts_ = 0;
        return this;
      }
      
      public bool HasRemain {
        get { return result.hasRemain; }
      }
      public int Remain {
        get { return result.Remain; }
        set { SetRemain(value); }
      }
      public Builder SetRemain(int value) {
        PrepareBuilder();
        result.hasRemain = true;
        result.remain_ = value;
        return this;
      }
      public Builder ClearRemain() {
        PrepareBuilder();
        result.hasRemain = false;
        result.remain_ = 0;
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
        result.time_ = 0L;
        return this;
      }
    }
    #endregion

    /// <summary>
    /// Field numbers match the numbers used in the wire tags and in WriteTo.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;

    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public const int SenderFieldNumber = 3;
    private bool hasSender;
    private string sender_ = "";

    public bool HasSender {
      get { return hasSender; }
    }
    public string Sender {
      get { return sender_; }
    }

    public const int PartsFieldNumber = 4;
    private bool hasParts;
    private int parts_;

    public bool HasParts {
      get { return hasParts; }
    }
    public int Parts {
      get { return parts_; }
    }

    public const int RemainFieldNumber = 5;
    private bool hasRemain;
    private int remain_;

    public bool HasRemain {
      get { return hasRemain; }
    }
    public int Remain {
      get { return remain_; }
    }

    public const int TimeFieldNumber = 6;
    private bool hasTime;
    private long time_;

    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }

    /// <summary>
    /// Every field is required, so a single missing field makes the message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasSender) return false;
        if (!hasParts) return false;
        if (!hasRemain) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Names are fetched by their index in the
    /// alphabetical table, so type (field 2) uses index 5 and parts (field 4) uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _redPacketSummaryFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[5], Type);
      }
      if (hasSender) {
        output.WriteString(3, field_names[3], Sender);
      }
      if (hasParts) {
        output.WriteInt32(4, field_names[1], Parts);
      }
      if (hasRemain) {
        output.WriteInt32(5, field_names[2], Remain);
      }
      if (hasTime) {
        output.WriteInt64(6, field_names[4], Time);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet, and any other value is returned as
    /// is.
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
    /// Adds the encoded size of each present field, tag bytes included, and stores the total in
    /// memoizedSerializedSize for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasSender) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Sender);
      }
      if (hasParts) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Parts);
      }
      if (hasRemain) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Remain);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each present field. Absent
    /// fields add nothing, so two messages that Equals calls equal hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasSender) hash ^= sender_.GetHashCode();
      if (hasParts) hash ^= parts_.GetHashCode();
      if (hasRemain) hash ^= remain_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence in both and, where present, the
    /// same value. The value of an absent field is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      RedPacketSummary other = obj as RedPacketSummary;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasParts != other.hasParts || (hasParts && !parts_.Equals(other.parts_))) return false;
      if (hasRemain != other.hasRemain || (hasRemain && !remain_.Equals(other.remain_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order. The presence flag is passed along with each value
    /// so that PrintField can tell set fields from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("parts", hasParts, parts_, writer);
      PrintField("remain", hasRemain, remain_, writer);
      PrintField("time", hasTime, time_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static RedPacketSummary ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads through MergeDelimitedFrom instead of MergeFrom, so the message is taken from a
    /// length-delimited record in the stream.
    /// </summary>
    public static RedPacketSummary ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static RedPacketSummary ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static RedPacketSummary ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged, since the message holds no collections that need
    /// freezing.
    /// </summary>
    private RedPacketSummary MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RedPacketSummary prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces PBGuild's static initialization before this class is first
    /// used. The comparison result is discarded.
    /// </summary>
    static RedPacketSummary() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
