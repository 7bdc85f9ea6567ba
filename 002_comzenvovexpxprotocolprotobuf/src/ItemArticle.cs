/*
 * Wraps one optional nested Item in an immutable protobuf-lite message and declares Atc, an
 * extension of Article with field number 108 whose value type is ItemArticle. The Builder follows
 * the same copy-on-write scheme as the other messages, but the nested field is merged rather than
 * replaced. This happens in three places: when an ItemArticle is merged in, when field 1 appears
 * more than once in a stream, and through MergeItem. Reading Item never yields null, because an
 * absent Item reads as Item.DefaultInstance.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ItemArticle : pb::GeneratedMessageLite<ItemArticle, ItemArticle.Builder> {
    private static readonly ItemArticle defaultInstance = new ItemArticle().MakeReadOnly();
    private static readonly string[] _itemArticleFieldNames = new string[] { "item" };
    /// <summary>
    /// One name, so the binary search in MergeFrom trivially works. Tag 10 is field 1 with wire
    /// type 2, which is length-delimited, as embedded messages are.
    /// </summary>
    private static readonly uint[] _itemArticleFieldTags = new uint[] { 10 };
    public const int AtcFieldNumber = 108;
    /// <summary>
    /// Extension handle typed Article to ItemArticle. Its number is AtcFieldNumber, 108.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.ItemArticle> Atc;

    private ItemArticle() { }
    public static ItemArticle DefaultInstance {
      get { return defaultInstance; }
    }
    public override ItemArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ItemArticle ThisMessage {
      get { return this; }
    }

    public const int ItemFieldNumber = 1;
    private bool hasItem;
    /// <summary>
    /// Null until set. ClearItem puts null back, and the Item property hides that by falling back
    /// to the default instance.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Item item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Item Item {
      get { return item_ ?? global::com.zenvovex.px.protocol.protobuf.Item.DefaultInstance; }
    }

    /// <summary>
    /// Checks the nested Item only when it is present, so an absent Item never makes the article
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first, then writes the nested Item as a length-delimited message only
    /// when hasItem is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _itemArticleFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
      }
    }

    /// <summary>
    /// -1 marks an uncomputed size, since an article without Item has size 0.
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
    /// The nested message costs a tag byte, a length varint and its own size. For Item{Count=7},
    /// that is 1+1+2=4 bytes. The total is cached and never reset.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// item_ is read only when hasItem is true. Every path that sets the flag also stores a
    /// non-null Item.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match, and present Items are compared with Item.Equals, which looks at their
    /// fields.
    /// </summary>
    public override bool Equals(object obj) {
      ItemArticle other = obj as ItemArticle;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
    }

    /// <summary>
    /// Every overload builds through a new Builder and BuildParsed. The delimited overloads expect
    /// a length prefix before the message bytes.
    /// </summary>
    public static ItemArticle ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ItemArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ItemArticle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ItemArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ItemArticle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ItemArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ItemArticle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ItemArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ItemArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ItemArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private ItemArticle MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ItemArticle prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ItemArticle, Builder> {
      /// <summary>
      /// Marks result as possibly shared. Each mutator goes through PrepareBuilder, which copies
      /// before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private ItemArticle result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ItemArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before merging because MergeFrom calls PrepareBuilder and MergeItem
      /// again. The copy then shares the original's Item object, which is itself never changed in
      /// place.
      /// </summary>
      private ItemArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          ItemArticle original = result;
          result = new ItemArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ItemArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is simply shared, while a writable one is copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ItemArticle DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ItemArticle.DefaultInstance; }
      }
      /// <summary>
      /// After this returns, the next mutator copies result, so the ItemArticle already handed out
      /// is not altered.
      /// </summary>
      public override ItemArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ItemArticle) {
          return MergeFrom((ItemArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merges other's Item into the current one instead of replacing it.
      /// </summary>
      public override Builder MergeFrom(ItemArticle other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ItemArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until the input has no more tags. A 0 tag with a name is translated through the name
      /// table, and names not found go to ParseUnknownField. A nameless 0 throws. An end-group tag
      /// returns. Any tag other than 10 is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_itemArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _itemArticleFieldTags[field_ordinal];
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
            case 10: {
              // If an Item is already present, the new bytes are merged on top of it. A stream
              // with field 1 first holding Count=3 and later an Id gives an Item with both.
              global::com.zenvovex.px.protocol.protobuf.Item.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Item.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The assignment goes through SetItem, which also sets hasItem.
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
      public global::com.zenvovex.px.protocol.protobuf.Item Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Rejects null before touching the builder, so an Item that is present is never null.
      /// </summary>
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder immediately, so later changes to that builder do not reach this
      /// article.
      /// </summary>
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With an existing non-default Item, fields present in value override and the rest are kept.
      /// For example, {Id, Count=3} merged with {Count=5} gives {Id, Count=5}. Otherwise value is
      /// stored as is.
      /// </summary>
      public Builder MergeItem(global::com.zenvovex.px.protocol.protobuf.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenvovex.px.protocol.protobuf.Item.DefaultInstance) {
          result.item_ = global::com.zenvovex.px.protocol.protobuf.Item.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Stores null, but the Item getter still returns Item.DefaultInstance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reading PBArticle.Descriptor runs that type's static initialization before ItemArticle is
    /// first used.
    /// </summary>
    static ItemArticle() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
