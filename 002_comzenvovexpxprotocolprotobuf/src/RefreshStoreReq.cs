/*
 * A protocol buffers lite message with two fields: a bool "free" as field 1 and a Stores enum
 * "store" as field 2, each paired with a presence flag. Instances are immutable once built; the
 * nested Builder edits them with copy-on-write over a shared result and hands them out through
 * BuildPartial or BuildParsed. Each ParseFrom overload creates a Builder, merges the input through
 * MergeFrom, and returns the parsed message. WriteTo and SerializedSize share one memoized size,
 * and only fields whose presence flag is set are written, sized, hashed, compared or printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RefreshStoreReq : pb::GeneratedMessageLite<RefreshStoreReq, RefreshStoreReq.Builder> {
    public const int MsgFieldNumber = 362;
    public const int FreeFieldNumber = 1;
    public const int StoreFieldNumber = 2;
    private RefreshStoreReq() { }
    /// <summary>
    /// Shared empty message with no fields set, returned by DefaultInstance and used by new or
    /// cleared builders; MakeReadOnly returns the same object.
    /// </summary>
    private static readonly RefreshStoreReq defaultInstance = new RefreshStoreReq().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because MergeFrom binary-searches it;
    /// _refreshStoreReqFieldTags is parallel, so both arrays must be reordered together.
    /// </summary>
    private static readonly string[] _refreshStoreReqFieldNames = new string[] { "free", "store" };
    /// <summary>
    /// Tag is field number shifted left by three, OR'd with the wire type, which is 0 for varint:
    /// field 1 gives 8 and field 2 gives 16, matching the cases in MergeFrom.
    /// </summary>
    private static readonly uint[] _refreshStoreReqFieldTags = new uint[] { 8, 16 };

    #region Extensions
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.RefreshStoreReq> Msg;
    #endregion

    public static RefreshStoreReq DefaultInstance {
      get { return defaultInstance; }
    }

    public override RefreshStoreReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RefreshStoreReq ThisMessage {
      get { return this; }
    }
    
    private bool hasFree;
    private bool free_;
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }
    
    private bool hasStore;
    /// <summary>
    /// When hasStore is false, Store still reports MYSTICAL_STORE, and ClearStore resets to the
    /// same value, so check HasStore to tell "unset" from "set to this value".
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Stores store_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
    public bool HasStore {
      get { return hasStore; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Stores Store {
      get { return store_; }
    }
    
    /// <summary>
    /// Only free is required for the message to count as initialized; a missing store is allowed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFree) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing; the result is not used here.
      CalcSerializedSize();
      string[] field_names = _refreshStoreReqFieldNames;
      if (hasFree) {
        output.WriteBool(1, field_names[0], Free);
      }
      if (hasStore) {
        output.WriteEnum(2, field_names[1], (int) Store, Store);
      }
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed"; an empty message caches 0, which still counts as
    /// computed.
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
      if (hasFree) {
        // A bool field costs one tag byte plus one value byte, so free alone adds 2; an enum whose
        // number is below 128 also adds 2, giving 4 with both fields set.
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      if (hasStore) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Store);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Unset fields add nothing, and false hashes to 0, so free unset and free set to false give
    /// the same hash even though Equals treats them as different.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFree) hash ^= free_.GetHashCode();
      if (hasStore) hash ^= store_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RefreshStoreReq other = obj as RefreshStoreReq;
      if (other == null) return false;
      // Presence is compared as well as value: a message with free unset never equals one with
      // free set to false.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      if (hasStore != other.hasStore || (hasStore && !store_.Equals(other.store_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
      PrintField("store", hasStore, store_, writer);
    }
    #region MessageLite methods
    public static RefreshStoreReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RefreshStoreReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshStoreReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Read-only state is tracked by the Builder's resultIsReadOnly flag, not by the message, so
    /// this only returns the same instance.
    /// </summary>
    private RefreshStoreReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RefreshStoreReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RefreshStoreReq, Builder> {
      /// <summary>
      /// While true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private RefreshStoreReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RefreshStoreReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change the shared result is replaced by a new instance and its set fields are
      /// copied in; the flag is cleared before MergeFrom, so the nested PrepareBuilder call inside
      /// MergeFrom skips this branch instead of recursing.
      /// </summary>
      private RefreshStoreReq PrepareBuilder() {
        if (resultIsReadOnly) {
          RefreshStoreReq original = result;
          result = new RefreshStoreReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RefreshStoreReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a result still being edited is copied
      /// into a fresh builder so the two never edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RefreshStoreReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RefreshStoreReq.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result read-only so later setters copy it instead of changing the message just
      /// returned; it does not check IsInitialized.
      /// </summary>
      public override RefreshStoreReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RefreshStoreReq) {
          return MergeFrom((RefreshStoreReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(RefreshStoreReq other) {
        // Merging the default instance is a no-op found by reference; otherwise only fields set on
        // other overwrite this builder's values.
        if (other == global::com.zenvovex.px.protocol.protobuf.RefreshStoreReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          Free = other.Free;
        }
        if (other.HasStore) {
          Store = other.Store;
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
          // A zero tag that comes with a field name means the input names the field instead of
          // numbering it; the name is mapped to its tag, and unknown names are passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_refreshStoreReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _refreshStoreReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a legal field tag on the wire, so reading one is a format error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so merging stops there
              // and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores the value into free_ and its result becomes the presence flag.
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum sets store_ and returns true only for a number that maps to a Stores
              // value; for any other number hasStore is left as it was and that value is not kept.
              if(input.ReadEnum(ref result.store_, out unknown)) {
                result.hasStore = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        // Resets the value to false as well as the flag, so a cleared builder matches a message
        // where free was never set.
        result.free_ = false;
        return this;
      }
      
      public bool HasStore {
        get { return result.hasStore; }
      }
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
      public Builder ClearStore() {
        PrepareBuilder();
        result.hasStore = false;
        result.store_ = global::com.zenvovex.px.protocol.protobuf.Stores.MYSTICAL_STORE;
        return this;
      }
    }
    /// <summary>
    /// The comparison result is thrown away; reading PBMessage.Descriptor makes that type's static
    /// setup run before this class is used.
    /// </summary>
    static RefreshStoreReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
