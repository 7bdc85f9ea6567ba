/*
 * Carries an optional int32 hero and a repeated list of IdCountPair messages, with a Builder that
 * assembles it from setters, from another instance or from a coded stream. Parsing maps tag 8 to
 * hero and tag 18 to IdCountPair records appended to items_. BuildPartial then freezes the list
 * through MakeReadOnly and marks the result read-only. The message counts as initialized only when
 * every item does. As in the other builders, PrepareBuilder copies a shared result before the
 * first change.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HollywoodExpUpReq : pb::GeneratedMessageLite<HollywoodExpUpReq, HollywoodExpUpReq.Builder> {
    private static readonly HollywoodExpUpReq defaultInstance = new HollywoodExpUpReq().MakeReadOnly();
    private static readonly string[] _hollywoodExpUpReqFieldNames = new string[] { "hero", "items" };
    /// <summary>
    /// 8 is field 1 with wire type 0 (1&lt;&lt;3|0). 18 is field 2 with wire type 2,
    /// length-delimited (2&lt;&lt;3|2), as used for embedded messages. Each index matches the name
    /// at the same index of the sorted name table.
    /// </summary>
    private static readonly uint[] _hollywoodExpUpReqFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Constant 760, kept beside the Msg extension slot, which is typed as a Message carrying a
    /// HollywoodExpUpReq.
    /// </summary>
    public const int MsgFieldNumber = 760;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.HollywoodExpUpReq> Msg;

    private HollywoodExpUpReq() { }
    public static HollywoodExpUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override HollywoodExpUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override HollywoodExpUpReq ThisMessage {
      get { return this; }
    }

    public const int HeroFieldNumber = 1;
    private bool hasHero;
    private int hero_ = 0;
    public bool HasHero {
      get { return hasHero; }
    }
    public int Hero {
      get { return hero_; }
    }

    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Each instance owns its own list. The builder writes into result.items_ directly, and
    /// MakeReadOnly is applied to the list when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> items_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair>();
    /// <summary>
    /// Returns the list itself, not a copy. On a built message, that list has been made read-only.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetItems(int index) {
      return items_[index];
    }

    /// <summary>
    /// Returns false as soon as one item is not initialized. With no items, the result is true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// hero is written only when set. The list becomes one tag-18 record per item and is skipped
    /// when empty. CalcSerializedSize runs first so the sizes are computed before writing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _hollywoodExpUpReqFieldNames;
      if (hasHero) {
        output.WriteInt32(1, field_names[0], Hero);
      }
      if (items_.Count > 0) {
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

    /// <summary>
    /// Each item adds its tag, a length prefix and its own size through ComputeMessageSize. For
    /// example, Hero=3 with no items gives 2, and one item whose own size is 0 adds 2 more (a tag
    /// byte plus a zero length byte).
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Hero);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR makes the hash independent of item order, while Equals compares items pairwise in order.
    /// Equal messages therefore still hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IdCountPair i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// The lists must match in length and item by item in order, so [a, b] and [b, a] are not
    /// equal.
    /// </summary>
    public override bool Equals(object obj) {
      HollywoodExpUpReq other = obj as HollywoodExpUpReq;
      if (other == null) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hero", hasHero, hero_, writer);
      PrintField("items", items_, writer);
    }

    public static HollywoodExpUpReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HollywoodExpUpReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the items list of the message being built. A builder that edits afterwards works on
    /// a fresh instance from PrepareBuilder.
    /// </summary>
    private HollywoodExpUpReq MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HollywoodExpUpReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<HollywoodExpUpReq, Builder> {
      private bool resultIsReadOnly;
      private HollywoodExpUpReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HollywoodExpUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The new instance starts with its own empty list, and MergeFrom(original) appends the old
      /// items into it. The original's frozen list is only read, never changed. The flag is cleared
      /// first so the nested PrepareBuilder calls do not copy again.
      /// </summary>
      private HollywoodExpUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          HollywoodExpUpReq original = result;
          result = new HollywoodExpUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override HollywoodExpUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default instead of emptying the list in place, because that list
      /// may belong to a built message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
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
      public override HollywoodExpUpReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HollywoodExpUpReq.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the list and marks result read-only, so later edits on this builder go to a copy
      /// and the returned message keeps its items.
      /// </summary>
      public override HollywoodExpUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HollywoodExpUpReq) {
          return MergeFrom((HollywoodExpUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// A hero present in other overwrites this one. Items are appended, never replaced: merging
      /// {items=[a,b]} into {items=[c]} gives [c,a,b], and merging the same message twice repeats
      /// its items.
      /// </summary>
      public override Builder MergeFrom(HollywoodExpUpReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.HollywoodExpUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHero) {
          Hero = other.Hero;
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
      /// Reads fields until the input ends. A repeated hero keeps the last value, while items keep
      /// accumulating.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input is mapped back to a tag. For example, "items" is found at index 1 and
          // becomes 18. An unknown name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_hollywoodExpUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _hollywoodExpUpReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is rejected with InvalidTag. An end-group tag ends this merge for the caller
          // reading the enclosing group. Other unrecognised tags go to ParseUnknownField.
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
            case 8: {
              result.hasHero = input.ReadInt32(ref result.hero_);
              break;
            }
            // ReadMessageArray parses IdCountPair records against its default instance and adds
            // them to result.items_, so items from repeated occurrences accumulate in stream
            // order.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHero {
        get { return result.hasHero; }
      }
      public int Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder first so a shared or built message is never written, then sets the
      /// flag and the value together.
      /// </summary>
      public Builder SetHero(int value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = 0;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder because the caller gets the live list and may change it. Without that
      /// step, the caller could reach a frozen or shared list.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      /// <summary>
      /// Count and lookup read result without copying it.
      /// </summary>
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Rejects null before any copy is made. The index must already exist in the list.
      /// </summary>
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once and stores the resulting message, so later changes to
      /// that builder do not reach this list.
      /// </summary>
      public Builder SetItems(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in order after any existing items, using the list's own Add for a
      /// sequence.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IdCountPair> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list in place. PrepareBuilder first makes sure it is this builder's own
      /// writable list.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is first used. The comparison result is discarded.
    /// </summary>
    static HollywoodExpUpReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
