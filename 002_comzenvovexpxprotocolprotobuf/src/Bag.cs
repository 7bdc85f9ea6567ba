/*
 * Holds a protocol buffers message with four repeated fields and converts it to and from the
 * binary wire format through the Google.ProtocolBuffers lite runtime: shards, materials and
 * hwItems hold IdCountPair, and items holds Item. A built Bag is not meant to change; Builder
 * stages edits on a private Bag, copying a shared instance on its first write, and BuildPartial
 * freezes the lists and hands that Bag out. Parsing runs ParseFrom, then Builder.MergeFrom, which
 * dispatches on each tag, then BuildParsed. Writing runs WriteTo, and SerializedSize computes the
 * encoded length and caches it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace com.zenvovex.px.protocol.protobuf {
  #region Bag
  #region Messages
  /// <summary>
  /// Message with four repeated fields; it is created only through Builder or the private
  /// constructor, and MakeReadOnly freezes its lists before other code sees it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Bag : pb::GeneratedMessageLite<Bag, Bag.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type initialization. Builders start from it, and MergeFrom
    /// treats a reference to it as "nothing to merge".
    /// </summary>
    private static readonly Bag defaultInstance = new Bag().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can BinarySearch it by name. Its order is the
    /// reverse of field numbers, so shards (field 1) sits at index 3.
    /// </summary>
    private static readonly string[] _bagFieldNames = new string[] { "hwItems", "items", "materials", "shards" };
    /// <summary>
    /// Parallel to _bagFieldNames: each entry is (fieldNumber &lt;&lt; 3) | 2, the length-delimited
    /// wire type, e.g. shards is (1 &lt;&lt; 3) | 2 = 10 and hwItems is (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    private static readonly uint[] _bagFieldTags = new uint[] { 34, 26, 18, 10 };

    /// <summary>
    /// Private so outside code cannot make a mutable Bag; instances come from defaultInstance or
    /// from Builder.PrepareBuilder.
    /// </summary>
    private Bag() { }

    public static Bag DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Bag DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override Bag ThisMessage {
      get { return this; }
    }
    
    public const int ShardsFieldNumber = 1;
    /// <summary>
    /// Each repeated field is a PopsicleList, which stays editable while a Builder owns the Bag and
    /// is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> shards_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair>();
    /// <summary>
    /// Returns the list itself rather than a copy; on a built Bag it is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> ShardsList {
      get { return shards_; }
    }
    public int ShardsCount {
      get { return shards_.Count; }
    }
    /// <summary>
    /// Plain list indexing, so an index outside 0..ShardsCount-1 throws.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetShards(int index) {
      return shards_[index];
    }
    
    public const int MaterialsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> materials_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> MaterialsList {
      get { return materials_; }
    }
    public int MaterialsCount {
      get { return materials_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetMaterials(int index) {
      return materials_[index];
    }
    
    public const int ItemsFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Item> items_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Item>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Item> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Item GetItems(int index) {
      return items_[index];
    }
    
    public const int HwItemsFieldNumber = 4;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> hwItems_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> HwItemsList {
      get { return hwItems_; }
    }
    public int HwItemsCount {
      get { return hwItems_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetHwItems(int index) {
      return hwItems_[index];
    }
    
    /// <summary>
    /// True only if every element of all four lists reports itself initialized; it returns at the
    /// first failing element, and an empty Bag is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in ShardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in MaterialsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.Item element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in HwItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the lists in field-number order, 1 to 4, and skips empty ones so that an empty Bag
    /// encodes to zero bytes. field_names is indexed from the reversed sorted array, which is why
    /// field 1 uses index 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _bagFieldNames;
      if (shards_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], shards_);
      }
      if (materials_.Count > 0) {
        output.WriteMessageArray(2, field_names[2], materials_);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], items_);
      }
      if (hwItems_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], hwItems_);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Returns the cached value after the first call, so it relies on the lists not changing after
    /// the size is taken.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in ShardsList) {
        // ComputeMessageSize counts the tag, the length prefix and the element's own encoded size,
        // e.g. a 5-byte element in field 1 adds 1 + 1 + 5 = 7.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in MaterialsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Item element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in HwItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR is order-insensitive, so reordering elements leaves the hash unchanged while Equals,
    /// which checks order, may differ; equal Bags still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IdCountPair i in shards_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IdCountPair i in materials_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Item i in items_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IdCountPair i in hwItems_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Compares the lists one at a time, first by count and then element by element in order, and
    /// stops at the first mismatch; a non-Bag or null argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      Bag other = obj as Bag;
      if (other == null) return false; 
      if (shards_.Count != other.shards_.Count) return false;
      for (int ix=0; ix < shards_.Count; ix++)
        if (!shards_[ix].Equals(other.shards_[ix])) return false;
      if (materials_.Count != other.materials_.Count) return false;
      for (int ix=0; ix < materials_.Count; ix++)
        if (!materials_[ix].Equals(other.materials_[ix])) return false;
      if (items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      if (hwItems_.Count != other.hwItems_.Count) return false;
      for (int ix=0; ix < hwItems_.Count; ix++)
        if (!hwItems_[ix].Equals(other.hwItems_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints each field by its wire name through the base PrintField helper, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shards", shards_, writer);
      PrintField("materials", materials_, writer);
      PrintField("items", items_, writer);
      PrintField("hwItems", hwItems_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed produces the frozen Bag.
    /// </summary>
    public static Bag ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Bag ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Bag ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Bag ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Bag ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Bag ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then only that many bytes, so several Bags can be read
    /// one after another from one stream.
    /// </summary>
    public static Bag ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Bag ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Bag ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Bag ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all four lists in place and returns the same instance, so callers can chain it after
    /// construction or building.
    /// </summary>
    private Bag MakeReadOnly() {
      shards_.MakeReadOnly();
      materials_.MakeReadOnly();
      items_.MakeReadOnly();
      hwItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this Bag until its first edit, so ToBuilder itself copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Bag prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared with
    /// DefaultInstance, a prototype or an already built Bag, so every edit first goes through
    /// PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Bag, Builder> {
      /// <summary>
      /// True whenever result must not be edited in place: right after construction, after Clear
      /// and after BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private Bag result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Bag cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first edit after a shared result, it swaps in a new private Bag and copies the old
      /// contents into it with MergeFrom(Bag). When the old result is DefaultInstance, that merge
      /// returns at once and the new Bag stays empty.
      /// </summary>
      private Bag PrepareBuilder() {
        if (resultIsReadOnly) {
          Bag original = result;
          result = new Bag();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying, as do the Count and Get accessors below; only
      /// mutating paths call PrepareBuilder.
      /// </summary>
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder works through this property, so it too forces a private copy first.
      /// </summary>
      protected override Bag MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the staged Bag and goes back to the shared empty instance, so nothing is allocated
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied element by
      /// element into a new builder, so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Bag DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Bag.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared. If the builder is edited afterwards, PrepareBuilder
      /// copies it first, so the returned Bag stays as built.
      /// </summary>
      public override Bag BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed merge when other is a Bag, and otherwise leaves it to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Bag) {
          return MergeFrom((Bag) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's elements after the existing ones instead of replacing them, e.g. 2 shards
      /// merged with 3 gives 5. Empty lists and DefaultInstance are skipped, so no copy is made for
      /// them.
      /// </summary>
      public override Builder MergeFrom(Bag other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Bag.DefaultInstance) return this;
        PrepareBuilder();
        if (other.shards_.Count != 0) {
          result.shards_.Add(other.shards_);
        }
        if (other.materials_.Count != 0) {
          result.materials_.Add(other.materials_);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.hwItems_.Count != 0) {
          result.hwItems_.Add(other.hwItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, sending each one to the list its field
      /// number selects.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 paired with a field name comes from an input that names fields instead of
          // numbering them; the name is turned into its tag through the sorted arrays above.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_bagFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _bagFieldTags[field_ordinal];
            else {
              // A name that is not one of the four fields is handed to ParseUnknownField, and the
              // loop moves to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Reached only when the input gave tag 0 with no name, which no valid field encodes.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, and control
              // returns to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields with numbers this message does not define are handed to ParseUnknownField
              // rather than rejected.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads one or more IdCountPair messages, using DefaultInstance as the prototype,
              // and appends them to shards_; it reads from result directly because PrepareBuilder
              // already ran at the top.
              input.ReadMessageArray(tag, field_name, result.shards_, global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.materials_, global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenvovex.px.protocol.protobuf.Item.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.hwItems_, global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list of the private copy, so changes made through it land in the Bag
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> ShardsList {
        get { return PrepareBuilder().shards_; }
      }
      /// <summary>
      /// Reads result without copying, so counting or reading through a fresh builder allocates
      /// nothing.
      /// </summary>
      public int ShardsCount {
        get { return result.ShardsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetShards(int index) {
        return result.GetShards(index);
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null value leaves the builder untouched;
      /// the index must already exist in the list.
      /// </summary>
      public Builder SetShards(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shards_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder at this moment; later edits to builderForValue do not reach the
      /// stored element.
      /// </summary>
      public Builder SetShards(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddShards(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shards_.Add(value);
        return this;
      }
      public Builder AddShards(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values to the end of shards_, keeping their order.
      /// </summary>
      public Builder AddRangeShards(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IdCountPair> values) {
        PrepareBuilder();
        result.shards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list on the private copy; a Bag built earlier keeps its elements.
      /// </summary>
      public Builder ClearShards() {
        PrepareBuilder();
        result.shards_.Clear();
        return this;
      }
      
      /// <summary>
      /// The materials accessors below follow the same copy-on-write pattern as shards, against
      /// field 2.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> MaterialsList {
        get { return PrepareBuilder().materials_; }
      }
      public int MaterialsCount {
        get { return result.MaterialsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetMaterials(int index) {
        return result.GetMaterials(index);
      }
      public Builder SetMaterials(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.materials_[index] = value;
        return this;
      }
      public Builder SetMaterials(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.materials_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMaterials(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.materials_.Add(value);
        return this;
      }
      public Builder AddMaterials(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.materials_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMaterials(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IdCountPair> values) {
        PrepareBuilder();
        result.materials_.Add(values);
        return this;
      }
      public Builder ClearMaterials() {
        PrepareBuilder();
        result.materials_.Clear();
        return this;
      }
      
      /// <summary>
      /// The items accessors work the same way for field 3 but hold Item messages instead of
      /// IdCountPair.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Item> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Item GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Item> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      /// <summary>
      /// The hwItems accessors cover field 4 with IdCountPair elements, following the shards
      /// pattern.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> HwItemsList {
        get { return PrepareBuilder().hwItems_; }
      }
      public int HwItemsCount {
        get { return result.HwItemsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetHwItems(int index) {
        return result.GetHwItems(index);
      }
      public Builder SetHwItems(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hwItems_[index] = value;
        return this;
      }
      public Builder SetHwItems(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hwItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHwItems(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hwItems_.Add(value);
        return this;
      }
      public Builder AddHwItems(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hwItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHwItems(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IdCountPair> values) {
        PrepareBuilder();
        result.hwItems_.Add(values);
        return this;
      }
      public Builder ClearHwItems() {
        PrepareBuilder();
        result.hwItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBBag.Descriptor forces PBBag's type initializer to run before Bag is used; the
    /// comparison result is thrown away.
    /// </summary>
    static Bag() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBag.Descriptor, null);
    }
  }
  
  #endregion
  
  #endregion
}

#endregion Designer generated code
