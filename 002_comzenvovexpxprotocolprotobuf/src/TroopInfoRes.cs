/*
 * Immutable protocol-buffer message with an inTroop flag, an optional nested Troop and a repeated
 * list of int boss ids, plus a nested Builder that does all the setting. Every ParseFrom or
 * ParseDelimitedFrom overload creates a builder, lets MergeFrom read tags from the input into the
 * builder's private result instance, and finishes with BuildParsed. The builder shares whatever
 * instance it starts from until the first change, when PrepareBuilder copies it, so a message
 * handed out by BuildPartial is not altered by later builder calls. Serialization computes the
 * encoded size once and caches it. It then writes only the fields whose has-flag is set, and the
 * boss id list only when it is non-empty.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TroopInfoRes : pb::GeneratedMessageLite<TroopInfoRes, TroopInfoRes.Builder> {
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its boss id list, so a builder that starts from
    /// it has to copy before adding anything.
    /// </summary>
    private static readonly TroopInfoRes defaultInstance = new TroopInfoRes().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with Array.BinarySearch, so an
    /// index is not the field number: bossIds, field 3, sits at index 0.
    /// </summary>
    private static readonly string[] _troopInfoResFieldNames = new string[] { "bossIds", "inTroop", "troop" };
    /// <summary>
    /// Wire tags parallel to the names above, each being field number shifted left three bits plus
    /// wire type: 24 = 3&lt;&lt;3|0, 8 = 1&lt;&lt;3|0, and 18 = 2&lt;&lt;3|2 for the
    /// length-delimited Troop.
    /// </summary>
    private static readonly uint[] _troopInfoResFieldTags = new uint[] { 24, 8, 18 };
    public const int MsgFieldNumber = 601;
    /// <summary>
    /// Extension handle that pairs Message with this type under MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopInfoRes> Msg;

    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder.
    /// </summary>
    private TroopInfoRes() { }
    public static TroopInfoRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override TroopInfoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TroopInfoRes ThisMessage {
      get { return this; }
    }

    public const int InTroopFieldNumber = 1;
    private bool hasInTroop;
    /// <summary>
    /// The value alone cannot show presence; HasInTroop separates an explicit false from an absent
    /// field.
    /// </summary>
    private bool inTroop_ = false;
    public bool HasInTroop {
      get { return hasInTroop; }
    }
    public bool InTroop {
      get { return inTroop_; }
    }

    public const int TroopFieldNumber = 2;
    private bool hasTroop;
    private global::com.zenvovex.px.protocol.protobuf.Troop troop_;
    public bool HasTroop {
      get { return hasTroop; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
      // Substitutes Troop.DefaultInstance when nothing is stored, so readers never get null;
      // HasTroop tells an absent troop from an empty one.
      get { return troop_ ?? global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance; }
    }

    public const int BossIdsFieldNumber = 3;
    /// <summary>
    /// Stays mutable while a builder owns this instance, and is frozen by MakeReadOnly when the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<int> bossIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BossIdsList {
      // Callers get a read-only view, never the list itself.
      get { return pbc::Lists.AsReadOnly(bossIds_); }
    }
    public int BossIdsCount {
      get { return bossIds_.Count; }
    }
    public int GetBossIds(int index) {
      return bossIds_[index];
    }

    public override bool IsInitialized {
      get {
        if (HasTroop) {
          // Only the nested Troop can make this message uninitialized; an absent troop does not
          // count against it.
          if (!Troop.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any field is written.
      CalcSerializedSize();
      string[] field_names = _troopInfoResFieldNames;
      if (hasInTroop) {
        // Index 1 is "inTroop" because the names array is sorted by name, not by field number.
        output.WriteBool(1, field_names[1], InTroop);
      }
      if (hasTroop) {
        output.WriteMessage(2, field_names[2], Troop);
      }
      if (bossIds_.Count > 0) {
        // CalcSerializedSize counts one tag byte per element for this list.
        output.WriteInt32Array(3, field_names[0], bossIds_);
      }
    }

    /// <summary>
    /// -1 means not yet computed, since any real size is zero or more.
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
    /// Sums the encoded bytes of the present fields and stores the total, so later calls return the
    /// cached value without recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasInTroop) {
        // A set bool costs 2 bytes, a 1-byte tag and a 1-byte value, whether true or false.
        size += pb::CodedOutputStream.ComputeBoolSize(1, InTroop);
      }
      if (hasTroop) {
        // Counts the tag, the length prefix and the nested Troop's own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(2, Troop);
      }
      {
        int dataSize = 0;
        foreach (int element in BossIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own 1-byte tag 24. For ids [5, 300] the values take 1 + 2 bytes
        // and the tags add 2, giving 5.
        size += 1 * bossIds_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XORs the type hash with each present field. For boss ids the XOR ignores order, and a
      // value that appears twice cancels out, so [7, 7] hashes like an empty list while Equals
      // still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasInTroop) hash ^= inTroop_.GetHashCode();
      if (hasTroop) hash ^= troop_.GetHashCode();
      foreach(int i in bossIds_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TroopInfoRes other = obj as TroopInfoRes;
      if (other == null) return false;
      // Presence and value must both match, so an explicit false differs from an absent flag.
      if (hasInTroop != other.hasInTroop || (hasInTroop && !inTroop_.Equals(other.inTroop_))) return false;
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      // The lists must agree in length and in element order.
      if (bossIds_.Count != other.bossIds_.Count) return false;
      for (int ix = 0; ix < bossIds_.Count; ix++)
        if (!bossIds_[ix].Equals(other.bossIds_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("inTroop", hasInTroop, inTroop_, writer);
      PrintField("troop", hasTroop, troop_, writer);
      PrintField("bossIds", bossIds_, writer);
    }

    public static TroopInfoRes ParseFrom(pb::ByteString data) {
      // Each parse overload builds into a fresh builder and then calls BuildParsed; they differ
      // only in the input source and in whether an extension registry is used.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopInfoRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on the same stream.
    /// </summary>
    public static TroopInfoRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopInfoRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the boss id list; the scalar fields are only written through a builder that owns
    /// this instance.
    /// </summary>
    private TroopInfoRes MakeReadOnly() {
      bossIds_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopInfoRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TroopInfoRes, Builder> {
      /// <summary>
      /// True while result may also be held by callers or be the default instance, so any change
      /// must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private TroopInfoRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopInfoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself, and with the flag still set it would copy again without end.
      /// Merging the default instance returns at once, which leaves the fresh copy empty.
      /// </summary>
      private TroopInfoRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopInfoRes original = result;
          result = new TroopInfoRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TroopInfoRes MessageBeingBuilt {
        // Mutating code in the base class reaches result through here, so it triggers the copy
        // too.
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Points back at the shared default instead of clearing fields in place, so a message
        // already built is left untouched.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared by the clone as well; a private one is copied, so that the
        // two builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TroopInfoRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopInfoRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns result; marking it shared means a later change copies it instead of
      /// altering the returned message.
      /// </summary>
      public override TroopInfoRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopInfoRes) {
          return MergeFrom((TroopInfoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TroopInfoRes other) {
        // Reference check: merging the empty default adds nothing, so the copy is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopInfoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInTroop) {
          // A present scalar in other overwrites ours, including a false.
          InTroop = other.InTroop;
        }
        if (other.HasTroop) {
          // The nested troop is merged field by field rather than replaced.
          MergeTroop(other.Troop);
        }
        if (other.bossIds_.Count != 0) {
          // Ids are appended with duplicates kept: [1] merged with [1, 2] gives [1, 1, 2].
          result.bossIds_.Add(other.bossIds_);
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
        // Runs until ReadTag reports no further tag.
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name instead of a numeric tag. The name is mapped to its tag
          // through the sorted names array, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopInfoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopInfoResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 that arrives without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields this type does not know are passed to ParseUnknownField instead of failing
              // the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool's return value is what marks the field present.
              result.hasInTroop = input.ReadBool(ref result.inTroop_);
              break;
            }
            case 18: {
              // A troop already read is merged with the new bytes, so a repeated field 2 combines
              // with the earlier one instead of replacing it.
              global::com.zenvovex.px.protocol.protobuf.Troop.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetTroop, which also sets hasTroop.
              Troop = subBuilder.BuildPartial();
              break;
            }
            case 24:
            // Tag 24 is one unpacked id and tag 26 is the same field in packed, length-delimited
            // form; both append to the list.
            case 26: {
              input.ReadInt32Array(tag, field_name, result.bossIds_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasInTroop {
        get { return result.hasInTroop; }
      }
      public bool InTroop {
        get { return result.InTroop; }
        set { SetInTroop(value); }
      }
      public Builder SetInTroop(bool value) {
        PrepareBuilder();
        result.hasInTroop = true;
        result.inTroop_ = value;
        return this;
      }
      public Builder ClearInTroop() {
        PrepareBuilder();
        result.hasInTroop = false;
        // Resets the value to its default as well as the flag, so Equals and GetHashCode match an
        // unset instance.
        result.inTroop_ = false;
        return this;
      }

      public bool HasTroop {
        get { return result.hasTroop; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
        get { return result.Troop; }
        set { SetTroop(value); }
      }
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        // Null is rejected; ClearTroop is the way to remove the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = value;
        return this;
      }
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        // Stores the message built from builderForValue at this call, not the builder.
        result.troop_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a stored troop that is not the default instance; otherwise value is
        // stored as given.
        if (result.hasTroop &&
            result.troop_ != global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance) {
          result.troop_ = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        // Null is allowed here because the Troop getter substitutes the default instance.
        result.troop_ = null;
        return this;
      }

      public pbc::IPopsicleList<int> BossIdsList {
        // Forces the copy first, so the mutable list returned belongs to this builder alone and
        // edits go straight into result.
        get { return PrepareBuilder().bossIds_; }
      }
      public int BossIdsCount {
        get { return result.BossIdsCount; }
      }
      public int GetBossIds(int index) {
        return result.GetBossIds(index);
      }
      public Builder SetBossIds(int index, int value) {
        PrepareBuilder();
        // Replaces an existing element; index must be below BossIdsCount.
        result.bossIds_[index] = value;
        return this;
      }
      public Builder AddBossIds(int value) {
        PrepareBuilder();
        result.bossIds_.Add(value);
        return this;
      }
      public Builder AddRangeBossIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value in enumeration order after the existing ids.
        result.bossIds_.Add(values);
        return this;
      }
      public Builder ClearBossIds() {
        PrepareBuilder();
        result.bossIds_.Clear();
        return this;
      }

    }
    static TroopInfoRes() {
      // Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialization
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
