/*
 * Defines a protocol-buffer lite message that carries one required nested Article, together with
 * its builder, and converts it to and from the wire format. Each static ParseFrom overload feeds
 * its input into a new Builder. The Builder's parse loop reads the nested message through a
 * sub-builder and stores it with SetArticle. The Builder shares the default instance or a
 * prototype until the first change, and PrepareBuilder copies it at that point. BuildPartial hands
 * out result and marks it read-only, so any later edit copies again. Whenever hasArticle is true,
 * article_ is non-null, because every setter and merge rejects null.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SingleDrawRes : pb::GeneratedMessageLite<SingleDrawRes, SingleDrawRes.Builder> {
    private static readonly SingleDrawRes defaultInstance = new SingleDrawRes().MakeReadOnly();
    /// <summary>
    /// These parallel arrays are used only when the input gives field names. The names must stay
    /// sorted ordinally for the binary search in MergeFrom. Tag 10 is field 1 with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _singleDrawResFieldNames = new string[] { "article" };
    private static readonly uint[] _singleDrawResFieldTags = new uint[] { 10 };

    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SingleDrawRes> Msg;

    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run that type's static initializer before
    /// this class is used. The result is discarded.
    /// </summary>
    static SingleDrawRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public const int MsgFieldNumber = 143;
    private SingleDrawRes() { }
    
    public static SingleDrawRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SingleDrawRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SingleDrawRes ThisMessage {
      get { return this; }
    }
    
    public const int ArticleFieldNumber = 1;
    private bool hasArticle;
    private global::com.zenvovex.px.protocol.protobuf.Article article_;
    public bool HasArticle {
      get { return hasArticle; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article Article {
      // This never returns null. An unset field reads as Article's default instance, even though
      // article_ itself may be null.
      get { return article_ ?? global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasArticle) return false;
        // The field is required, and the nested Article must also be initialized. So an Article
        // that is present but missing its own required fields makes this false.
        if (!Article.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _singleDrawResFieldNames;
      // Only a present Article is written, so a message without one produces no bytes.
      if (hasArticle) {
        output.WriteMessage(1, field_names[0], Article);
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
    /// A value of -1 means the size has not been computed yet. The cached value stays correct
    /// because the builder copies before it writes to any instance it has handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasArticle) {
        // This size counts the tag byte, the varint length prefix and the Article's own serialized
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Article);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The Article's hash is added only when it is present, which matches Equals treating two
      // instances that both lack it as equal.
      if (hasArticle) hash ^= Article.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SingleDrawRes other = obj as SingleDrawRes;
      if (other == null) return false;
      // article_ is dereferenced only when hasArticle is true. The builder's null checks tie that
      // flag to a non-null value.
      if (hasArticle != other.hasArticle || (hasArticle && !article_.Equals(other.article_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("article", hasArticle, article_, writer);
    }
    
    public static SingleDrawRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(global::System.IO.Stream input,  pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// A length prefix is read first, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static SingleDrawRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    
    public static SingleDrawRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    
    public static SingleDrawRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    private SingleDrawRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SingleDrawRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SingleDrawRes, Builder> {
      /// <summary>
      /// This flag is true while result is shared: the default instance, a prototype, or an
      /// instance already returned by BuildPartial. In that state result must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private SingleDrawRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(SingleDrawRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this copy-on-write step. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; if the flag were still
      /// set, that call would recurse without end.
      /// </summary>
      private SingleDrawRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SingleDrawRes original = result;
          result = new SingleDrawRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SingleDrawRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, while a mutable result is copied so the
      /// two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override SingleDrawRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SingleDrawRes.DefaultInstance; }
      }
      
      /// <summary>
      /// No initialization check is done here. Marking result read-only makes the next setter copy
      /// first, so the returned instance keeps its values.
      /// </summary>
      public override SingleDrawRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SingleDrawRes) {
          return MergeFrom((SingleDrawRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SingleDrawRes other) {
        // Merging the empty default changes nothing, so the method returns before any copy is
        // made.
        if (other == global::com.zenvovex.px.protocol.protobuf.SingleDrawRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasArticle) {
          // An Article that is already set is merged field by field through MergeArticle instead
          // of being replaced.
          MergeArticle(other.Article);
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
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name means the input is keyed by field name. The name is
          // mapped to its wire tag, and names that are not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_singleDrawResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _singleDrawResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.Article.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder();
              // If field 1 appears again in the input, it is merged into the Article already read,
              // following protobuf's rule for embedded messages, instead of replacing it.
              if (result.hasArticle) {
                subBuilder.MergeFrom(Article);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested initialization check; the outer IsInitialized checks
              // the nested Article later. The assignment goes through SetArticle, which sets
              // hasArticle.
              Article = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasArticle {
        get { return result.hasArticle; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article Article {
        get { return result.Article; }
        set { SetArticle(value); }
      }
      public Builder SetArticle(global::com.zenvovex.px.protocol.protobuf.Article value) {
        // A null value is rejected before PrepareBuilder runs, so hasArticle is only ever true
        // with a non-null article_.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArticle = true;
        result.article_ = value;
        return this;
      }
      public Builder SetArticle(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArticle = true;
        // Build runs the library's initialization check on the nested message, unlike the
        // BuildPartial call in the parse loop.
        result.article_ = builderForValue.Build();
        return this;
      }
      public Builder MergeArticle(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge happens only when a non-default Article is already present; otherwise value is
        // stored as it is. For example, with no Article set, MergeArticle(a) just stores a. With b
        // set, the result holds b's fields, overwritten by the fields that a has set.
        if (result.hasArticle &&
            result.article_ != global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance) {
            result.article_ = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder(result.article_).MergeFrom(value).BuildPartial();
        } else {
          result.article_ = value;
        }
        result.hasArticle = true;
        return this;
      }
      public Builder ClearArticle() {
        PrepareBuilder();
        result.hasArticle = false;
        // article_ is set to null rather than the default instance. The Article getter turns null
        // back into the default, and hasArticle being false keeps Equals from dereferencing it.
        result.article_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
