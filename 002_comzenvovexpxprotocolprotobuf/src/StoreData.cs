/*
 * Defines an immutable protocol-buffer message holding an int refresh time, tracked with a
 * has-flag and required by IsInitialized, plus a repeated list of Store messages. Instances are
 * created only through the nested Builder, which works copy-on-write. It points at a shared
 * read-only message until the first change, then copies it into a private one. Build freezes that
 * copy and hands it out. Every ParseFrom overload creates a fresh Builder, merges the input into
 * it and finishes with BuildParsed. WriteTo and SerializedSize emit or measure only fields that
 * are set or non-empty, and the computed size is cached after the first call.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StoreData : pb::GeneratedMessageLite<StoreData, StoreData.Builder> {
    
    public const int RefreshTimeFieldNumber = 1;
    private StoreData() { }
    /// <summary>
    /// Shared empty message with its list frozen; new and cleared builders point at it without
    /// copying, so it must never be changed.
    /// </summary>
    private static readonly StoreData defaultInstance = new StoreData().MakeReadOnly();
    /// <summary>
    /// Names stay in ordinal sorted order because MergeFrom looks them up with Array.BinarySearch,
    /// and each entry lines up by index with the tag array below.
    /// </summary>
    private static readonly string[] _storeDataFieldNames = new string[] { "refreshTime", "stores" };
    /// <summary>
    /// Tags follow the protobuf rule (field &lt;&lt; 3) | wire type: field 1 as varint gives 8,
    /// field 2 length-delimited gives 18.
    /// </summary>
    private static readonly uint[] _storeDataFieldTags = new uint[] { 8, 18 };
    
    public static StoreData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StoreData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StoreData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Separates an unset refresh time from one explicitly set to 0; equality, hashing,
    /// serialization and IsInitialized all consult it.
    /// </summary>
    private bool hasRefreshTime;
    public bool HasRefreshTime {
      get { return hasRefreshTime; }
    }
    
    private int refreshTime_;
    /// <summary>
    /// 更新时间
    /// </summary>
    public int RefreshTime {
      get { return refreshTime_; }
    }
    
    public const int StoresFieldNumber = 2;
    /// <summary>
    /// This list is frozen by MakeReadOnly once the message is built, so later writes through
    /// StoresList fail rather than changing a built message.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Store> stores_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Store>();
    
    /// <summary>
    /// 商店列表
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Store> StoresList {
      get { return stores_; }
    }
    
    /// <summary>
    /// 商店列表
    /// </summary>
    public int StoresCount {
      get { return stores_.Count; }
    }
    /// <summary>
    /// 商店列表
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Store GetStores(int index) {
      return stores_[index];
    }
    
    public override bool IsInitialized {
      get {
        // The refresh time is required, and each nested Store must also be initialized, so one
        // incomplete store makes the whole message incomplete.
        if (!hasRefreshTime) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.Store element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _storeDataFieldNames;
      if (hasRefreshTime) {
        // Only written when set, so an explicit 0 goes on the wire but an unset value does not.
        output.WriteInt32(1, field_names[0], RefreshTime);
      }
      if (stores_.Count > 0) {
        // An empty list writes nothing at all.
        output.WriteMessageArray(2, field_names[1], stores_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative, so even an empty message's size
    /// of 0 is cached.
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
      if (hasRefreshTime) {
        // Example: a refresh time of 5 costs one tag byte plus one varint byte, 2 bytes in all.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RefreshTime);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Store element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR combines the parts, so store order does not change the hash even though Equals
      // compares in order; equal messages still hash alike.
      if (hasRefreshTime) hash ^= refreshTime_.GetHashCode();
      foreach(Store e in stores_)
        hash ^= e.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      StoreData other = obj as StoreData;
      if (other == null) return false;
      // The has-flags are compared first, so an unset refresh time never equals an explicit 0.
      if (hasRefreshTime != other.hasRefreshTime || (hasRefreshTime && !refreshTime_.Equals(other.refreshTime_))) return false;
      if (stores_.Count != other.stores_.Count) return false;
      for (int ix=0; ix < stores_.Count; ix++)
        if (!stores_[ix].Equals(other.stores_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("refreshTime", hasRefreshTime, refreshTime_, writer);
      PrintField("stores", stores_, writer);
    }
    
    public static StoreData ParseFrom(pb::ByteString data) {
      // All ParseFrom overloads share this route: a new builder, a merge of the input, then
      // BuildParsed to produce the finished message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoreData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoreData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoreData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoreData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoreData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoreData ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a varint length prefix first, so several messages can be read one
      // after another from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoreData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoreData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoreData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// The message has no setters, so freezing the list is all that is needed to make it read-only.
    /// </summary>
    private StoreData MakeReadOnly() {
      stores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(StoreData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StoreData, Builder> {
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts read-only so that the first mutation copies instead of changing the shared
        // default.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoreData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private StoreData result;
      
      /// <summary>
      /// Copy-on-write: when result is shared or frozen, a fresh message is made and the old
      /// contents are merged into it. Every mutating method calls this first; skipping it would
      /// change the default instance or an already built message.
      /// </summary>
      private StoreData PrepareBuilder() {
        if (resultIsReadOnly) {
          StoreData original = result;
          result = new StoreData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override StoreData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops any pending changes by pointing back at the shared default, with no copying.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders. A mutable one is merged into a new
          // builder, so later edits on either side stay separate.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StoreData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoreData.DefaultInstance; }
      }
      
      public override StoreData BuildPartial() {
        // Marking read-only after freezing means the next change on this builder copies again, so
        // the returned message never changes. IsInitialized is not checked here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoreData) {
          return MergeFrom((StoreData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(StoreData other) {
        // Reference check only: merging the default adds nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.StoreData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRefreshTime) {
          // Scalars overwrite while stores are appended; e.g. a builder holding 2 stores merged
          // with one holding 3 ends with 5.
          RefreshTime = other.RefreshTime;
        }
        if (other.stores_.Count != 0) {
          result.stores_.Add(other.stores_);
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
          // Some readers give tag 0 together with a field name. The name is mapped to its wire
          // tag, and unknown names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storeDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the result of the read, so it is set only when a value was
              // actually read.
              result.hasRefreshTime = input.ReadInt32(ref result.refreshTime_);
              break;
            }
            case 18: {
              // Each occurrence of tag 18 appends to the list, so repeated entries build up rather
              // than replace.
              input.ReadMessageArray(tag, field_name, result.stores_, global::com.zenvovex.px.protocol.protobuf.Store.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasRefreshTime {
        get { return result.hasRefreshTime; }
      }
      /// <summary>
      /// 更新时间
      /// </summary>
      public int RefreshTime {
        get { return result.RefreshTime; }
        set { SetRefreshTime(value); }
      }
      /// <summary>
      /// 更新时间
      /// </summary>
      public Builder SetRefreshTime(int value) {
        PrepareBuilder();
        result.hasRefreshTime = true;
        // The flag and the value are set together so HasRefreshTime and RefreshTime stay
        // consistent.
        result.refreshTime_ = value;
        return this;
      }
      /// <summary>
      /// 更新时间
      /// </summary>
      public Builder ClearRefreshTime() {
        PrepareBuilder();
        result.hasRefreshTime = false;
        // Resets to the unset state, the same as a message that never had the field.
        result.refreshTime_ = 0;
        return this;
      }
      
      
      /// <summary>
      /// 商店列表
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Store> StoresList {
        // Calling PrepareBuilder first makes the returned list the builder's own mutable copy.
        // Writes to it go straight into the message being built.
        get { return PrepareBuilder().stores_; }
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public int StoresCount {
        // Reads go to result directly and do not trigger a copy.
        get { return result.StoresCount; }
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public global::com.zenvovex.px.protocol.protobuf.Store GetStores(int index) {
        return result.GetStores(index);
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder SetStores(int index, global::com.zenvovex.px.protocol.protobuf.Store value) {
        // Null is rejected before any copy is made, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_[index] = value;
        return this;
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder SetStores(int index, global::com.zenvovex.px.protocol.protobuf.Store.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build takes a snapshot, so later edits to builderForValue do not reach this list.
        result.stores_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder AddStores(global::com.zenvovex.px.protocol.protobuf.Store value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_.Add(value);
        return this;
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder AddStores(global::com.zenvovex.px.protocol.protobuf.Store.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder AddRangeStores(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Store> values) {
        PrepareBuilder();
        // Values are appended in enumeration order after any existing stores.
        result.stores_.Add(values);
        return this;
      }
      /// <summary>
      /// 商店列表
      /// </summary>
      public Builder ClearStores() {
        PrepareBuilder();
        // Empties only the list; the refresh time is left as it is.
        result.stores_.Clear();
        return this;
      }
    }
    static StoreData() {
      // Reads PBRole.Descriptor and discards it, so that type's static initialization runs before
      // StoreData is first used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
}
