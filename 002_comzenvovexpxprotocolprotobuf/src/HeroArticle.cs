/*
 * Defines a protobuf lite message with two required int32 fields, id (field 1) and star (field 2),
 * together with its nested builder. Messages come from the Builder or from the static ParseFrom
 * overloads, which merge wire data into a builder and finish with BuildParsed. WriteTo and
 * SerializedSize turn a message back into bytes. The builder shares its current message until the
 * first change and then copies it into a private instance. BuildPartial hands that instance out
 * and marks it shared again, so a returned message is not changed by later setter calls.
 */
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HeroArticle : Google.ProtocolBuffers.GeneratedMessageLite<HeroArticle, HeroArticle.Builder> {
    private HeroArticle() {
    }
    /// <summary>
    /// Shared empty instance with neither field set. Builders start from it and reset to it, and
    /// MergeFrom skips it by reference.
    /// </summary>
    private static readonly HeroArticle defaultInstance = new HeroArticle().MakeReadOnly();
    public static HeroArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override HeroArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HeroArticle ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    public bool HasId {
      get { return hasId; }
    }
    private bool hasId;
    public int Id {
      get { return id_; }
    }
    private int id_;
    
    public const int StarFieldNumber = 2;
    public bool HasStar {
      get { return hasStar; }
    }
    private bool hasStar;
    public int Star {
      get { return star_; }
    }
    private int star_;
    
    /// <summary>
    /// Both fields are required, so a message lacking either one reports itself as not initialized
    /// even when the other is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasStar) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Filling the memoized size first lets later size queries reuse it. Each field is written only
    /// when its has-flag is set, so an unset field costs no bytes.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _heroArticleFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[1], Star);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 means "not computed yet". A real size is never negative, so 0 (no fields set) is
        // cached like any other value.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Each present field adds its tag plus its varint value. For example, id=1 alone gives 1 tag
    /// byte + 1 value byte = 2, while a negative int32 takes a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasStar) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Star);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    
    /// <summary>
    /// Absent fields add nothing, and Int32.GetHashCode is the value itself, so id=5 with no star
    /// hashes to the type hash XOR 5. An id explicitly set to 0 hashes like an unset id, which
    /// Equals still tells apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a message with id set to 0 does not equal one with
    /// id unset.
    /// </summary>
    public override bool Equals(object obj) {
      HeroArticle other = obj as HeroArticle;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("star", hasStar, star_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Every overload creates a fresh builder, merges the input into it and ends with BuildParsed,
    /// which applies the library's initialization check via IsInitialized.
    /// </summary>
    public static HeroArticle ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroArticle ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroArticle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroArticle ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroArticle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroArticle ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and consume only that many bytes, so
    /// several messages can follow one another on a single stream.
    /// </summary>
    public static HeroArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HeroArticle ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroArticle ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroArticle ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region Extensions
    /// <summary>
    /// Extension number 105 on Article, whose value type is HeroArticle.
    /// </summary>
    public const int AtcFieldNumber = 105;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroArticle> Atc;
    #endregion
    
    #region Reflection-based Methods
    
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the builder's resultIsReadOnly
    /// flag rather than by the message.
    /// </summary>
    private HeroArticle MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeroArticle prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    #region Nested types
    /// <summary>
    /// Builder holding one HeroArticle in result. resultIsReadOnly says whether result may be
    /// shared with others and so must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<HeroArticle, Builder> {
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeroArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private HeroArticle result;
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that call invokes PrepareBuilder
      /// itself, which would otherwise copy again without end. Merging from the default instance
      /// copies nothing, since MergeFrom returns early for it.
      /// </summary>
      private HeroArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          HeroArticle original = result;
          result = new HeroArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override HeroArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than zeroing fields, so the next setter makes a
      /// fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared with the clone too, since both builders copy before writing.
      /// A private result is copied field by field so the two builders never write to the same
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      
      public override HeroArticle DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HeroArticle.DefaultInstance; }
      }
      
      /// <summary>
      /// The returned message is now held by the caller, so the flag goes back to true and the next
      /// setter copies instead of changing that message.
      /// </summary>
      public override HeroArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another HeroArticle takes the typed field-by-field path. Any other message type goes
      /// to the library's generic merge.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is HeroArticle) {
          return MergeFrom((HeroArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite the builder. For example, a builder with id=3,
      /// star=1 merged with an other having only id=7 ends as id=7, star=1.
      /// </summary>
      public override Builder MergeFrom(HeroArticle other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.HeroArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Some inputs report a field by name with tag 0. The name is mapped to its numeric tag by
        // binary search over _heroArticleFieldNames, and unmatched names are handed to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Each tag is the field number shifted left three bits plus wire type 0 (varint): 8 is
          // id and 16 is star. A zero tag is invalid, and an end-group tag returns so an enclosing
          // group parse can continue.
          switch (tag) {
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field and returns whether a value was read,
              // which becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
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
      /// <summary>
      /// Resetting the value to 0 as well as the flag keeps Equals and GetHashCode consistent with
      /// a never-set field.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Reads PBArticle.Descriptor only to force that class's static initialization before
    /// HeroArticle is used. The comparison result is discarded.
    /// </summary>
    static HeroArticle() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
    /// <summary>
    /// Names must stay in ordinal sorted order for the binary search in MergeFrom. The tags array
    /// runs parallel to it: "id" maps to 8 and "star" to 16.
    /// </summary>
    private static readonly string[] _heroArticleFieldNames = new string[] { "id", "star" };
    private static readonly uint[] _heroArticleFieldTags = new uint[] { 8, 16 };
  }
  
}
