/*
 * Defines a message that carries one required IdCountPair in field 1, together with a Builder that
 * creates and edits such messages. The Builder shares a read-only message until its first change,
 * then copies it through PrepareBuilder, so the message it started from is not altered. Every
 * ParseFrom overload creates a Builder, feeds the input through MergeFrom(ICodedInputStream) and
 * finishes with BuildParsed. Writing computes the encoded size once and caches it, then emits
 * field 1 as a length-delimited sub-message when it is present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HollywoodItemArticle : pb::GeneratedMessageLite<HollywoodItemArticle, HollywoodItemArticle.Builder> {
    private HollywoodItemArticle() { }
    
    
    /// <summary>
    /// The empty message, with hasItem false; new and cleared builders point at it rather than
    /// allocating.
    /// </summary>
    private static readonly HollywoodItemArticle defaultInstance = new HollywoodItemArticle().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array, so the name at index i maps to the tag at index i;
    /// Array.BinarySearch in MergeFrom needs these names in ordinal order.
    /// </summary>
    private static readonly string[] _hollywoodItemArticleFieldNames = new string[] { "item" };
    /// <summary>
    /// 10 is field number 1 shifted left three bits and combined with wire type 2, the
    /// length-delimited type, so (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _hollywoodItemArticleFieldTags = new uint[] { 10 };
    public static HollywoodItemArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override HollywoodItemArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HollywoodItemArticle ThisMessage {
      get { return this; }
    }

	public const int ItemFieldNumber = 1;
    /// <summary>
    /// Whenever hasItem is true, item_ is non-null, because every builder setter rejects null;
    /// Equals depends on this.
    /// </summary>
    private bool hasItem;
    private global::com.zenvovex.px.protocol.protobuf.IdCountPair item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair Item {
      // Returns the empty pair when the field is unset, so callers never get null; HasItem is the
      // only way to tell an absent item from an empty one.
      get { return item_ ?? global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance; }
    }
    
    /// <summary>
    /// The item is required, so this is false when it is absent and also when the nested pair is
    /// itself incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItem) return false;
        if (!Item.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _hollywoodItemArticleFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once computed, the value is reused by every
    /// later call.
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
      if (hasItem) {
        // The size counts the tag byte, a varint length and the nested body, so a 4-byte pair
        // gives 1 + 1 + 4 = 6.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle> Atc;
    static HollywoodItemArticle() {
      // Reading PBArticle.Descriptor makes that type run its static initialization before this
      // type is used; the comparison's result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
    public const int AtcFieldNumber = 109;
    public override int GetHashCode() {
      // The item's hash is XORed in only when the item is present, so an absent item and an empty
      // one can hash differently.
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= Item.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      HollywoodItemArticle other = obj as HollywoodItemArticle;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes item_ rather than Item, so an absent field reaches PrintField as null together with
      // a false flag.
      PrintField("item", hasItem, item_, writer);
    }
    
    
    #region Static methods
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload differs only in input source and extension
    /// registry; all of them build a new message rather than merging into an existing one.
    /// </summary>
    public static HollywoodItemArticle ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HollywoodItemArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HollywoodItemArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HollywoodItemArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance without copying anything; read-only state is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private HollywoodItemArticle MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HollywoodItemArticle prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<HollywoodItemArticle, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message), which means it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private HollywoodItemArticle result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HollywoodItemArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the first change swaps in a fresh message and copies the shared one into
      /// it, so CreateBuilder(msg).SetItem(x) leaves msg unchanged.
      /// </summary>
      private HollywoodItemArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          HollywoodItemArticle original = result;
          result = new HollywoodItemArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override HollywoodItemArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default, without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, while a result still being edited has
        // to be copied so the two builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override HollywoodItemArticle DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.DefaultInstance; }
      }
      
      public override HollywoodItemArticle BuildPartial() {
        // Marks the result read-only before handing it out, so any later change on this builder
        // copies first and the returned message stays as it was.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HollywoodItemArticle) {
          return MergeFrom((HollywoodItemArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(HollywoodItemArticle other) {
        // Reference check only: merging the shared empty message changes nothing, so it is skipped
        // without a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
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
          // Input keyed by field name instead of number reports tag 0 with a name; a known name is
          // turned into its tag, and an unknown one goes to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_hollywoodItemArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _hollywoodItemArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0:
              // Tag 0 without a usable name is invalid, because field number 0 does not exist.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder();
              // If field 1 appears more than once, each later occurrence is merged into the
              // earlier one instead of replacing it.
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigns through the Builder's Item setter, which calls SetItem.
              Item = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
       
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        // Rejecting null keeps the rule that hasItem implies a non-null item_.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Stores the built pair, not the builder itself.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A non-empty existing pair is merged field by field with value; an absent or empty pair
        // is simply replaced by value.
        if (result.hasItem &&
            result.item_ != global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance) {
            result.item_ = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // With item_ null, the Item getter falls back to the empty pair.
        result.item_ = null;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
