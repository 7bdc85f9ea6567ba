/*
 * Holds a repeated list of Article messages and converts it to and from the protocol buffer wire
 * format. Through Msg it also rides inside a Message as an extension at field number 145. Messages
 * are changed only through the nested Builder, which shares an existing instance until its first
 * edit and then copies it. BuildPartial freezes the list so the result stays fixed. The static
 * ParseFrom overloads feed their input through a fresh Builder and BuildParsed. The serialized
 * size is computed once and cached for WriteTo and SerializedSize.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MultiDrawRes : pb::GeneratedMessageLite<MultiDrawRes, MultiDrawRes.Builder> {
    /// <summary>
    /// Shared empty instance with a frozen empty list. Builders start from it, and MergeFrom skips
    /// it by reference.
    /// </summary>
    private static readonly MultiDrawRes defaultInstance = new MultiDrawRes().MakeReadOnly();
    /// <summary>
    /// Field names for readers that report fields by name. The array must stay in ordinal sort
    /// order because MergeFrom searches it with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _multiDrawResFieldNames = new string[] { "articles" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 &lt;&lt; 3 | 2 = 10.
    /// </summary>
    private static readonly uint[] _multiDrawResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number under which a MultiDrawRes sits inside a Message as an extension. As a
    /// length-delimited field it appears on the wire as tag 145 &lt;&lt; 3 | 2 = 1162, and it must
    /// not collide with another extension of Message.
    /// </summary>
    public const int MsgFieldNumber = 145;
    /// <summary>
    /// Extension handle that pairs Message as the container with MultiDrawRes as the value at
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.MultiDrawRes> Msg;

    private MultiDrawRes() { }
    public static MultiDrawRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override MultiDrawRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MultiDrawRes ThisMessage {
      get { return this; }
    }

    public const int ArticlesFieldNumber = 1;
    /// <summary>
    /// MakeReadOnly can freeze this PopsicleList; until then the Builder appends to it in place.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> articles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message it is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    /// <summary>
    /// index must lie between 0 and ArticlesCount - 1, because it goes straight to the list
    /// indexer.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
      return articles_[index];
    }

    /// <summary>
    /// With no required field of its own, an empty list counts as initialized. Any uninitialized
    /// Article makes this false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Each Article is written as a separate tag-10 record in list order, and an empty list writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _multiDrawResFieldNames;
      if (articles_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], articles_);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Each element costs one tag byte, the varint of its length and its bytes. Three 10-byte
    /// Articles give 3 × (1 + 1 + 10) = 36, and one 130-byte Article gives 1 + 2 + 130 = 133. The
    /// sum is stored and returned from then on.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ArticlesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of element hashes ignores order, and a pair of equal elements cancels out. Equal hashes
    /// therefore do not imply Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in articles_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Requires equal length and pairwise Equals in order, so [a, b] differs from [b, a].
    /// </summary>
    public override bool Equals(object obj) {
      MultiDrawRes other = obj as MultiDrawRes;
      if (other == null) return false;
      if (articles_.Count != other.articles_.Count) return false;
      for (int ix = 0; ix < articles_.Count; ix++)
        if (!articles_[ix].Equals(other.articles_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("articles", articles_, writer);
    }

    public static MultiDrawRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MultiDrawRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MultiDrawRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static MultiDrawRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list keeps a built message from changing. The Builder copies before any later
    /// edit.
    /// </summary>
    private MultiDrawRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MultiDrawRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<MultiDrawRes, Builder> {
      /// <summary>
      /// When true, result is shared (DefaultInstance, a prototype, or a built message) and must be
      /// copied before editing.
      /// </summary>
      private bool resultIsReadOnly;
      private MultiDrawRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MultiDrawRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a new MultiDrawRes with its own empty list receives the original's articles
      /// through MergeFrom, so the frozen shared list is left alone. The flag is cleared first
      /// because MergeFrom calls PrepareBuilder again and would otherwise copy without end.
      /// </summary>
      private MultiDrawRes PrepareBuilder() {
        if (resultIsReadOnly) {
          MultiDrawRes original = result;
          result = new MultiDrawRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override MultiDrawRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared empty instance without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again. An edited one is copied so the two builders never write
      /// to one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override MultiDrawRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MultiDrawRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the list and marks result shared. The next edit on this builder copies, leaving
      /// the returned message as it was.
      /// </summary>
      public override MultiDrawRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MultiDrawRes) {
          return MergeFrom((MultiDrawRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's articles after the current ones, so 4 here and 1 in other gives 5. Merging
      /// DefaultInstance returns before PrepareBuilder and so forces no copy.
      /// </summary>
      public override Builder MergeFrom(MultiDrawRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.MultiDrawRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.articles_.Count != 0) {
          result.articles_.Add(other.articles_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag reports the end of input. Named fields come with tag 0 and are mapped
      /// to their tag through the arrays, while unknown names and unknown tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_multiDrawResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _multiDrawResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the articles read for this tag, each parsed against
              // Article.DefaultInstance. Any articles already in the builder stay in front.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Copies a shared result first and then returns the live list, so edits made through it
      /// change this builder's result directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
        get { return PrepareBuilder().articles_; }
      }
      /// <summary>
      /// Read accessors use result as it stands and never trigger the copy.
      /// </summary>
      public int ArticlesCount {
        get { return result.ArticlesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
        return result.GetArticles(index);
      }
      /// <summary>
      /// Replaces an existing element, so index must be below ArticlesCount. A null value is
      /// rejected before any copy is made.
      /// </summary>
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at the time of the call and stores the resulting message.
      /// </summary>
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.articles_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one Article at the end after rejecting null.
      /// </summary>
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
      /// Appends every item of values in order.
      /// </summary>
      public Builder AddRangeArticles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.articles_.Add(values);
        return this;
      }
      /// <summary>
      /// After clearing, Build gives a message that equals DefaultInstance but is a different
      /// object.
      /// </summary>
      public Builder ClearArticles() {
        PrepareBuilder();
        result.articles_.Clear();
        return this;
      }

    }
    static MultiDrawRes() {
      // Reading PBMessage.Descriptor makes the runtime run that class's static initialization
      // before MultiDrawRes is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
