/*
 * Defines an immutable protocol-buffer message with two optional fields, a Stores enum and an
 * int32, and a nested copy-on-write Builder that sets them. Parsing always runs through a fresh
 * Builder: ParseFrom feeds the input to the Builder's MergeFrom tag loop, then returns
 * BuildParsed. Serialization runs through WriteTo, which emits only the fields whose has-flag is
 * set, using a cached size. The Builder writes directly into the private fields and has-flags of
 * the message it holds. The static constructor touches PBMessage.Descriptor so that class is
 * initialized before this one is used.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BuyItemReq : pb::GeneratedMessageLite<BuyItemReq, BuyItemReq.Builder> {
    /// <summary>
    /// Shared empty instance: new Builders start out pointing at it, and MergeFrom compares against
    /// it by reference to skip work.
    /// </summary>
    private static readonly BuyItemReq defaultInstance = new BuyItemReq().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so MergeFrom can binary-search a field name; the tag array is
    /// parallel, so "item" at index 0 maps to tag 16 and "store" at index 1 maps to tag 8.
    /// </summary>
    private static readonly string[] _buyItemReqFieldNames = new string[] { "item", "store" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): store is
    /// 1&lt;&lt;3 = 8 and item is 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _buyItemReqFieldTags = new uint[] { 16, 8 };
    public const int MsgFieldNumber = 360;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.BuyItemReq> Msg;

    private BuyItemReq() { }
    public static BuyItemReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override BuyItemReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override BuyItemReq ThisMessage {
      get { return this; }
    }

    public const int StoreFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so a value set explicitly to the default still counts
    /// as present and is written.
    /// </summary>
    private bool hasStore;
    private global::com.zenvovex.px.protocol.protobuf.Stores store_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Stores Store {
      get { return store_; }
    }

    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private int item_ = 0;
    public bool HasItem {
      get { return hasItem; }
    }
    public int Item {
      get { return item_; }
    }

    /// <summary>
    /// No field is required, so every instance reports itself initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _buyItemReqFieldNames;
      if (hasStore) {
        // Index 1 is "store" because the name array is in alphabetical order, not field-number
        // order.
        output.WriteEnum(1, field_names[1], (int) Store, Store);
      }
      if (hasItem) {
        output.WriteInt32(2, field_names[0], Item);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; a real size is zero or more.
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
    /// Example: with store set to an enum value below 128 and item = 300, store takes 2 bytes (one
    /// tag byte, one value byte) and item takes 3 (one tag byte, two varint bytes), so 5. A
    /// negative item takes ten varint bytes, or eleven with its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Store);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present, which keeps it
    /// consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStore) hash ^= store_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      BuyItemReq other = obj as BuyItemReq;
      if (other == null) return false;
      // Presence has to match before values are compared, and values are compared only where both
      // have the field.
      if (hasStore != other.hasStore || (hasStore && !store_.Equals(other.store_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("store", hasStore, store_, writer);
      PrintField("item", hasItem, item_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a new Builder merges
    /// the input, then BuildParsed returns the message.
    /// </summary>
    public static BuyItemReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyItemReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyItemReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BuyItemReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; whether it may still change is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private BuyItemReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BuyItemReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<BuyItemReq, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default, a prototype or a message already
      /// built), so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private BuyItemReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BuyItemReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that runs before every change. The flag is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder itself; with the flag still set, the two would
      /// recurse without end. If original is the default instance, MergeFrom returns at once and
      /// the new blank instance is kept.
      /// </summary>
      private BuyItemReq PrepareBuilder() {
        if (resultIsReadOnly) {
          BuyItemReq original = result;
          result = new BuyItemReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override BuyItemReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default without copying anything; the next change makes a new
      /// instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared by the clone as well; a private one is copied so that the
      /// two Builders never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override BuyItemReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BuyItemReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result as shared, so a later change on this Builder copies it first and the returned
      /// message stays as it was built.
      /// </summary>
      public override BuyItemReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BuyItemReq) {
          return MergeFrom((BuyItemReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(BuyItemReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.BuyItemReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only the fields present in other overwrite this Builder's values; absent fields keep
        // what they had.
        if (other.HasStore) {
          Store = other.Store;
        }
        if (other.HasItem) {
          Item = other.Item;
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
          // A tag of 0 that comes with a field name means the input names its fields; the name is
          // turned into its wire tag, and an unknown name is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_buyItemReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _buyItemReqFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group nested in another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum writes straight into result.store_. When it returns false, the value was
              // not a known Stores member: hasStore is not set here, and the raw value left in
              // unknown is not kept.
              if(input.ReadEnum(ref result.store_, out unknown)) {
                result.hasStore = true;
              }
              break;
            }
            case 16: {
              // The flag takes ReadInt32's result, so hasItem records whether the read succeeded.
              result.hasItem = input.ReadInt32(ref result.item_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasStore {
        get { return result.hasStore; }
      }
      /// <summary>
      /// The getter reads result without copying it; the setter goes through SetStore and therefore
      /// through the copy-on-write step.
      /// </summary>
      public global::com.zenvovex.px.protocol.protobuf.Stores Store {
        get { return result.Store; }
        set { SetStore(value); }
      }
      public Builder SetStore(global::com.zenvovex.px.protocol.protobuf.Stores value) {
        PrepareBuilder();
        result.hasStore = true;
        result.store_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the default, so Store reads the same as it does on a new
      /// message.
      /// </summary>
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        result.store_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
        return this;
      }

      public bool HasItem {
        get { return result.hasItem; }
      }
      public int Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Setting 0 still marks the field present, so it is written even though 0 equals the unset
      /// value.
      /// </summary>
      public Builder SetItem(int value) {
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization first; the comparison
    /// result is discarded.
    /// </summary>
    static BuyItemReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
