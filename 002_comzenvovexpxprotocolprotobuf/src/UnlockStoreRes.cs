/*
 * Holds a response message with one repeated field of Shelf messages, plus the builder that
 * parses, edits and merges it. Parsing goes from the static ParseFrom overloads into a new
 * Builder. The builder's MergeFrom loop reads shelves under wire tag 10 into the list, and
 * BuildParsed then returns the message. The builder shares a read-only instance until an edit,
 * when PrepareBuilder swaps in a private copy, and BuildPartial freezes the shelf list through
 * MakeReadOnly. Size, equality and IsInitialized are all derived from the shelves.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UnlockStoreRes : pb::GeneratedMessageLite<UnlockStoreRes, UnlockStoreRes.Builder> {
    /// <summary>
    /// Empty shared instance behind DefaultInstance and each new builder's starting value; building
    /// it freezes its empty list.
    /// </summary>
    private static readonly UnlockStoreRes defaultInstance = new UnlockStoreRes().MakeReadOnly();
    /// <summary>
    /// Name and tag arrays are parallel and must stay sorted by name for the binary search in
    /// MergeFrom; "stores" maps to tag 10, which is field 1 with the length-delimited wire type: (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _unlockStoreResFieldNames = new string[] { "stores" };
    private static readonly uint[] _unlockStoreResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 123;
    /// <summary>
    /// Extension slot tying this type to the Message container at the number in MsgFieldNumber
    /// (123).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.UnlockStoreRes> Msg;

    private UnlockStoreRes() { }
    public static UnlockStoreRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override UnlockStoreRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UnlockStoreRes ThisMessage {
      get { return this; }
    }

    public const int StoresFieldNumber = 1;
    /// <summary>
    /// Editable while owned by a builder; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Shelf> stores_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Shelf>();
    /// <summary>
    /// Returns the list itself rather than a copy.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Shelf> StoresList {
      get { return stores_; }
    }
    public int StoresCount {
      get { return stores_.Count; }
    }
    /// <summary>
    /// Plain list indexing, so an index outside 0 to StoresCount - 1 throws.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Shelf GetStores(int index) {
      return stores_[index];
    }

    public override bool IsInitialized {
      get {
        // Complete only when every shelf is complete; an empty list counts as complete.
        foreach (global::com.zenvovex.px.protocol.protobuf.Shelf element in StoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _unlockStoreResFieldNames;
      // An empty list writes nothing; otherwise each shelf goes out as its own field 1 entry,
      // named "stores" for name-based output.
      if (stores_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], stores_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed.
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
      // Each shelf adds its tag, length prefix and body; a 5-byte shelf adds 1 + 1 + 5 = 7 bytes,
      // and an empty list totals 0.
      foreach (global::com.zenvovex.px.protocol.protobuf.Shelf element in StoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR of the shelf hashes ignores their order, while Equals compares shelves position by
      // position.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Shelf i in stores_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      UnlockStoreRes other = obj as UnlockStoreRes;
      if (other == null) return false;
      // Equal only with the same count and equal shelves at each index, so the same shelves in
      // another order are not equal.
      if (stores_.Count != other.stores_.Count) return false;
      for (int ix = 0; ix < stores_.Count; ix++)
        if (!stores_[ix].Equals(other.stores_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stores", stores_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload creates a builder, merges the input and finishes with BuildParsed;
    /// overloads with a registry pass it to the read loop, where it reaches each nested shelf.
    /// </summary>
    public static UnlockStoreRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockStoreRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The length prefix read first lets one stream carry several messages in a row.
    /// </summary>
    public static UnlockStoreRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static UnlockStoreRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private UnlockStoreRes MakeReadOnly() {
      // Freezing the shelf list is what seals the built message; the instance itself is returned.
      stores_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype and copies its shelves only on the first change.
    /// </summary>
    public static Builder CreateBuilder(UnlockStoreRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<UnlockStoreRes, Builder> {
      /// <summary>
      /// True while result may be shared, with the default or a built message, and so must not be
      /// edited; PrepareBuilder clears it.
      /// </summary>
      private bool resultIsReadOnly;
      private UnlockStoreRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UnlockStoreRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies into a new instance whose MergeFrom(original) appends the original's shelves; the
      /// flag is cleared first so that merge's own PrepareBuilder call does not copy again.
      /// </summary>
      private UnlockStoreRes PrepareBuilder() {
        if (resultIsReadOnly) {
          UnlockStoreRes original = result;
          result = new UnlockStoreRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override UnlockStoreRes MessageBeingBuilt {
        // Handing out the message being built counts as an edit and forces the private copy.
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Switches to the shared default instead of emptying the list, which a built message may
      /// still own.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result is shared; an owned one is merged into a new builder so the clone
        // gets its own list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override UnlockStoreRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.UnlockStoreRes.DefaultInstance; }
      }
      public override UnlockStoreRes BuildPartial() {
        // Freezes the current list and returns result without copying; the builder's next edit
        // copies first, so the returned message keeps its shelves.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UnlockStoreRes) {
          return MergeFrom((UnlockStoreRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(UnlockStoreRes other) {
        // Merging the default adds nothing, so no copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.UnlockStoreRes.DefaultInstance) return this;
        PrepareBuilder();
        // The other message's shelves are appended after any already present, so merging two
        // responses concatenates their lists.
        if (other.stores_.Count != 0) {
          result.stores_.Add(other.stores_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, no extension is recognised inside the shelves either.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-identified input gives tag 0 plus a name; "stores" resolves to tag 10, and
          // unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_unlockStoreResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _unlockStoreResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A bare zero tag throws, an end-group tag returns to the enclosing group reader, and
          // tags other than 10 go to ParseUnknownField.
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
              // Parses shelves against Shelf.DefaultInstance and appends them, so repeated
              // occurrences of tag 10 keep adding in input order.
              input.ReadMessageArray(tag, field_name, result.stores_, global::com.zenvovex.px.protocol.protobuf.Shelf.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Shelf> StoresList {
        // Copies on write before returning the list, so caller edits land in this builder's own
        // list and never in a built message.
        get { return PrepareBuilder().stores_; }
      }
      public int StoresCount {
        // Reads need no private copy, so the count and GetStores go straight to result.
        get { return result.StoresCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Shelf GetStores(int index) {
        return result.GetStores(index);
      }
      public Builder SetStores(int index, global::com.zenvovex.px.protocol.protobuf.Shelf value) {
        // A null shelf is rejected before any copy is made, leaving the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing entry; the index must already be within the list.
        result.stores_[index] = value;
        return this;
      }
      public Builder SetStores(int index, global::com.zenvovex.px.protocol.protobuf.Shelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the shelf that builderForValue builds at the moment of the call.
        result.stores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStores(global::com.zenvovex.px.protocol.protobuf.Shelf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stores_.Add(value);
        return this;
      }
      public Builder AddStores(global::com.zenvovex.px.protocol.protobuf.Shelf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stores_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStores(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Shelf> values) {
        PrepareBuilder();
        // Appends every shelf from values in order after the existing ones.
        result.stores_.Add(values);
        return this;
      }
      public Builder ClearStores() {
        PrepareBuilder();
        // Empties only this builder's own list; a message built earlier keeps its shelves because
        // PrepareBuilder copied first.
        result.stores_.Clear();
        return this;
      }

    }
    static UnlockStoreRes() {
      // Reading PBMessage.Descriptor makes that class's static initialization run first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
