/*
 * Defines a protobuf lite message whose single required field, shard (field 1), holds an embedded
 * IdCountPair message, together with its builder. Parsing runs through the builder's stream
 * MergeFrom, which decodes the embedded message with an IdCountPair builder and merges it into any
 * shard already present; BuildParsed then returns the result. The builder copies its shared
 * message before the first change and marks it shared again on BuildPartial, so built messages
 * stay unchanged while the builder is reused. Initialization is checked recursively, so an unset
 * or incomplete shard makes the whole message incomplete.
 */
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HeroShard : Google.ProtocolBuffers.GeneratedMessageLite<HeroShard, HeroShard.Builder> {
    private HeroShard() {
    }
    /// <summary>
    /// Empty shared instance. Its shard_ is null, and the Shard getter substitutes
    /// IdCountPair.DefaultInstance.
    /// </summary>
    private static readonly HeroShard defaultInstance = new HeroShard().MakeReadOnly();
    public static HeroShard DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override HeroShard DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HeroShard ThisMessage {
      get { return this; }
    }
    
    public const int ShardFieldNumber = 1;
    public bool HasShard {
      get { return hasShard; }
    }
    private bool hasShard;
    /// <summary>
    /// Never returns null: with no shard stored it yields the IdCountPair default instance. Callers
    /// can read it without checking HasShard, though only HasShard says whether the field was set.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair Shard {
      get { return shard_ ?? global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance; }
    }
    private global::com.zenvovex.px.protocol.protobuf.IdCountPair shard_;
    
    /// <summary>
    /// The shard must be present and itself initialized, so a HeroShard holding an IdCountPair that
    /// lacks its own required fields is incomplete too.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShard) return false;
        if (!Shard.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the nested message under field 1 as a length-delimited record. Nothing is written
    /// when the shard is unset.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _heroShardFieldNames;
      if (hasShard) {
        output.WriteMessage(1, field_names[0], Shard);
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
    /// -1 means the size has not been computed yet. Once stored, the value is reused, which holds
    /// because the builder copies a message before changing it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// ComputeMessageSize counts the tag, the length prefix and the nested message's own size. An
    /// empty shard therefore still costs 2 bytes: tag 10 and length 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShard) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, Shard);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    
    /// <summary>
    /// shard_ is non-null whenever hasShard is true, since both setters and the parse path store a
    /// message. The nested hash is XORed into the type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShard) hash ^= shard_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires equal presence and, when present, nested messages that are equal by their own
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      HeroShard other = obj as HeroShard;
      if (other == null) return false;
      if (hasShard != other.hasShard || (hasShard && !shard_.Equals(other.shard_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shard", hasShard, shard_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload creates a fresh builder, merges the input and calls BuildParsed. Its
    /// initialization check recurses into the shard through IsInitialized.
    /// </summary>
    public static HeroShard ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroShard ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroShard ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroShard ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroShard ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroShard ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a length prefix first, so consecutive messages on one stream can be
    /// read one at a time.
    /// </summary>
    public static HeroShard ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HeroShard ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroShard ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroShard ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region Extensions
    /// <summary>
    /// Extension number 106 on Article, whose value type is HeroShard.
    /// </summary>
    public const int AtcFieldNumber = 106;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroShard> Atc;
    #endregion
    
    #region Reflection-based Methods
    
    private HeroShard MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeroShard prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    #region Nested types
    /// <summary>
    /// Builder over one HeroShard. While resultIsReadOnly is true, result is shared and must be
    /// copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<HeroShard, Builder> {
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeroShard cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private HeroShard result;
      
      /// <summary>
      /// The flag is cleared before merging back from original because MergeFrom calls
      /// PrepareBuilder again. The copy takes over the original's shard through MergeShard.
      /// </summary>
      private HeroShard PrepareBuilder() {
        if (resultIsReadOnly) {
          HeroShard original = result;
          result = new HeroShard();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override HeroShard MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default, so the next change starts from a fresh empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared in the clone. A private one is merged into a new builder
      /// so the two builders never write to the same HeroShard.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      
      public override HeroShard DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HeroShard.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again so later edits copy it. The nested shard was stored already
      /// built and is not revisited here.
      /// </summary>
      public override HeroShard BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is HeroShard) {
          return MergeFrom((HeroShard) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A reference match on the default instance is skipped. Otherwise a present shard is merged
      /// into the current one rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(HeroShard other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.HeroShard.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShard) {
          MergeShard(other.Shard);
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields reported by name (tag 0 with a name) are mapped through _heroShardFieldNames.
      /// Unknown names and unknown numeric tags are passed to ParseUnknownField, and an end-group
      /// tag ends the loop early.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroShardFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroShardFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            // Tag 10 is field 1 with wire type 2 (length-delimited). If the field repeats in the
            // stream, the later occurrence is merged on top of the earlier one, so a first
            // occurrence setting one field and a second setting another yield a shard with both.
            // BuildPartial skips the initialization check here; it runs once at the top level.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder();
              if (result.hasShard) {
                subBuilder.MergeFrom(Shard);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Shard = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasShard {
        get { return result.hasShard; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair Shard {
        get { return result.Shard; }
        set { SetShard(value); }
      }
      /// <summary>
      /// Replaces any existing shard outright, unlike MergeShard. A null value throws before the
      /// builder is touched.
      /// </summary>
      public Builder SetShard(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShard = true;
        result.shard_ = value;
        return this;
      }
      /// <summary>
      /// Build() on the nested builder goes through the library's initialization check, unlike the
      /// BuildPartial used during parsing. An incomplete nested builder is therefore rejected here.
      /// </summary>
      public Builder SetShard(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShard = true;
        result.shard_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// An existing non-default shard is merged field by field via an IdCountPair builder. If none
      /// is stored, or the stored one is the shared default, value is stored as is.
      /// </summary>
      public Builder MergeShard(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasShard &&
            result.shard_ != global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance) {
            result.shard_ = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder(result.shard_).MergeFrom(value).BuildPartial();
        } else {
          result.shard_ = value;
        }
        result.hasShard = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance. The Shard getter hides this by returning
      /// IdCountPair.DefaultInstance.
      /// </summary>
      public Builder ClearShard() {
        PrepareBuilder();
        result.hasShard = false;
        result.shard_ = null;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Touches PBArticle.Descriptor only to run that class's static initialization first. The
    /// result is discarded.
    /// </summary>
    static HeroShard() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
    /// <summary>
    /// Single-entry lookup tables for fields reported by name: "shard" maps to tag 10.
    /// </summary>
    private static readonly string[] _heroShardFieldNames = new string[] { "shard" };
    private static readonly uint[] _heroShardFieldTags = new uint[] { 10 };
  }
  
}
