/*
 * Defines an immutable protocol buffer message with an optional int32 id and a repeated int64
 * masks list, plus the Builder that creates and edits it. Parsing goes from ParseFrom into the
 * Builder's MergeFrom loop: tag 8 sets id, and tags 16 or 18 append masks in unpacked or packed
 * form. The Builder edits a private copy made by PrepareBuilder. BuildPartial freezes that copy,
 * including the masks list through MakeReadOnly, so a built message cannot change afterwards. The
 * size is computed once and cached, and WriteTo emits id first, then masks.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CrowdfundingData : pb::GeneratedMessageLite<CrowdfundingData, CrowdfundingData.Builder> {
    private static readonly CrowdfundingData defaultInstance = new CrowdfundingData().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order ("id" before "masks") because the parse loop finds
    /// them with a binary search; each name's tag sits at the same index in the tag array.
    /// </summary>
    private static readonly string[] _crowdfundingDataFieldNames = new string[] { "id", "masks" };
    /// <summary>
    /// Wire tags are field number shifted left by 3, plus the wire type: 8 is field 1 as a varint
    /// and 16 is field 2 as a varint.
    /// </summary>
    private static readonly uint[] _crowdfundingDataFieldTags = new uint[] { 8, 16 };

    private CrowdfundingData() { }
    public static CrowdfundingData DefaultInstance {
      get { return defaultInstance; }
    }
    public override CrowdfundingData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CrowdfundingData ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Separates "unset" from an explicit 0. Both cases read 0 from Id, but only a set id is
    /// written, hashed and compared.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int MasksFieldNumber = 2;
    /// <summary>
    /// Builders mutate this list directly while they own the result; MakeReadOnly freezes it when
    /// the message is built.
    /// </summary>
    private pbc::PopsicleList<long> masks_ = new pbc::PopsicleList<long>();
    /// <summary>
    /// Callers get a read-only view, so the message's list cannot be changed through this property.
    /// </summary>
    public scg::IList<long> MasksList {
      get { return pbc::Lists.AsReadOnly(masks_); }
    }
    public int MasksCount {
      get { return masks_.Count; }
    }
    public long GetMasks(int index) {
      return masks_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the cached size is ready. Id is written only when set, and
    /// masks only when the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _crowdfundingDataFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (masks_.Count > 0) {
        output.WriteInt64Array(2, field_names[1], masks_);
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
    /// Id costs its tag plus its varint, e.g. Id = 5 takes 1 + 1 = 2 bytes, and a negative int32
    /// takes 10 value bytes. Each mask adds its varint size plus one tag byte, which is the
    /// unpacked layout. For example, masks [1, 300] give 1 + 2 = 3 data bytes plus 2 tag bytes, so
    /// 5 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      {
        int dataSize = 0;
        foreach (long element in MasksList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Tag 16 fits in one varint byte, so each element adds exactly one byte of tag.
        size += 1 * masks_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR over the elements makes the hash ignore order: [1, 2] and [2, 1] hash alike even though
    /// Equals tells them apart, which hashing allows.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      foreach(long i in masks_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Ids are compared only when both are set, so two unset ids match whatever their stored
    /// values. Masks must match in length and element by element in order.
    /// </summary>
    public override bool Equals(object obj) {
      CrowdfundingData other = obj as CrowdfundingData;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (masks_.Count != other.masks_.Count) return false;
      for (int ix = 0; ix < masks_.Count; ix++)
        if (!masks_[ix].Equals(other.masks_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("masks", masks_, writer);
    }

    public static CrowdfundingData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CrowdfundingData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CrowdfundingData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CrowdfundingData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the masks list so the built message is immutable; the Builder's next change copies
    /// it through PrepareBuilder.
    /// </summary>
    private CrowdfundingData MakeReadOnly() {
      masks_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CrowdfundingData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CrowdfundingData, Builder> {
      private bool resultIsReadOnly;
      private CrowdfundingData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CrowdfundingData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: on the first change after construction or a build, a fresh message is
      /// created and the shared one is merged into it. The masks values are appended into the new
      /// list, so the frozen original is never touched.
      /// </summary>
      private CrowdfundingData PrepareBuilder() {
        if (resultIsReadOnly) {
          CrowdfundingData original = result;
          result = new CrowdfundingData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CrowdfundingData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared; a private one is copied by merging so the two builders
      /// do not share one masks list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override CrowdfundingData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CrowdfundingData.DefaultInstance; }
      }
      /// <summary>
      /// Freezes result and its masks list. Further edits on this builder start from a copy, so the
      /// returned message stays unchanged.
      /// </summary>
      public override CrowdfundingData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CrowdfundingData) {
          return MergeFrom((CrowdfundingData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CrowdfundingData other) {
        // Merging the default instance is skipped by reference, with no copy made.
        if (other == global::com.zenvovex.px.protocol.protobuf.CrowdfundingData.DefaultInstance) return this;
        PrepareBuilder();
        // A set id in other overwrites this one; an unset id in other leaves the current value.
        if (other.HasId) {
          Id = other.Id;
        }
        // Masks are concatenated, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
        if (other.masks_.Count != 0) {
          result.masks_.Add(other.masks_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until the input ends or an end-group tag appears. Named input (tag 0 with a name) is
      /// mapped to a tag through the sorted tables, and unknown names are skipped. A bare tag 0
      /// throws; any other unrecognised tag is skipped as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_crowdfundingDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _crowdfundingDataFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasId takes the reader's result, so the flag follows whether a value was actually
              // read into id_.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            // 16 is the unpacked form and 18 the packed, length-delimited form of field 2; both
            // append to the existing list, so repeated occurrences accumulate.
            case 16:
            case 18: {
              input.ReadInt64Array(tag, field_name, result.masks_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads go straight to result without PrepareBuilder, because reading never needs a private
      /// copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// SetId(0) still marks the id as set, so 0 is then written and compared, unlike after
      /// ClearId.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so the id is neither written nor compared.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      /// <summary>
      /// Returns the live list of the builder's private copy, so edits through it change the
      /// message being built.
      /// </summary>
      public pbc::IPopsicleList<long> MasksList {
        get { return PrepareBuilder().masks_; }
      }
      public int MasksCount {
        get { return result.MasksCount; }
      }
      public long GetMasks(int index) {
        return result.GetMasks(index);
      }
      /// <summary>
      /// Replaces one existing element; the index must already exist in the list.
      /// </summary>
      public Builder SetMasks(int index, long value) {
        PrepareBuilder();
        result.masks_[index] = value;
        return this;
      }
      public Builder AddMasks(long value) {
        PrepareBuilder();
        result.masks_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all values after the current elements, in enumeration order.
      /// </summary>
      public Builder AddRangeMasks(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.masks_.Add(values);
        return this;
      }
      public Builder ClearMasks() {
        PrepareBuilder();
        result.masks_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that type's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static CrowdfundingData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
  }
}
