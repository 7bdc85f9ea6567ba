/*
 * Defines a request message with two required 32-bit integers, begin and length, and a Builder
 * that creates and edits it. The static ParseFrom overloads read bytes, streams or coded input by
 * running a new Builder's MergeFrom and then BuildParsed. Outgoing messages are made by setting
 * fields on a Builder and building it. A built message is treated as fixed: the Builder shares an
 * instance until its first change, then edits a private copy. The serialized size is computed once
 * and kept in the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildListReq : pb::GeneratedMessageLite<GuildListReq, GuildListReq.Builder> {
    private GuildListReq() {}
    
    /// <summary>
    /// Extension handle that attaches this message to Message under field number 550, the value of
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, GuildListReq> Msg;
    public const int MsgFieldNumber = 550;
    /// <summary>
    /// Presence flag for begin, kept apart from begin_ so that an explicit 0 differs from an unset
    /// field. Only present fields are written, hashed and compared.
    /// </summary>
    private bool hasBegin;
    private int begin_;
    public bool HasBegin {
      get { return hasBegin; }
    }
    public int Begin {
      get { return begin_; }
    }
    
    private bool hasLength;
    private int length_;
    public bool HasLength {
      get { return hasLength; }
    }
    public int Length {
      get { return length_; }
    }
    
    public const int BeginFieldNumber = 1;
    public const int LengthFieldNumber = 2;
    
    public static GuildListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildListReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Shared empty instance with both fields unset, so it fails IsInitialized. Builders start from
    /// it, and MergeFrom treats it as nothing to merge.
    /// </summary>
    private static readonly GuildListReq defaultInstance = new GuildListReq().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because MergeFrom finds them with
    /// Array.BinarySearch; _guildListReqFieldTags is indexed in parallel with this array.
    /// </summary>
    private static readonly string[] _guildListReqFieldNames = new string[] { "begin", "length" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits, plus wire type 0 (varint):
    /// 1&lt;&lt;3 = 8 for begin and 2&lt;&lt;3 = 16 for length.
    /// </summary>
    private static readonly uint[] _guildListReqFieldTags = new uint[] { 8, 16 };
    
    /// <summary>
    /// Both fields are required, so a message missing either one is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBegin) return false;
        if (!hasLength) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the present fields, in field-number order: begin, then length.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildListReqFieldNames;
      if (hasBegin) {
        output.WriteInt32(1, field_names[0], Begin);
      }
      if (hasLength) {
        output.WriteInt32(2, field_names[1], Length);
      }
    }
    
    /// <summary>
    /// -1 means the size is not computed yet, since any real size is zero or more.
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
    /// Each present field costs one tag byte plus its varint. For example, begin 5 and length 300
    /// give (1+1) + (1+2) = 5 bytes, and a negative begin alone gives 1 + 10 = 11. The total is
    /// cached, so later changes to this instance are not counted.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBegin) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Begin);
      }
      if (hasLength) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Length);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hashes of the present fields only, matching Equals, which also
    /// ignores the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBegin) hash ^= begin_.GetHashCode();
      if (hasLength) hash ^= length_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field has the same presence and, if present, the same value. A null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildListReq other = obj as GuildListReq;
      if (other == null) return false;
      if (hasBegin != other.hasBegin || (hasBegin && !begin_.Equals(other.begin_))) return false;
      if (hasLength != other.hasLength || (hasLength && !length_.Equals(other.length_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("begin", hasBegin, begin_, writer);
      PrintField("length", hasLength, length_, writer);
    }
    
    /// <summary>
    /// Every parse overload takes the same path: a new Builder merges the input, then BuildParsed
    /// checks IsInitialized, so input lacking begin or length is rejected instead of returned.
    /// </summary>
    public static GuildListReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a length prefix, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static GuildListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// There is nothing to freeze because both fields are plain ints. Returning this lets the
    /// default instance and BuildPartial mark read-only in one expression.
    /// </summary>
    private GuildListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildListReq prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder with copy-on-write. result may point at a shared read-only message (the default, a
    /// prototype or one already built) until a change calls PrepareBuilder, which swaps in a
    /// private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildListReq, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. The read-only flag makes the first change copy it, so
      /// ToBuilder never alters the source message.
      /// </summary>
      internal Builder(GuildListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GuildListReq result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, that call would recurse without end.
      /// </summary>
      private GuildListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildListReq original = result;
          result = new GuildListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing each field, so nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one must be copied, or
      /// edits made through one builder would appear in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildListReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so a later setter on this builder copies it
      /// first and the returned message keeps its values. IsInitialized is not checked here.
      /// </summary>
      public override GuildListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildListReq) {
          return MergeFrom((GuildListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite this builder's values, and unset ones leave them as they
      /// are. Merging the default instance does nothing and skips the copy in PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(GuildListReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildListReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBegin) {
          Begin = other.Begin;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group, assigning
      /// straight into result after a single PrepareBuilder call. When a field number repeats, the
      /// last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that names its fields. The name is mapped to its
          // wire tag; for example, "length" is found at index 1 and becomes 16. Unknown names go
          // to ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is never valid in binary input, so it stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside a group, and control returns to the
              // caller reading that group. Other unknown tags are passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasBegin = input.ReadInt32(ref result.begin_);
              break;
            }
            case 16: {
              result.hasLength = input.ReadInt32(ref result.length_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasBegin {
        get { return result.hasBegin; }
      }
      public int Begin {
        get { return result.Begin; }
        set { SetBegin(value); }
      }
      /// <summary>
      /// Copies on write, then sets the value and its presence together. ClearBegin resets the
      /// value to 0 and drops presence, so the field is no longer written.
      /// </summary>
      public Builder SetBegin(int value) {
        PrepareBuilder();
        result.hasBegin = true;
        result.begin_ = value;
        return this;
      }
      public Builder ClearBegin() {
        PrepareBuilder();
        result.hasBegin = false;
        result.begin_ = 0;
        return this;
      }
      
      public bool HasLength {
        get { return result.hasLength; }
      }
      public int Length {
        get { return result.Length; }
        set { SetLength(value); }
      }
      public Builder SetLength(int value) {
        PrepareBuilder();
        result.hasLength = true;
        result.length_ = value;
        return this;
      }
      public Builder ClearLength() {
        PrepareBuilder();
        result.hasLength = false;
        result.length_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before this class is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static GuildListReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
