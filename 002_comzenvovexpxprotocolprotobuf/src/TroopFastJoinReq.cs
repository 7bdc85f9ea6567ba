/*
 * Defines the request message for extension number 604. It has two optional int32 fields, BossId
 * (field 1) and HeroId (field 2), each paired with a has-flag, and a copy-on-write Builder.
 * PrepareBuilder makes the builder's result private, after which setters, Clear methods and the
 * parse loop write straight into it; BuildPartial then marks it read-only. Serialization, size,
 * Equals and GetHashCode look at a field only when its flag is set, so an explicitly set 0 differs
 * from an unset field. The name and tag tables route name-keyed input to the same switch cases as
 * binary tags.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TroopFastJoinReq : pb::GeneratedMessageLite<TroopFastJoinReq, TroopFastJoinReq.Builder> {
    /// <summary>
    /// Shared instance with both fields unset.
    /// </summary>
    private static readonly TroopFastJoinReq defaultInstance = new TroopFastJoinReq().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal comparison (bossId before heroId) because the parser uses BinarySearch.
    /// Entries must stay aligned with the tag table.
    /// </summary>
    private static readonly string[] _troopFastJoinReqFieldNames = new string[] { "bossId", "heroId" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 for bossId, 2&lt;&lt;3 = 16 for heroId.
    /// </summary>
    private static readonly uint[] _troopFastJoinReqFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Extension number for this request inside a Message.
    /// </summary>
    public const int MsgFieldNumber = 604;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopFastJoinReq> Msg;

    private TroopFastJoinReq() { }
    public static TroopFastJoinReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override TroopFastJoinReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TroopFastJoinReq ThisMessage {
      get { return this; }
    }

    public const int BossIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, since 0 is both the default and a legal value.
    /// </summary>
    private bool hasBossId;
    private int bossId_ = 0;
    public bool HasBossId {
      get { return hasBossId; }
    }
    /// <summary>
    /// Reads 0 when unset; check HasBossId to tell an absent value from a zero.
    /// </summary>
    public int BossId {
      get { return bossId_; }
    }

    public const int HeroIdFieldNumber = 2;
    private bool hasHeroId;
    private int heroId_ = 0;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    /// <summary>
    /// Same as BossId: 0 when unset, so check HasHeroId.
    /// </summary>
    public int HeroId {
      get { return heroId_; }
    }

    /// <summary>
    /// Both fields are optional, so any combination of set and unset fields is valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes only flagged fields, in field-number order, using the names table for name-keyed
    /// output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _troopFastJoinReqFieldNames;
      if (hasBossId) {
        output.WriteInt32(1, field_names[0], BossId);
      }
      if (hasHeroId) {
        output.WriteInt32(2, field_names[1], HeroId);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Adds a tag plus a varint for each set field. Example: BossId 5 costs 1 tag byte plus 1 value
    /// byte = 2. HeroId -1 is sign-extended to a 10-byte varint plus the tag = 11, for 13 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BossId);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HeroId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs in only the set values, so instances equal under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match before values are compared. BossId set to 0 is not equal to BossId
    /// unset, although both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      TroopFastJoinReq other = obj as TroopFastJoinReq;
      if (other == null) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }

    /// <summary>
    /// Each field is passed together with its has-flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("heroId", hasHeroId, heroId_, writer);
    }

    /// <summary>
    /// All parse entry points follow one path: a new Builder, merge, then BuildParsed.
    /// </summary>
    public static TroopFastJoinReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopFastJoinReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix, then exactly that many bytes.
    /// </summary>
    public static TroopFastJoinReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopFastJoinReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this; immutability is enforced by the Builder's flag.
    /// </summary>
    private TroopFastJoinReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopFastJoinReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TroopFastJoinReq, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TroopFastJoinReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopFastJoinReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: swaps a shared result for a new instance and merges the old values in. The
      /// flag is cleared before MergeFrom, so its nested PrepareBuilder call returns at once.
      /// </summary>
      private TroopFastJoinReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopFastJoinReq original = result;
          result = new TroopFastJoinReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TroopFastJoinReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result; copies a writable one so the clone and this builder stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TroopFastJoinReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopFastJoinReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns result without checking initialization and marks it read-only, so later builder
      /// edits leave the returned message unchanged.
      /// </summary>
      public override TroopFastJoinReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopFastJoinReq) {
          return MergeFrom((TroopFastJoinReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields set on other, overwriting this builder's values for those fields;
      /// fields unset on other keep their values. Example: this has BossId 3, other has only HeroId
      /// 7, and the result is BossId 3, HeroId 7.
      /// </summary>
      public override Builder MergeFrom(TroopFastJoinReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopFastJoinReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag returns false. Name-keyed input arrives as tag 0 with a name and is
      /// translated through the sorted name table; unknown names and unknown tags are skipped, and
      /// tag 0 without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopFastJoinReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopFastJoinReqFieldTags[field_ordinal];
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
              // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
              // A field repeated in the input overwrites the earlier value, so the last occurrence
              // wins.
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 16: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Presence and values are read from result, which may still be the shared instance; only
      /// writes force a copy.
      /// </summary>
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      /// <summary>
      /// Sets value and presence together after PrepareBuilder, so a shared message is never
      /// modified.
      /// </summary>
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, returning the field to its unset state of 0.
      /// </summary>
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }

      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// Same pattern as SetBossId, for field 2.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static initialization run before this type
    /// is used.
    /// </summary>
    static TroopFastJoinReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
