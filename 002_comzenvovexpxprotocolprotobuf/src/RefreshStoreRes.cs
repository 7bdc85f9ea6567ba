/*
 * Defines a protocol buffer message with a repeated list of Shelf entries and two optional 32-bit
 * integers, refreshTime and date, plus the code that reads, writes, compares and prints it.
 * Instances are immutable once built. Changes go through the nested Builder, which shares a
 * read-only message until the first edit and then copies it into a private mutable one. Parsing
 * runs a builder over the input, dispatches on each tag to fill the fields, and freezes the
 * result. Serialization and size calculation visit the same fields in field-number order, and the
 * computed size is cached per instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using pro = com.zenvovex.px.protocol.protobuf;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RefreshStoreRes : pb::GeneratedMessageLite<RefreshStoreRes, RefreshStoreRes.Builder> {
    /// <summary>
    /// Frozen at type initialization so builders and parsers can start from it without copying; its
    /// stores list is read-only.
    /// </summary>
    private static readonly RefreshStoreRes defaultInstance = new RefreshStoreRes().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search it by name; each entry lines up by
    /// index with the tag in the next array.
    /// </summary>
    private static readonly string[] _refreshStoreResFieldNames = new string[] { "date", "refreshTime", "stores" };
    /// <summary>
    /// Wire tags are field number times 8 plus wire type: stores is 1*8+2=10 (length-delimited),
    /// refreshTime 5*8+0=40 and date 6*8+0=48 (varint).
    /// </summary>
    private static readonly uint[] _refreshStoreResFieldTags = new uint[] { 48, 40, 10 };
    
    #region Extension registration
    public new static pb::GeneratedExtensionLite<pro::Message, RefreshStoreRes> Msg;
    #endregion
    #region Constructors
    private RefreshStoreRes() { }
    #endregion
    
    public static RefreshStoreRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RefreshStoreRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RefreshStoreRes ThisMessage {
      get { return this; }
    }
    
    public const int StoresFieldNumber = 1;
    /// <summary>
    /// Stays mutable only while a Builder owns this instance; MakeReadOnly freezes it once the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<pro::Shelf> stores_ = new pbc::PopsicleList<pro::Shelf>();
    public scg::IList<pro::Shelf> StoresList {
      get { return stores_; }
    }
    public int StoresCount {
      get { return stores_.Count; }
    }
    public pro::Shelf GetStores(int index) {
      return stores_[index];
    }
    
    public const int RefreshTimeFieldNumber = 5;
    /// <summary>
    /// Presence flag kept apart from the value, so an explicit 0 can be told from an unset field.
    /// </summary>
    private bool hasRefreshTime;
    private int refreshTime_;
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }
    public int RefreshTime {
      get { return refreshTime_; }
    }
    
    public const int DateFieldNumber = 6;
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    /// <summary>
    /// Only the nested Shelf messages can fail this check, since the two integer fields are
    /// optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (pro::Shelf element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1, 5, 6, and the name indexes 2, 1, 0 point into the
    /// alphabetically sorted name table. Unset integers and an empty list write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _refreshStoreResFieldNames;
      if (stores_.Count > 0) {
        output.WriteMessageArray(1, field_names[2], stores_);
      }
      if (hasRefreshTime) {
        output.WriteInt32(5, field_names[1], RefreshTime);
      }
      if (hasDate) {
        output.WriteInt32(6, field_names[0], Date);
      }
    }
    
    public const int MsgFieldNumber = 363;
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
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
    /// Adds the tagged size of each Shelf and of each integer that is set, then caches the total.
    /// An empty message comes out as 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (pro::Shelf element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RefreshTime);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR ignores order, so two lists holding the same Shelves in swapped order hash the same
    /// while Equals reports them unequal. This is allowed, because equal messages still get equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(pro::Shelf i in stores_)
        hash ^= i.GetHashCode();
      if (hasRefreshTime) hash ^= refreshTime_.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Stores are compared element by element in order. Each integer must match in presence, and
    /// its value is compared only when it is set.
    /// </summary>
    public override bool Equals(object obj) {
      RefreshStoreRes other = obj as RefreshStoreRes;
      if (other == null) return false;
      if (stores_.Count != other.stores_.Count) return false;
      for (int ix=0; ix < stores_.Count; ix++)
        if (!stores_[ix].Equals(other.stores_[ix])) return false;
      if (hasRefreshTime != other.hasRefreshTime || (hasRefreshTime && !refreshTime_.Equals(other.refreshTime_))) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stores", stores_, writer);
      PrintField("refreshTime", hasRefreshTime, refreshTime_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    
    #region MergeFrom and MakeReadOnly
    
    /// <summary>
    /// Freezes the stores list in place and returns the same instance, so no copy is made.
    /// </summary>
    private RefreshStoreRes MakeReadOnly() {
      stores_.MakeReadOnly();
      return this;
    }
    #endregion
    #region Parse helpers
    /// <summary>
    /// Each overload fills a fresh builder from the input and finishes with BuildParsed. The
    /// Delimited variants first read a length prefix and parse only that many bytes.
    /// </summary>
    public static RefreshStoreRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RefreshStoreRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshStoreRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype read-only and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(RefreshStoreRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RefreshStoreRes, Builder> {
      /// <summary>
      /// True while result may be shared, either the default instance or a message already handed
      /// out by BuildPartial. It must not be mutated then.
      /// </summary>
      private bool resultIsReadOnly;
      private RefreshStoreRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = RefreshStoreRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RefreshStoreRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) runs, because that merge calls PrepareBuilder again and would
      /// otherwise copy once more.
      /// </summary>
      private RefreshStoreRes PrepareBuilder() {
        if (resultIsReadOnly) {
          RefreshStoreRes original = result;
          result = new RefreshStoreRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RefreshStoreRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of emptying the current one, since a
      /// message already built may still hold that object.
      /// </summary>
      public override Builder Clear() {
        result = RefreshStoreRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again cheaply. A mutable one is copied into a new builder,
      /// so the two builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RefreshStoreRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RefreshStoreRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result. Any later edit on this builder makes
      /// PrepareBuilder start a new copy, so the returned message does not change.
      /// </summary>
      public override RefreshStoreRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RefreshStoreRes) {
          return MergeFrom((RefreshStoreRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Stores from other are appended after the existing ones. An integer is overwritten only
      /// when other has it set: with RefreshTime 3 here, merging 7 gives 7, and merging an unset
      /// field keeps 3.
      /// </summary>
      public override Builder MergeFrom(RefreshStoreRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.RefreshStoreRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.stores_.Count != 0) {
          result.stores_.Add(other.stores_);
        }
        if (other.HasRefreshTime) {
          RefreshTime = other.RefreshTime;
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
      /// Reads tags until ReadTag reports the end of input, or until an end-group tag returns early
      /// when this message sits inside a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-keyed input format. The name is turned back
          // into its numeric tag through the sorted table, and names not in the table are handed
          // on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_refreshStoreResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _refreshStoreResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be valid, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this message does not know are passed to ParseUnknownField rather
              // than failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 adds one or more parsed Shelf messages to the list, so
              // repeated entries add up.
              input.ReadMessageArray(tag, field_name, result.stores_, global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              // ReadInt32 writes straight into the field, and its returned flag becomes the
              // presence bit. A later occurrence of the same tag overwrites the earlier value.
              result.hasRefreshTime = input.ReadInt32(ref result.refreshTime_);
              break;
            }
            case 48: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live mutable list, so just reading it detaches the builder from any shared
      /// message.
      /// </summary>
      public pbc::IPopsicleList<pro::Shelf> StoresList {
        get { return PrepareBuilder().stores_; }
      }
      /// <summary>
      /// Reads through result without copying, so counting leaves a shared message shared.
      /// </summary>
      public int StoresCount {
        get { return result.StoresCount; }
      }
      public pro::Shelf GetStores(int index) {
        return result.GetStores(index);
      }
      /// <summary>
      /// Replaces an existing position only. The list indexer rejects an index outside 0 to
      /// Count-1.
      /// </summary>
      public Builder SetStores(int index, pro::Shelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_[index] = value;
        return this;
      }
      public Builder SetStores(int index, pro::Shelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The child builder is built at once, so later changes to it do not reach this list.
        result.stores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStores(pro::Shelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_.Add(value);
        return this;
      }
      public Builder AddStores(pro::Shelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values after the current entries.
      /// </summary>
      public Builder AddRangeStores(scg::IEnumerable<pro::Shelf> values) {
        PrepareBuilder();
        result.stores_.Add(values);
        return this;
      }
      public Builder ClearStores() {
        PrepareBuilder();
        result.stores_.Clear();
        return this;
      }
      
      public bool HasRefreshTime {
        get { return result.hasRefreshTime; }
      }
      public int RefreshTime {
        get { return result.RefreshTime; }
        set { SetRefreshTime(value); }
      }
      public Builder SetRefreshTime(int value) {
        PrepareBuilder();
        result.hasRefreshTime = true;
        result.refreshTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value, so a cleared field writes nothing and compares
      /// equal to one that was never set.
      /// </summary>
      public Builder ClearRefreshTime() {
        PrepareBuilder();
        result.hasRefreshTime = false;
        result.refreshTime_ = 0;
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
    /// Reading PBMessage.Descriptor makes that class's type initializer run before this type is
    /// used; the comparison result itself is thrown away.
    /// </summary>
    static RefreshStoreRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
}

#endregion Designer generated code
