/*
 * Holds an immutable protocol buffer message with two optional fields: a nested Shelf at field 1
 * and an int refreshTimes at field 2. Each field has a has-flag that decides whether it is
 * written, sized, hashed, compared and merged. New messages come from the nested Builder, which
 * shares a read-only instance until the first edit and then copies it into a fresh Store, so a
 * message it has handed out is not touched by later edits. ParseFrom runs wire data through the
 * Builder's tag loop, and the byte count is cached after the first size computation.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Store : pb::GeneratedMessageLite<Store, Store.Builder> {
    /// <summary>
    /// Shared empty message: every new Builder starts from it, Clear returns to it, and MergeFrom
    /// treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly Store defaultInstance = new Store().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search a field name; each index lines up with
    /// _storeFieldTags, so "shelf" at index 1 maps to tag 10.
    /// </summary>
    private static readonly string[] _storeFieldNames = new string[] { "refreshTimes", "shelf" };
    /// <summary>
    /// A tag is the field number shifted left by three plus the wire type: 16 = (2 &lt;&lt; 3) | 0
    /// for the varint refreshTimes, and 10 = (1 &lt;&lt; 3) | 2 for the length-delimited shelf.
    /// </summary>
    private static readonly uint[] _storeFieldTags = new uint[] { 16, 10 };

    private Store() { }
    public static Store DefaultInstance {
      get { return defaultInstance; }
    }
    public override Store DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Store ThisMessage {
      get { return this; }
    }

    public const int ShelfFieldNumber = 1;
    private bool hasShelf;
    private global::com.zenvovex.px.protocol.protobuf.Shelf shelf_;
    public bool HasShelf {
      get { return hasShelf; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Shelf Shelf {
      // An unset shelf leaves shelf_ null, and the getter falls back to Shelf.DefaultInstance, so
      // callers get an empty Shelf rather than null; only HasShelf tells the two cases apart.
      get { return shelf_ ?? global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance; }
    }

    public const int RefreshTimesFieldNumber = 2;
    private bool hasRefreshTimes;
    /// <summary>
    /// An unset value reads as 0, the same as an explicit 0; only hasRefreshTimes separates them.
    /// </summary>
    private int refreshTimes_ = 0;
    public bool HasRefreshTimes {
      get { return hasRefreshTimes; }
    }
    public int RefreshTimes {
      get { return refreshTimes_; }
    }

    public override bool IsInitialized {
      get {
        // Only a shelf that is present is checked; an absent shelf counts as initialized.
        if (HasShelf) {
          if (!Shelf.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned count is not used here.
      CalcSerializedSize();
      string[] field_names = _storeFieldNames;
      if (hasShelf) {
        // field_names follows the sorted name array, not field-number order: index 1 is "shelf"
        // and index 0 is "refreshTimes".
        output.WriteMessage(1, field_names[1], Shelf);
      }
      if (hasRefreshTimes) {
        output.WriteInt32(2, field_names[0], RefreshTimes);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed. Only CalcSerializedSize sets it, and nothing resets
    /// it, so the cached value holds only while the fields stop changing after the first
    /// computation.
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
      if (hasShelf) {
        // Counts the tag, the length prefix and the nested Shelf's own serialized bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Shelf);
      }
      if (hasRefreshTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RefreshTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. A refreshTimes explicitly set
      // to 0 adds 0.GetHashCode(), which is 0, so it hashes like an unset one; Equals still
      // separates them by the has-flag.
      int hash = GetType().GetHashCode();
      if (hasShelf) hash ^= shelf_.GetHashCode();
      if (hasRefreshTimes) hash ^= refreshTimes_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Store other = obj as Store;
      if (other == null) return false;
      // The has-flags must match first, and values are compared only when both sides carry the
      // field, so unset fields count as equal whatever their backing values.
      if (hasShelf != other.hasShelf || (hasShelf && !shelf_.Equals(other.shelf_))) return false;
      if (hasRefreshTimes != other.hasRefreshTimes || (hasRefreshTimes && !refreshTimes_.Equals(other.refreshTimes_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shelf", hasShelf, shelf_, writer);
      PrintField("refreshTimes", hasRefreshTimes, refreshTimes_, writer);
    }

    public static Store ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same steps: create a fresh Builder, merge the input
      // into it, then finish it with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Store ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Store ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Store ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Store ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Store ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix and then exactly that many bytes as one message, which lets
      // several messages follow each other in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Store ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Store has no repeated fields, so there is nothing to freeze; BuildPartial calls this to hand
    /// back the finished instance.
    /// </summary>
    private Store MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Store prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Store, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already handed
      /// out by BuildPartial) and so must not be edited in place.
      /// </summary>
      private bool resultIsReadOnly;
      private Store result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Store cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Runs before every edit as a copy-on-write step. The first edit after construction, Clear
      /// or BuildPartial swaps the shared result for a new Store and merges the old values into it.
      /// Example: CreateBuilder(msg).SetRefreshTimes(3) copies msg's shelf and count into a new
      /// Store, then overwrites the count, leaving msg as it was.
      /// </summary>
      private Store PrepareBuilder() {
        if (resultIsReadOnly) {
          Store original = result;
          result = new Store();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself;
          // with the flag still set, that inner call would start a second copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        // Reads result directly, without copying, since this check makes no edit.
        get { return result.IsInitialized; }
      }
      protected override Store MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Returns to the shared default without allocating; the next edit will create a new Store.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared again by the clone; a private one is copied so the two
        // builders don't edit the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Store DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Store.DefaultInstance; }
      }
      public override Store BuildPartial() {
        // A shared result is returned as is. Otherwise the builder marks its result shared, so
        // later edits copy it first instead of changing the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Store) {
          return MergeFrom((Store) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Store other) {
        // Returns before PrepareBuilder, so merging the empty default does not force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.Store.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShelf) {
          // The shelf is combined field by field through MergeShelf, while refreshTimes below
          // simply overwrites any current value.
          MergeShelf(other.Shelf);
        }
        if (other.HasRefreshTimes) {
          RefreshTimes = other.RefreshTimes;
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
          // A reader that supplies field names instead of numbers reports tag 0 plus the name. The
          // name is mapped to its tag, so "refreshTimes" is found at index 0 and becomes 16. An
          // unmatched name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Reached only for tag 0 with no field name, which is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the loop and returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The sub-builder is seeded with any shelf already read, so a second occurrence of
              // field 1 merges into the first instead of replacing it.
              global::com.zenvovex.px.protocol.protobuf.Shelf.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Shelf.CreateBuilder();
              if (result.hasShelf) {
                subBuilder.MergeFrom(Shelf);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Shelf setter goes through SetShelf, which also sets
              // hasShelf.
              Shelf = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes into refreshTimes_ by reference, and its bool result becomes the
              // has-flag.
              result.hasRefreshTimes = input.ReadInt32(ref result.refreshTimes_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasShelf {
        get { return result.hasShelf; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Shelf Shelf {
        get { return result.Shelf; }
        set { SetShelf(value); }
      }
      public Builder SetShelf(global::com.zenvovex.px.protocol.protobuf.Shelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShelf = true;
        result.shelf_ = value;
        return this;
      }
      public Builder SetShelf(global::com.zenvovex.px.protocol.protobuf.Shelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShelf = true;
        // Build finishes the sub-builder, so the stored shelf is a completed message rather than a
        // live builder.
        result.shelf_ = builderForValue.Build();
        return this;
      }
      public Builder MergeShelf(global::com.zenvovex.px.protocol.protobuf.Shelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a shelf other than the default is already present; otherwise value is
        // stored as is. Example: an existing shelf with one field set, merged with a value that
        // sets another field, ends with both fields set.
        if (result.hasShelf &&
            result.shelf_ != global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance) {
          result.shelf_ = global::com.zenvovex.px.protocol.protobuf.Shelf.CreateBuilder(result.shelf_).MergeFrom(value).BuildPartial();
        } else {
          result.shelf_ = value;
        }
        result.hasShelf = true;
        return this;
      }
      public Builder ClearShelf() {
        PrepareBuilder();
        result.hasShelf = false;
        // shelf_ is set back to null so the getter falls back to Shelf.DefaultInstance again.
        result.shelf_ = null;
        return this;
      }

      public bool HasRefreshTimes {
        get { return result.hasRefreshTimes; }
      }
      public int RefreshTimes {
        get { return result.RefreshTimes; }
        set { SetRefreshTimes(value); }
      }
      public Builder SetRefreshTimes(int value) {
        PrepareBuilder();
        result.hasRefreshTimes = true;
        result.refreshTimes_ = value;
        return this;
      }
      public Builder ClearRefreshTimes() {
        PrepareBuilder();
        result.hasRefreshTimes = false;
        // Resets the value to 0 as well as clearing the flag, matching a field that was never set.
        result.refreshTimes_ = 0;
        return this;
      }

    }
    static Store() {
      // Reads PBStore.Descriptor only so that PBStore is initialized when Store is first used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBStore.Descriptor, null);
    }
  }
}
