/*
 * Defines a protobuf-lite request message with an optional int32 id and a repeated list of IntPair
 * messages, plus its builder; it travels as extension 164 of Message. The builder shares a
 * read-only message until the first change, then PrepareBuilder copies it, giving the copy its own
 * list. BuildPartial freezes that list through MakeReadOnly before handing the message out. The
 * list's elements are checked one by one for IsInitialized, serialized size, equality and hashing.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HeroExpUpReq : pb::GeneratedMessageLite<HeroExpUpReq, HeroExpUpReq.Builder> {
    private static readonly HeroExpUpReq defaultInstance = new HeroExpUpReq().MakeReadOnly();
    /// <summary>
    /// Ordinally sorted ("id" before "items") for the parser's binary search, and in the same order
    /// as the tag array.
    /// </summary>
    private static readonly string[] _heroExpUpReqFieldNames = new string[] { "id", "items" };
    /// <summary>
    /// 8 = (1 &lt;&lt; 3) | 0, field 1 as a varint. 18 = (2 &lt;&lt; 3) | 2, field 2 as a
    /// length-delimited embedded message.
    /// </summary>
    private static readonly uint[] _heroExpUpReqFieldTags = new uint[] { 8, 18 };
    public const int MsgFieldNumber = 164;
    /// <summary>
    /// Extension that carries this request inside Message under field number 164.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.HeroExpUpReq> Msg;

    private HeroExpUpReq() { }
    public static HeroExpUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override HeroExpUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override HeroExpUpReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Each message instance owns its list. The list stays writable while a builder fills it and is
    /// frozen by MakeReadOnly on build.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> items_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IntPair> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    /// <summary>
    /// The index must lie within 0..ItemsCount-1.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.IntPair GetItems(int index) {
      return items_[index];
    }

    public override bool IsInitialized {
      get {
        // True only if every IntPair is initialized. An empty list gives true, and id never
        // affects the result.
        foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _heroExpUpReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (items_.Count > 0) {
        // Each element is written as its own field-2 record with a length prefix; an empty list
        // writes nothing.
        output.WriteMessageArray(2, field_names[1], items_);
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

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      // Each element costs its tag byte, a length varint and its own size. For example, two 4-byte
      // elements add (1 + 1 + 4) * 2 = 12.
      foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      // XOR over the elements ignores their order, so the same items in another order hash alike.
      // Equals below checks order, which is still consistent.
      foreach(global::com.zenvovex.px.protocol.protobuf.IntPair i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      HeroExpUpReq other = obj as HeroExpUpReq;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Lists must have the same length and match element by element in order.
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("items", items_, writer);
    }

    public static HeroExpUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroExpUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroExpUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HeroExpUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private HeroExpUpReq MakeReadOnly() {
      // Freezes items_ so the built message cannot be changed through ItemsList.
      items_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeroExpUpReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<HeroExpUpReq, Builder> {
      /// <summary>
      /// True while result is shared; any write must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private HeroExpUpReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeroExpUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change, builds a new message with its own list and appends the original's
      /// elements, so the old message's frozen list is never written to.
      /// </summary>
      private HeroExpUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          HeroExpUpReq original = result;
          result = new HeroExpUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override HeroExpUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A writable result is copied into the new builder so the two never share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override HeroExpUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HeroExpUpReq.DefaultInstance; }
      }
      /// <summary>
      /// Marking the builder read-only here makes later edits copy first, leaving the returned
      /// message and its frozen list untouched.
      /// </summary>
      public override HeroExpUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Same-type messages take the typed path below; anything else goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HeroExpUpReq) {
          return MergeFrom((HeroExpUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(HeroExpUpReq other) {
        // Merging the default instance is skipped by reference.
        if (other == global::com.zenvovex.px.protocol.protobuf.HeroExpUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        // Repeated items are appended, not replaced: merging 2 items into a builder holding 3
        // leaves 5. id is overwritten only when other has it.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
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
          // A named field with tag 0 is mapped to its tag by binary search on the sorted names.
          // Unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroExpUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroExpUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the parser that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool returned by ReadInt32 becomes the presence flag for id.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              // Parses IntPair records using the default instance as the prototype and appends
              // them to items_, so repeated occurrences of field 2 add up.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder first, so callers get the private copy's writable list and their
      /// changes land in the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntPair GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        // A null value is rejected before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from builderForValue at the time of the call.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order. Even an empty sequence triggers the copy in PrepareBuilder.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IntPair> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        // Empties only the private copy's list; a message already returned by BuildPartial keeps
        // its own frozen list.
        result.items_.Clear();
        return this;
      }

    }
    static HeroExpUpReq() {
      // Reading PBMessage.Descriptor runs that class's static initialization before this type is
      // used. The result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
