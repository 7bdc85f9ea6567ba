/*
 * Defines Shelf, a protocol buffers message holding two fields, plus its Builder. Field 1, type,
 * is an optional Stores value, and field 2, items, is a repeated list of OnceStoreItem messages.
 * Parsing and building both go through the Builder. It copies its shared result in PrepareBuilder
 * before the first change and hands it out through BuildPartial after MakeReadOnly has locked the
 * item list. A Shelf counts as initialized only when each of its items is, and its size, hash and
 * equality all take every item into account.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Shelf : pb::GeneratedMessageLite<Shelf, Shelf.Builder> {
    /// <summary>
    /// Shared empty shelf whose item list is locked by MakeReadOnly at creation. New builders and
    /// Clear start from it.
    /// </summary>
    private static readonly Shelf defaultInstance = new Shelf().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for BinarySearch, which puts items before type. Each index
    /// matches the tag at the same index of _shelfFieldTags.
    /// </summary>
    private static readonly string[] _shelfFieldNames = new string[] { "items", "type" };
    /// <summary>
    /// 18 is (field 2 &lt;&lt; 3) | wire type 2 (length-delimited) for items. 8 is (field 1
    /// &lt;&lt; 3) | wire type 0 (varint) for type.
    /// </summary>
    private static readonly uint[] _shelfFieldTags = new uint[] { 18, 8 };

    private Shelf() { }
    public static Shelf DefaultInstance {
      get { return defaultInstance; }
    }
    public override Shelf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Shelf ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// An unset type reads as MYSTICAL_STORE, and hasType tells that default apart from an explicit
    /// choice.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Stores type_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Stores Type {
      get { return type_; }
    }

    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Each instance gets its own writable list. MakeReadOnly locks it once the message is built,
    /// and builders edit it only while it belongs to their private copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.OnceStoreItem> items_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.OnceStoreItem>();
    /// <summary>
    /// Exposes the list object itself, not a copy. Once MakeReadOnly has run, that list is locked.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.OnceStoreItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.OnceStoreItem GetItems(int index) {
      return items_[index];
    }

    /// <summary>
    /// A single uninitialized item makes the whole shelf uninitialized. An empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.OnceStoreItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// field_names follows sorted name order, so type uses index 1 and items index 0. Fields are
    /// written in field-number order, and items only when the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _shelfFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], items_);
      }
    }

    /// <summary>
    /// -1 marks an uncomputed size. Any computed sum is 0 or more.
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
    /// Sums the tagged size of type and of every item, then caches the total. For example, type
    /// with enum number 2 and no items gives 1 tag byte plus 1 varint byte = 2. Each item adds its
    /// tag, a length prefix and its body, so a 3-byte item adds 1 + 1 + 3 = 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.OnceStoreItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The type hash and each item hash are XORed in. Item order therefore does not change the
    /// result, and two equal items cancel each other. Equals still compares items position by
    /// position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.OnceStoreItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only with matching type presence and value, the same item count, and equal items at
    /// every index.
    /// </summary>
    public override bool Equals(object obj) {
      Shelf other = obj as Shelf;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("items", items_, writer);
    }

    public static Shelf ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Shelf ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Shelf ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Shelf ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Shelf ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Shelf ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Shelf ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Shelf ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Shelf ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Shelf ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Locks items_ so the list of a built message takes no further edits. The scalar field needs
    /// no work.
    /// </summary>
    private Shelf MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Shelf prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Shelf, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before any write, including writes through
      /// ItemsList.
      /// </summary>
      private bool resultIsReadOnly;
      private Shelf result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Shelf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original), so that call's own
      /// PrepareBuilder does not copy again. The merge copies type and appends the original's items
      /// into the fresh, writable list.
      /// </summary>
      private Shelf PrepareBuilder() {
        if (resultIsReadOnly) {
          Shelf original = result;
          result = new Shelf();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Shelf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default without copying. The next edit starts from a new empty
      /// shelf.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom, so the clone gets its own item list instead
      /// of sharing the one this builder still edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Shelf DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance; }
      }
      /// <summary>
      /// Returns result and marks it shared. MakeReadOnly is reached only for a private result,
      /// locking its item list.
      /// </summary>
      public override Shelf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Shelf) {
          return MergeFrom((Shelf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Type is overwritten only when other sets it, while items are appended after the existing
      /// ones. For example, a builder with items [a] merged with a shelf holding [b, c] ends with
      /// [a, b, c].
      /// </summary>
      public override Builder MergeFrom(Shelf other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until input ends, mapping name-keyed entries through the sorted name table.
      /// Each type entry overwrites the previous one, and each items entry appends, so repeated
      /// items accumulate across the input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shelfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shelfFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a matching name is rejected with an exception.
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
              object unknown;
              // hasType is set only when ReadEnum returns true.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 18: {
              // Parses item messages with OnceStoreItem.DefaultInstance as the template and
              // appends them to the private list prepared at the top of this method.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenvovex.px.protocol.protobuf.OnceStoreItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Stores Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.Stores value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores the same default the field starts with, so a cleared shelf equals one where type
      /// was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder first, so the returned list is this builder's private copy and can be
      /// edited directly. The count and item getters below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.OnceStoreItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.OnceStoreItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing position only, so the index must lie within the current list. A null
      /// value is rejected before the copy is made.
      /// </summary>
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.OnceStoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// The item is built at this call, and the list keeps that built message, not the builder.
      /// </summary>
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.OnceStoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the private list after rejecting null.
      /// </summary>
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.OnceStoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.OnceStoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values to the private list in their enumeration order.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.OnceStoreItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private list only and leaves type as it is.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touching PBStore.Descriptor runs that type's static initialization before Shelf is first
    /// used. The comparison result is discarded.
    /// </summary>
    static Shelf() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBStore.Descriptor, null);
    }
  }
}
