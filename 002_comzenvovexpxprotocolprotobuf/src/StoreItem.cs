/*
 * Defines two protocol buffer lite message types, each with a builder. StoreItem holds two Article
 * sub-messages under field numbers 1 and 2. OnceStoreItem holds a StoreItem under field 1 and a
 * bool under field 2. A Builder shares an existing instance until its first change, then copies it
 * into a private instance through PrepareBuilder; BuildPartial hands that instance out and marks
 * it shared again. Every static ParseFrom runs a fresh builder's tag loop over the input, and
 * WriteTo emits the present fields in field-number order after caching the size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {

  #region Messages

  /// <summary>
  /// Message with two required Article fields: IsInitialized is true only when both are set and
  /// each Article itself reports initialized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StoreItem : pb::GeneratedMessageLite<StoreItem, StoreItem.Builder> {
    private StoreItem() { }
    /// <summary>
    /// Shared empty instance. It is the Item/Price fallback, the starting point of new builders,
    /// and the reference that merges compare against to skip no-op input.
    /// </summary>
    private static readonly StoreItem defaultInstance = new StoreItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser finds them with
    /// Array.BinarySearch; _storeItemFieldTags is parallel, so entry i of one belongs to entry i of
    /// the other.
    /// </summary>
    private static readonly string[] _storeItemFieldNames = new string[] { "item", "price" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus wire type 2
    /// (length-delimited): 1&lt;&lt;3|2 = 10 for item and 2&lt;&lt;3|2 = 18 for price.
    /// </summary>
    private static readonly uint[] _storeItemFieldTags = new uint[] { 10, 18 };
    public static StoreItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StoreItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StoreItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBStore.Descriptor forces PBStore's static initializer to run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static StoreItem() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBStore.Descriptor, null);
    }
    
    public const int ItemFieldNumber = 1;
    private bool hasItem;
    /// <summary>
    /// Null until a builder sets it and again after ClearItem; hasItem, not nullness, decides
    /// presence for writing, hashing and equality.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Article item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article Item {
      // Never returns null: an unset item reads as Article.DefaultInstance, so callers must use
      // HasItem to tell unset from empty.
      get { return item_ ?? global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance; }
    }
    
    public const int PriceFieldNumber = 2;
    private bool hasPrice;
    private global::com.zenvovex.px.protocol.protobuf.Article price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article Price {
      // Same fallback as Item: an unset price reads as Article.DefaultInstance, so check HasPrice
      // for presence.
      get { return price_ ?? global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance; }
    }
    
    /// <summary>
    /// The flags are checked first, so Item and Price are inspected only when present; each nested
    /// Article must then be initialized too.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItem) return false;
        if (!hasPrice) return false;
        if (!Item.IsInitialized) return false;
        if (!Price.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before any field is written; absent fields
    /// are skipped entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _storeItemFieldNames;
      if (hasItem) {
        // The names are in sorted order, which for these two names matches field numbers, so index
        // 0 is item and index 1 is price.
        output.WriteMessage(1, field_names[0], Item);
      }
      if (hasPrice) {
        output.WriteMessage(2, field_names[1], Price);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so it can never be mistaken for a
    /// cached result.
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
    /// Sums tag, length prefix and body for each present sub-message. For example, an item holding
    /// an empty Article costs 2 bytes (tag 10 plus a length of 0), and a message with no fields set
    /// has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Price);
      }
      // Cached on the instance, so later SerializedSize and WriteTo calls reuse it without walking
      // the sub-messages again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash, then XORs in each present field. item_ and price_ are non-null
    /// whenever their flags are set, because every setter rejects null.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if the same fields are present and each present pair of Articles
    /// is equal; values of absent fields are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      StoreItem other = obj as StoreItem;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag along so PrintField can leave out unset fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
      PrintField("price", hasPrice, price_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a new empty builder, a merge of the whole input,
    /// then BuildParsed to produce the message.
    /// </summary>
    public static StoreItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static StoreItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static StoreItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static StoreItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static StoreItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static StoreItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first and then only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static StoreItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static StoreItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static StoreItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static StoreItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status lives only in the builder's
    /// resultIsReadOnly flag, which stops that builder from writing to a message it has handed out.
    /// </summary>
    private StoreItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder starts from this instance without copying; the copy happens on the builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoreItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be a shared instance: the
    /// default, a prototype, or one already returned by BuildPartial. PrepareBuilder must run
    /// before any write to result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StoreItem, Builder> {
      private bool resultIsReadOnly;
      private StoreItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Begins on the shared default instance, so a builder built without changes allocates no
        // message.
        result = StoreItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoreItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write after a shared phase, swaps in a new private message and copies the old
      /// contents into it. The flag is cleared before MergeFrom because MergeFrom and the setters
      /// call PrepareBuilder; with the flag still set, they would start this copy again and again.
      /// </summary>
      private StoreItem PrepareBuilder() {
        if (resultIsReadOnly) {
          StoreItem original = result;
          result = new StoreItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads the current result directly, without forcing a copy, since checking does not
        // change it.
        get { return result.IsInitialized;}
      }
      
      /// <summary>
      /// Base-class code that asks for the message being built gets a private copy, so it may write
      /// to it.
      /// </summary>
      protected override StoreItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default; no new instance is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = StoreItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A private one is copied through
      /// MergeFrom, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StoreItem DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoreItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it without checking IsInitialized. Any later change on
      /// this builder copies first, so the returned message keeps its contents.
      /// </summary>
      public override StoreItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoreItem) {
          return MergeFrom((StoreItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op, caught by reference equality. Present
      /// sub-messages are merged into existing ones through MergeItem and MergePrice, not replaced.
      /// </summary>
      public override Builder MergeFrom(StoreItem other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.StoreItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasPrice) {
          MergePrice(other.Price);
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left. A tag of 0 that comes with a field name
      /// means the input carries named fields: the name is mapped to its wire tag by binary search,
      /// and an unknown name is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storeItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storeItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never a valid field and ends parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so control
              // returns to the caller; other unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // An item seen again is merged into the one already read rather than replacing it:
              // the existing value seeds the sub-builder before the new bytes are read.
              global::com.zenvovex.px.protocol.protobuf.Article.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Item setter goes through SetItem, which marks the field present.
              Item = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Price follows the same merge-on-repeat rule as item.
              global::com.zenvovex.px.protocol.protobuf.Article.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder();
              if (result.hasPrice) {
                subBuilder.MergeFrom(Price);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Price = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read through result, so they see the shared instance until the first
      /// change.
      /// </summary>
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Rejects null, then replaces any existing item outright; MergeItem, by contrast, combines
      /// fields.
      /// </summary>
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder once and stores what it returns.
      /// </summary>
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If an item is present and is not the shared empty instance, a fresh Article builder seeded
      /// with the current one merges in the new value. Otherwise the new value is stored as is.
      /// Either way the field ends up present.
      /// </summary>
      public Builder MergeItem(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance) {
            result.item_ = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Resets item_ to null along with the flag, so the Item getter falls back to
      /// Article.DefaultInstance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      /// <summary>
      /// The price setters and MergePrice mirror the item ones exactly, including the null checks.
      /// </summary>
      public Builder SetPrice(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder SetPrice(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = builderForValue.Build();
        return this;
      }
      public Builder MergePrice(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPrice &&
            result.price_ != global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance) {
            result.price_ = global::com.zenvovex.px.protocol.protobuf.Article.CreateBuilder(result.price_).MergeFrom(value).BuildPartial();
        } else {
          result.price_ = value;
        }
        result.hasPrice = true;
        return this;
      }
      /// <summary>
      /// Clearing price likewise nulls the field, so Price reads as the default Article.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = null;
        return this;
      }
    }
  }
  
  /// <summary>
  /// Message pairing a StoreItem under field 1 with a bool under field 2. IsInitialized requires
  /// both, and requires the StoreItem to be initialized in turn.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OnceStoreItem : pb::GeneratedMessageLite<OnceStoreItem, OnceStoreItem.Builder> {
    private OnceStoreItem() { }
    private static readonly OnceStoreItem defaultInstance = new OnceStoreItem().MakeReadOnly();
    /// <summary>
    /// Sorted for binary search, so bought comes before item even though item has the lower field
    /// number; the tag array follows the same order.
    /// </summary>
    private static readonly string[] _onceStoreItemFieldNames = new string[] { "bought", "item" };
    /// <summary>
    /// 16 is field 2 with wire type 0 (varint) for the bool, and 10 is field 1 length-delimited for
    /// the StoreItem.
    /// </summary>
    private static readonly uint[] _onceStoreItemFieldTags = new uint[] { 16, 10 };
    public static OnceStoreItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override OnceStoreItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override OnceStoreItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Same PBStore initialization trigger as in StoreItem.
    /// </summary>
    static OnceStoreItem() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBStore.Descriptor, null);
    }
    
    public const int ItemFieldNumber = 1;
    private bool hasItem;
    private global::com.zenvovex.px.protocol.protobuf.StoreItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenvovex.px.protocol.protobuf.StoreItem Item {
      get { return item_ ?? global::com.zenvovex.px.protocol.protobuf.StoreItem.DefaultInstance; }
    }
    
    public const int BoughtFieldNumber = 2;
    private bool hasBought;
    /// <summary>
    /// False when unset, so Bought alone cannot tell unset from false; HasBought can.
    /// </summary>
    private bool bought_;
    public bool HasBought {
      get { return hasBought; }
    }
    public bool Bought {
      get { return bought_; }
    }
    
    /// <summary>
    /// A present bool needs no nested check, unlike the StoreItem.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasItem) return false;
        if (!hasBought) return false;
        if (!Item.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _onceStoreItemFieldNames;
      if (hasItem) {
        // Because the names are sorted, item sits at index 1 and bought at index 0, while output
        // still follows field number: item first, then bought.
        output.WriteMessage(1, field_names[1], Item);
      }
      if (hasBought) {
        output.WriteBool(2, field_names[0], Bought);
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
    
    /// <summary>
    /// A present bool always costs 2 bytes, one for tag 16 and one for the value. For example,
    /// bought set plus an item holding an empty StoreItem gives 2 + 2 = 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasBought) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Bought);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      // Equals and this hash both look only at present fields, so equal messages get equal hashes.
      if (hasBought) hash ^= bought_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      OnceStoreItem other = obj as OnceStoreItem;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasBought != other.hasBought || (hasBought && !bought_.Equals(other.bought_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order, not in the order of the sorted name array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
      PrintField("bought", hasBought, bought_, writer);
    }
    
    public static OnceStoreItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static OnceStoreItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static OnceStoreItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OnceStoreItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private OnceStoreItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OnceStoreItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<OnceStoreItem, Builder> {
      private bool resultIsReadOnly;
      private OnceStoreItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = OnceStoreItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OnceStoreItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as in StoreItem's builder, with the flag cleared before the
      /// copying MergeFrom for the same reason.
      /// </summary>
      private OnceStoreItem PrepareBuilder() {
        if (resultIsReadOnly) {
          OnceStoreItem original = result;
          result = new OnceStoreItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized;}
      }
      
      protected override OnceStoreItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = OnceStoreItem.DefaultInstance;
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
      
      public override OnceStoreItem DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.OnceStoreItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields, then treats it as shared.
      /// </summary>
      public override OnceStoreItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is OnceStoreItem) {
          return MergeFrom((OnceStoreItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The sub-message is merged field by field, but a present bool simply overwrites the current
      /// value.
      /// </summary>
      public override Builder MergeFrom(OnceStoreItem other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.OnceStoreItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasBought) {
          Bought = other.Bought;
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
          // Named input is resolved through the sorted name table, so the name bought maps to tag
          // 16 and item to tag 10.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_onceStoreItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _onceStoreItemFieldTags[field_ordinal];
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
              // As in StoreItem, a repeated item is merged into the one already read.
              global::com.zenvovex.px.protocol.protobuf.StoreItem.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.StoreItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadBool stores the value straight into result.bought_, and its return value
              // becomes the presence flag; a later occurrence of the field overwrites an earlier
              // one.
              result.hasBought = input.ReadBool(ref result.bought_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenvovex.px.protocol.protobuf.StoreItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.StoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenvovex.px.protocol.protobuf.StoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default StoreItem through StoreItem's builder, so its Article
      /// fields are combined in turn by MergeItem and MergePrice.
      /// </summary>
      public Builder MergeItem(global::com.zenvovex.px.protocol.protobuf.StoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenvovex.px.protocol.protobuf.StoreItem.DefaultInstance) {
            result.item_ = global::com.zenvovex.px.protocol.protobuf.StoreItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
      public bool HasBought {
        get { return result.hasBought; }
      }
      public bool Bought {
        get { return result.Bought; }
        set { SetBought(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, which matters because IsInitialized requires
      /// the flag.
      /// </summary>
      public Builder SetBought(bool value) {
        PrepareBuilder();
        result.hasBought = true;
        result.bought_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to false along with the flag, so Bought reads false after clearing.
      /// </summary>
      public Builder ClearBought() {
        PrepareBuilder();
        result.hasBought = false;
        result.bought_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
