/*
 * Defines a protocol buffer lite response message that holds a repeated list of Article messages,
 * plus its Builder. The message freezes the list when it is built. The Builder copies the message
 * on its first change, so a built response keeps its articles even if the builder is edited
 * afterwards. Parsing appends every field-1 entry from the stream to the list, and serialization
 * writes the entries back in list order. MsgFieldNumber and Msg tie the type to Message as
 * extension 263.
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
  public sealed class SweepDungeonRes : pb::GeneratedMessageLite<SweepDungeonRes, SweepDungeonRes.Builder> {
    /// <summary>
    /// No has-flag is passed because a repeated field has no presence; an empty list is simply the
    /// absent case.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("articles", articles_, writer);
    }
    
    public const int MsgFieldNumber = 263;
    private static readonly SweepDungeonRes defaultInstance = new SweepDungeonRes().MakeReadOnly();
    /// <summary>
    /// A single-entry name table, used to map a named field to its wire tag.
    /// </summary>
    private static readonly string[] _sweepDungeonResFieldNames = new string[] { "articles" };
    /// <summary>
    /// 10 is field 1 shifted left by three, plus wire type 2 for length-delimited data.
    /// </summary>
    private static readonly uint[] _sweepDungeonResFieldTags = new uint[] { 10 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepDungeonRes> Msg;
    
    public const int ArticlesFieldNumber = 1;
    /// <summary>
    /// Created for each instance and frozen by MakeReadOnly; until then the Builder appends to it
    /// directly.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> articles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    
    private int memoizedSerializedSize = -1;
    
    private SweepDungeonRes() { }
    
    public static SweepDungeonRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SweepDungeonRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SweepDungeonRes ThisMessage {
      get { return this; }
    }
    
    static SweepDungeonRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Returns the list itself, not a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
      return articles_[index];
    }
    
    /// <summary>
    /// No field is required, so an empty list counts as initialized. Any Article that is not
    /// initialized makes the whole response uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (Article element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _sweepDungeonResFieldNames;
      // An empty list writes nothing, so an empty response serializes to zero bytes.
      if (articles_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], articles_);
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
    /// Each article costs a one-byte tag, a varint length and its own serialized size. For example,
    /// an article whose body is 4 bytes adds 1 + 1 + 4 = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (Article element in ArticlesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The XOR over articles ignores their order, while Equals compares them position by position.
    /// Lists that Equals treats as equal therefore still hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(Article i in articles_)
      hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both lists must have the same length and equal articles at each index.
    /// </summary>
    public override bool Equals(object obj) {
      SweepDungeonRes other = obj as SweepDungeonRes;
      if (other == null) return false;
      if(articles_.Count != other.articles_.Count) return false;
      for (int ix=0; ix<articles_.Count; ix++)
        if(!articles_[ix].Equals(other.articles_[ix])) return false;
      return true;
    }
    
    public static SweepDungeonRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SweepDungeonRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepDungeonRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the list so that the built message cannot be changed through ArticlesList.
    /// </summary>
    private SweepDungeonRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(SweepDungeonRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SweepDungeonRes, Builder> {
      private bool resultIsReadOnly;
      private SweepDungeonRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing the default instance and its empty list; nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepDungeonRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. A shared or built result is replaced by a new instance with its own
      /// empty list, and MergeFrom then copies the old articles into it.
      /// </summary>
      private SweepDungeonRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepDungeonRes original = result;
          result = new SweepDungeonRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepDungeonRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default, dropping all articles without touching any message built
      /// earlier.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders. A private result is copied through
      /// MergeFrom so that the clone gets its own list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SweepDungeonRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepDungeonRes.DefaultInstance; }
      }
      
      /// <summary>
      /// The first call after a change freezes the list through MakeReadOnly. Later calls without
      /// further changes return the same instance.
      /// </summary>
      public override SweepDungeonRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepDungeonRes) {
          return MergeFrom((SweepDungeonRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields merge by appending. For example, merging a response with two articles into
      /// one with three leaves five, in that order.
      /// </summary>
      public override Builder MergeFrom(SweepDungeonRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepDungeonRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.articles_.Count != 0) {
          result.articles_.Add(other.articles_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Called once up front because the article case appends straight into result's list.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Only "articles" is a known name, and it maps to tag 10; any other name goes to
          // unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepDungeonResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepDungeonResFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Uses Article.DefaultInstance as the prototype and appends the parsed articles to
              // the list. Repeated occurrences of tag 10 build up the list in stream order.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so that the returned list belongs to this builder's private result.
      /// Edits made through it never reach a message that was already built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
        get { return PrepareBuilder().articles_; }
      }
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, so querying a builder does not copy
      /// anything.
      /// </summary>
      public int ArticlesCount {
        get { return result.ArticlesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
        return result.GetArticles(index);
      }
      /// <summary>
      /// Rejects a null, then replaces the entry at the given index in the builder's private list.
      /// </summary>
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder argument is built at call time, so edits made to it afterwards are not seen in
      /// this list.
      /// </summary>
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddArticles(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_.Add(value);
        return this;
      }
      public Builder AddArticles(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values to the end of the list, after any articles already present.
      /// </summary>
      public Builder AddRangeArticles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.articles_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private copy; a message built earlier keeps its articles.
      /// </summary>
      public Builder ClearArticles() {
        PrepareBuilder();
        result.articles_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
