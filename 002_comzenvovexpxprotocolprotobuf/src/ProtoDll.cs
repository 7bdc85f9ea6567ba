/*
 * Defines two lightweight protocol buffer messages with their builders. FreeDrawRes carries one
 * required Article message in field 1, and SingleDrawReq carries one required bool, useGold, in
 * field 1. Each builder keeps a result instance plus a resultIsReadOnly flag, copies that instance
 * on the first write, and hands it out from BuildPartial, after which the next write copies again.
 * Parsing runs from the static ParseFrom overloads through
 * CreateBuilder().MergeFrom(...).BuildParsed(), and writing computes and caches the size before
 * emitting fields. Each type also exposes a Msg extension on Message, with field number 141 or
 * 142.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FreeDrawRes : pb::GeneratedMessageLite<FreeDrawRes, FreeDrawRes.Builder> {
    private FreeDrawRes() { }
    /// <summary>
    /// Shared empty instance; builders test for it by reference and start from it, so it must never
    /// be changed.
    /// </summary>
    private static readonly FreeDrawRes defaultInstance = new FreeDrawRes().MakeReadOnly();
    /// <summary>
    /// Field names must stay sorted because the parser looks them up with a binary search, and each
    /// name lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _freeDrawResFieldNames = new string[] { "article" };
    /// <summary>
    /// Tag 10 is field 1 shifted left by 3, combined with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _freeDrawResFieldTags = new uint[] { 10 };
    public static FreeDrawRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FreeDrawRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FreeDrawRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension of Message that carries this type under field number 141; it is not assigned in
    /// this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.FreeDrawRes> Msg;
    public const int MsgFieldNumber = 141;
    static FreeDrawRes() { 
      // The comparison result is discarded; reading PBMessage.Descriptor only makes PBMessage's
      // static initialization run before this type is used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public const int ArticleFieldNumber = 1;
    private bool hasArticle;
    private global::com.zenvovex.px.protocol.protobuf.Article article_;
    public bool HasArticle {
      get { return hasArticle; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article Article {
      // Never returns null; an unset article reads as Article.DefaultInstance, so use HasArticle
      // to tell absent from empty.
      get { return article_ ?? global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance; }
    }
    
    /// <summary>
    /// The article is required, so the message is complete only when it is present and itself
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasArticle) return false;
        if (!Article.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _freeDrawResFieldNames;
      if (hasArticle) {
        output.WriteMessage(1, field_names[0], Article);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since a message with no fields set has a real size of 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasArticle) {
        // Tag byte plus length prefix plus body; for example, a 5-byte article gives 1 + 1 + 5 =
        // 7.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Article);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // article_ is non-null whenever hasArticle is true, because the builder setters reject null.
      if (hasArticle) hash ^= article_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      FreeDrawRes other = obj as FreeDrawRes;
      if (other == null) return false;
      // Presence is compared first, so two messages that both lack an article are equal without
      // comparing values.
      if (hasArticle != other.hasArticle || (hasArticle && !article_.Equals(other.article_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("article", hasArticle, article_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload uses a fresh builder, merges the input, and finishes with
    /// BuildParsed.
    /// </summary>
    public static FreeDrawRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and consume only that many bytes of the
    /// stream.
    /// </summary>
    public static FreeDrawRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static FreeDrawRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static FreeDrawRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same object without freezing it; read-only state is tracked only by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private FreeDrawRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, which copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FreeDrawRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<FreeDrawRes, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private FreeDrawRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.zenvovex.px.protocol.protobuf.FreeDrawRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FreeDrawRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: makes a new empty instance and merges the old one into it. Because the
      /// flag is cleared first, the nested MergeFrom call to PrepareBuilder does not copy again,
      /// and merging the default instance returns at once.
      /// </summary>
      private FreeDrawRes PrepareBuilder() {
        if (resultIsReadOnly) {
          FreeDrawRes original = result;
          result = new FreeDrawRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FreeDrawRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.zenvovex.px.protocol.protobuf.FreeDrawRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is copied field by field so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override FreeDrawRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.FreeDrawRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next setter copy, so the returned
      /// message is not changed by later builder calls.
      /// </summary>
      public override FreeDrawRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is FreeDrawRes) {
          return MergeFrom((FreeDrawRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(FreeDrawRes other) {
        // Reference test only: merging the shared empty default is skipped, but another empty
        // instance still triggers a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.FreeDrawRes.DefaultInstance) return this;
        PrepareBuilder();
        // Merges into any existing article instead of replacing it.
        if (other.HasArticle) {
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
        // Reads tags until ReadTag reports the end of the input.
        while (input.ReadTag(out tag, out field_name)) {
          // When the stream gives a field name in place of a numeric tag, the name is mapped
          // through the sorted tables: "article" is at index 0, so the tag becomes 10. Unknown
          // names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_freeDrawResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _freeDrawResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no field name is not valid and stops the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A new sub-builder is seeded with any article already read, so repeated occurrences
              // of field 1 merge together.
              com.zenvovex.px.protocol.protobuf.Article.Builder subBuilder = com.zenvovex.px.protocol.protobuf.Article.CreateBuilder();
              if (result.hasArticle) {
                subBuilder.MergeFrom(Article);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial lets an incomplete nested article through; completeness is checked
              // later through IsInitialized.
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
      public com.zenvovex.px.protocol.protobuf.Article Article {
        get { return result.Article; }
        set { SetArticle(value); }
      }
      public Builder SetArticle(com.zenvovex.px.protocol.protobuf.Article value) {
        // Rejecting null keeps the rule that hasArticle implies a non-null article_.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArticle = true;
        result.article_ = value;
        return this;
      }
      public Builder SetArticle(com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArticle = true;
        // Stores the built message, not the builder itself.
        result.article_ = builderForValue.Build();
        return this;
      }
      public Builder MergeArticle(com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default article is combined with value through a builder; otherwise
        // value is stored as is.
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
        // After clearing, the getter falls back to Article.DefaultInstance.
        result.article_ = null;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SingleDrawReq : pb::GeneratedMessageLite<SingleDrawReq, SingleDrawReq.Builder> {
    private SingleDrawReq() { }
    /// <summary>
    /// Shared empty instance; builders test for it by reference and start from it.
    /// </summary>
    private static readonly SingleDrawReq defaultInstance = new SingleDrawReq().MakeReadOnly();
    private static readonly string[] _singleDrawReqFieldNames = new string[] { "useGold" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _singleDrawReqFieldTags = new uint[] { 8 };
    public static SingleDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SingleDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SingleDrawReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Extension of Message that carries this type under field number 142; it is not assigned in
    /// this class.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SingleDrawReq> Msg;
    public const int MsgFieldNumber = 142;
    static SingleDrawReq() { 
      // The comparison result is discarded; reading PBMessage.Descriptor only makes PBMessage's
      // static initialization run first.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public const int UseGoldFieldNumber = 1;
    private bool hasUseGold;
    private bool useGold_;
    public bool HasUseGold {
      get { return hasUseGold; }
    }
    public bool UseGold {
      get { return useGold_; }
    }
    
    /// <summary>
    /// useGold is required, so a message that never set it, even to false, is incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUseGold) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _singleDrawReqFieldNames;
      if (hasUseGold) {
        output.WriteBool(1, field_names[0], UseGold);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUseGold) {
        // A bool field with tag 8 takes 2 bytes: one tag byte and one value byte.
        size += pb::CodedOutputStream.ComputeBoolSize(1, UseGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUseGold) hash ^= useGold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SingleDrawReq other = obj as SingleDrawReq;
      if (other == null) return false;
      // Presence is compared first, so an unset value never equals an explicit false.
      if (hasUseGold != other.hasUseGold || (hasUseGold && !useGold_.Equals(other.useGold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("useGold", hasUseGold, useGold_, writer);
    }
    
    public static SingleDrawReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SingleDrawReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SingleDrawReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SingleDrawReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same object; read-only state is tracked only by the builder's flag.
    /// </summary>
    private SingleDrawReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SingleDrawReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SingleDrawReq, Builder> {
      private bool resultIsReadOnly;
      private SingleDrawReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.zenvovex.px.protocol.protobuf.SingleDrawReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SingleDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step as in FreeDrawRes.Builder: clears the flag before merging the old
      /// instance, so the nested call does not copy again.
      /// </summary>
      private SingleDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          SingleDrawReq original = result;
          result = new SingleDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SingleDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::com.zenvovex.px.protocol.protobuf.SingleDrawReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SingleDrawReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SingleDrawReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized; setting the flag protects the returned message from later
      /// builder writes.
      /// </summary>
      public override SingleDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SingleDrawReq) {
          return MergeFrom((SingleDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SingleDrawReq other) {
        // Reference test only: the shared default is skipped, but another empty instance still
        // triggers a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.SingleDrawReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUseGold) {
          // Copies the value even when it is false, because presence is tracked separately from
          // the value.
          UseGold = other.UseGold;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_singleDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _singleDrawReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
              // ReadBool stores the value through the ref argument, and its return value sets the
              // presence flag.
              result.hasUseGold = input.ReadBool(ref result.useGold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUseGold {
        get { return result.hasUseGold; }
      }
      public bool UseGold {
        get { return result.UseGold; }
        set { SetUseGold(value); }
      }
      /// <summary>
      /// A bool cannot be null, so unlike SetArticle there is no null check; any call marks the
      /// field present.
      /// </summary>
      public Builder SetUseGold(bool value) {
        PrepareBuilder();
        result.hasUseGold = true;
        result.useGold_ = value;
        return this;
      }
      public Builder ClearUseGold() {
        PrepareBuilder();
        result.hasUseGold = false;
        // Resets the value to false as well as clearing presence, so a cleared message matches the
        // default instance.
        result.useGold_ = false;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
