/*
 * Holds a sweep-story reply with required exp, heroExp, gold and date integers and a repeated list
 * of Article messages, and converts it to and from the protocol buffer wire format. Instances are
 * immutable once built, so the nested Builder edits a private copy and freezes it on build.
 * Parsing goes through Builder.MergeFrom, which fills the copy's fields and flags directly;
 * ParseFrom then builds the result. Serialization first computes and caches the size, then writes
 * each present field in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SweepStoryRes : pb::GeneratedMessageLite<SweepStoryRes, SweepStoryRes.Builder> {
    private SweepStoryRes() { }
    /// <summary>
    /// Shared empty instance whose article list is frozen, so builders can point at it until their
    /// first edit.
    /// </summary>
    private static readonly SweepStoryRes defaultInstance = new SweepStoryRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted by ordinal order so MergeFrom can binary-search them, and each name's wire
    /// tag sits at the same index in the next array, e.g. "exp" at index 2 maps to tag 8.
    /// </summary>
    private static readonly string[] _sweepStoryResFieldNames = new string[] { "articles", "date", "exp", "gold", "heroExp" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type: exp is 1&lt;&lt;3|0 = 8
    /// (varint), articles is 4&lt;&lt;3|2 = 34 (length-delimited).
    /// </summary>
    private static readonly uint[] _sweepStoryResFieldTags = new uint[] { 34, 40, 8, 24, 16 };
    public static SweepStoryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SweepStoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SweepStoryRes ThisMessage {
      get { return this; }
    }
    
    public const int MsgFieldNumber = 243;
    /// <summary>
    /// Extension on the Message type under field number 243, through which this reply can be
    /// carried inside a Message.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepStoryRes> Msg;
    public const int ExpFieldNumber = 1;
    /// <summary>
    /// Each scalar field pairs a presence flag with its value; the flag, not a nonzero value,
    /// decides whether the field is written, hashed or compared.
    /// </summary>
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public const int HeroExpFieldNumber = 2;
    private bool hasHeroExp;
    private int heroExp_;
    public bool HasHeroExp {
      get { return hasHeroExp; }
    }
    public int HeroExp {
      get { return heroExp_; }
    }
    
    public const int GoldFieldNumber = 3;
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public const int ArticlesFieldNumber = 4;
    /// <summary>
    /// Kept as a PopsicleList so MakeReadOnly can freeze it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> articles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
      get { return articles_; }
    }
    public int ArticlesCount {
      get { return articles_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
      return articles_[index];
    }
    
    public const int DateFieldNumber = 5;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    /// <summary>
    /// All four scalar fields are required, and every nested Article must itself be initialized; an
    /// empty article list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasExp) return false;
        if (!hasHeroExp) return false;
        if (!hasGold) return false;
        if (!hasDate) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ArticlesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before any bytes are written.
      CalcSerializedSize();
      // Names are passed with each write and are picked from the sorted array by index, e.g. index
      // 4 is "heroExp" for field 2.
      string[] field_names = _sweepStoryResFieldNames;
      if (hasExp) {
        output.WriteInt32(1, field_names[2], Exp);
      }
      if (hasHeroExp) {
        output.WriteInt32(2, field_names[4], HeroExp);
      }
      if (hasGold) {
        output.WriteInt32(3, field_names[3], Gold);
      }
      // An empty article list writes nothing, so it cannot be told apart from an absent one after
      // a round trip.
      if (articles_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], articles_);
      }
      if (hasDate) {
        output.WriteInt32(5, field_names[1], Date);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; the message is immutable once built, so the first
    /// computed value stays valid.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
      }
      if (hasHeroExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroExp);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Gold);
      }
      // Each article adds its own tag, a length prefix and its encoded body.
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ArticlesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so absent fields leave the
      // hash unchanged.
      int hash = GetType().GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasHeroExp) hash ^= heroExp_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      // XOR makes the hash ignore article order, while Equals still compares articles position by
      // position.
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in articles_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and present values match;
    /// values behind a cleared flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      SweepStoryRes other = obj as SweepStoryRes;
      if (other == null) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasHeroExp != other.hasHeroExp || (hasHeroExp && !heroExp_.Equals(other.heroExp_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      // Lists of different length differ at once, before any element is compared.
      if(articles_.Count != other.articles_.Count) return false;
      for(int ix=0; ix < articles_.Count; ix++)
        if(!articles_[ix].Equals(other.articles_[ix])) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order; the presence flag tells PrintField whether a scalar
    /// is set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("exp", hasExp, exp_, writer);
      PrintField("heroExp", hasHeroExp, heroExp_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("articles", articles_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    
    #region Static Methods
    
    /// <summary>
    /// Each overload merges the input into a fresh builder and builds the parsed message from it.
    /// </summary>
    public static SweepStoryRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on one stream.
    /// </summary>
    public static SweepStoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SweepStoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SweepStoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the article list in place and returns the same instance.
    /// </summary>
    private SweepStoryRes MakeReadOnly() {
      articles_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SweepStoryRes prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SweepStoryRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepStoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private SweepStoryRes result;
      
      /// <summary>
      /// On the first edit after creation, Clear or BuildPartial, replaces the shared frozen
      /// message with a new one and merges the old values into it; later calls return the same
      /// writable copy.
      /// </summary>
      private SweepStoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepStoryRes original = result;
          result = new SweepStoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepStoryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default instance, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders; a writable one is copied through MergeFrom
      /// so later edits on either builder don't affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SweepStoryRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepStoryRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result frozen and returns it without checking required fields; the next edit on this
      /// builder makes a fresh copy, so the returned message stays unchanged.
      /// </summary>
      public override SweepStoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepStoryRes) {
          return MergeFrom((SweepStoryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values, unset ones are kept, and articles
      /// are appended rather than replaced; e.g. merging gold 5 into gold 3 gives 5, and merging
      /// two articles into one gives three.
      /// </summary>
      public override Builder MergeFrom(SweepStoryRes other) {
        // Merging the empty default changes nothing, so the copy is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepStoryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasHeroExp) {
          HeroExp = other.HeroExp;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.articles_.Count != 0) {
          result.articles_.Add(other.articles_);
        }
        if (other.HasDate) {
          Date = other.Date;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left, storing each known field straight into the
      /// writable result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a name-keyed input, so the name is mapped to
          // its wire tag; unknown names are handed to the unknown-field handler and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepStoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepStoryResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a usable name is invalid and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 16: {
              result.hasHeroExp = input.ReadInt32(ref result.heroExp_);
              break;
            }
            case 24: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 34: {
              // Appends the parsed articles, so articles already in the builder are kept.
              input.ReadMessageArray(tag, field_name, result.articles_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the stored value to zero, so the field is no longer written and
      /// the message fails IsInitialized until it is set again.
      /// </summary>
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasHeroExp {
        get { return result.hasHeroExp; }
      }
      public int HeroExp {
        get { return result.HeroExp; }
        set { SetHeroExp(value); }
      }
      public Builder SetHeroExp(int value) {
        PrepareBuilder();
        result.hasHeroExp = true;
        result.heroExp_ = value;
        return this;
      }
      public Builder ClearHeroExp() {
        PrepareBuilder();
        result.hasHeroExp = false;
        result.heroExp_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the list handed out is the builder's writable copy and not
      /// a frozen shared one.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> ArticlesList {
        get { return PrepareBuilder().articles_; }
      }
      public int ArticlesCount {
        // Reads without copying, since counting does not change the message.
        get { return result.ArticlesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetArticles(int index) {
        return result.GetArticles(index);
      }
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        // Rejects a null article before PrepareBuilder, so a failed call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.articles_[index] = value;
        return this;
      }
      public Builder SetArticles(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the given builder at call time; later changes to that builder do not reach this
        // list.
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
      public Builder AddRangeArticles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        // Appends every item of values after the existing articles.
        result.articles_.Add(values);
        return this;
      }
      public Builder ClearArticles() {
        PrepareBuilder();
        // Empties only this builder's copy; a message built earlier keeps its articles.
        result.articles_.Clear();
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that type's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static SweepStoryRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
