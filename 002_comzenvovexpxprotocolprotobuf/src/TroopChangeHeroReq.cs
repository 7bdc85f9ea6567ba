/*
 * Defines a protocol buffer lite message that carries one optional int32 field, heroId (field 1),
 * with a presence flag, together with its Builder. The message serializes, sizes, hashes, compares
 * and prints heroId only while the flag is set. The Builder copies a shared read-only message into
 * a writable one on its first change and marks itself read-only again when it builds. The static
 * ParseFrom methods run their input through a fresh Builder and return the built result.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TroopChangeHeroReq : pb::GeneratedMessageLite<TroopChangeHeroReq, TroopChangeHeroReq.Builder> {
    private static readonly TroopChangeHeroReq defaultInstance = new TroopChangeHeroReq().MakeReadOnly();
    private static readonly string[] _troopChangeHeroReqFieldNames = new string[] { "heroId" };
    /// <summary>
    /// Tag 8 is field 1 times 8 plus wire type 0 (varint), and it lines up with "heroId" at index
    /// 0.
    /// </summary>
    private static readonly uint[] _troopChangeHeroReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 610;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopChangeHeroReq> Msg;

    private TroopChangeHeroReq() { }
    public static TroopChangeHeroReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override TroopChangeHeroReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TroopChangeHeroReq ThisMessage {
      get { return this; }
    }

    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// Only the Builder's setter, merge or parse sets this flag. While it is unset, HeroId reads as
    /// 0.
    /// </summary>
    private bool hasHeroId;
    private int heroId_ = 0;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _troopChangeHeroReqFieldNames;
      // An unset heroId writes nothing, while a heroId set to 0 still writes the tag and one zero
      // byte.
      if (hasHeroId) {
        output.WriteInt32(1, field_names[0], HeroId);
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
      if (hasHeroId) {
        // The size is the tag byte plus the varint. For example, heroId 300 takes 1 + 2 = 3 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      // The size is cached from the first computation and is never reset.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset heroId leaves the hash at its type-only value, matching Equals, which ignores the
      // value while the field is unset.
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TroopChangeHeroReq other = obj as TroopChangeHeroReq;
      if (other == null) return false;
      // Presence must match first, and the values are compared only when both sides have heroId
      // set.
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroId", hasHeroId, heroId_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input and returns BuildParsed's
    /// result. The delimited forms first read a varint length prefix and parse only that many
    /// bytes.
    /// </summary>
    public static TroopChangeHeroReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopChangeHeroReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only an int field is held, so there is nothing to freeze and this object is returned as is.
    /// </summary>
    private TroopChangeHeroReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopChangeHeroReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TroopChangeHeroReq, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or a built message;
      /// PrepareBuilder copies it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TroopChangeHeroReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopChangeHeroReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies a shared result into a fresh message on the first write. The flag is cleared before
      /// MergeFrom(original) so that MergeFrom's own PrepareBuilder call does not copy again.
      /// </summary>
      private TroopChangeHeroReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopChangeHeroReq original = result;
          result = new TroopChangeHeroReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TroopChangeHeroReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied so that edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TroopChangeHeroReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopChangeHeroReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the builder read-only after handing out result, so a later edit copies instead of
      /// changing the returned message.
      /// </summary>
      public override TroopChangeHeroReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopChangeHeroReq) {
          return MergeFrom((TroopChangeHeroReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TroopChangeHeroReq other) {
        // Merging the empty instance changes nothing, and returning early skips the copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopChangeHeroReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          // Goes through the HeroId setter and so through SetHeroId, which sets the flag as well.
          // An unset heroId on other leaves this builder's value alone.
          HeroId = other.HeroId;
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
        // A tag of 0 that comes with a field name is mapped to a real tag through the sorted name
        // array. Names that do not match go to ParseUnknownField, a zero tag without a name
        // throws, and an end-group tag ends the message.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopChangeHeroReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopChangeHeroReqFieldTags[field_ordinal];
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
              // ReadInt32 fills heroId_ through ref, and its return value becomes the presence
              // flag. A repeated tag 8 overwrites the earlier value.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        // The getter reads result without copying; the setter goes through SetHeroId and so
        // through the copy-on-write step.
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        // Clearing resets both the flag and the value, leaving the field as in a fresh message.
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison result is thrown away.
    /// </summary>
    static TroopChangeHeroReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
