/*
 * Defines a protobuf-lite message with one optional int32, dimaond (field 1), and a Builder that
 * creates and edits it. Presence is tracked apart from the value, so an unset field and one set to
 * 0 differ in equality, hashing and output. The static ParseFrom overloads run input through a
 * Builder. The Builder shares a read-only instance until SetDimaond, ClearDimaond or a merge first
 * calls PrepareBuilder, which swaps in a private copy. Serialization caches its size and writes
 * field 1 only when present.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaSpeedUpCooldownRes : pb::GeneratedMessageLite<ArenaSpeedUpCooldownRes, ArenaSpeedUpCooldownRes.Builder> {
    /// <summary>
    /// Shared empty instance that builders start from; it stays unset because every write first
    /// goes through a copy.
    /// </summary>
    private static readonly ArenaSpeedUpCooldownRes defaultInstance = new ArenaSpeedUpCooldownRes().MakeReadOnly();
    /// <summary>
    /// Parallel arrays used when the input names its fields. "dimaond" maps to tag 8, which is
    /// field 1 shifted left three bits with varint wire type 0: (1 &lt;&lt; 3) | 0 = 8. The names
    /// must stay sorted for the binary search.
    /// </summary>
    private static readonly string[] _arenaSpeedUpCooldownResFieldNames = new string[] { "dimaond" };
    private static readonly uint[] _arenaSpeedUpCooldownResFieldTags = new uint[] { 8 };
    /// <summary>
    /// Number under which this type pairs with the Msg extension handle on Message declared on the
    /// next line.
    /// </summary>
    public const int MsgFieldNumber = 357;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaSpeedUpCooldownRes> Msg;

    private ArenaSpeedUpCooldownRes() { }
    public static ArenaSpeedUpCooldownRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaSpeedUpCooldownRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaSpeedUpCooldownRes ThisMessage {
      get { return this; }
    }

    public const int DimaondFieldNumber = 1;
    /// <summary>
    /// hasDimaond records presence. dimaond_ stays 0 when the field is absent, so callers must
    /// check HasDimaond to tell an unset field from an explicit 0.
    /// </summary>
    private bool hasDimaond;
    private int dimaond_ = 0;
    public bool HasDimaond {
      get { return hasDimaond; }
    }
    public int Dimaond {
      get { return dimaond_; }
    }

    /// <summary>
    /// The only field is optional, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache, then writes field 1 under its name only when present; an instance with
    /// the field unset writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _arenaSpeedUpCooldownResFieldNames;
      if (hasDimaond) {
        output.WriteInt32(1, field_names[0], Dimaond);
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

    /// <summary>
    /// The size is 0 when the field is unset; otherwise it is the one tag byte plus the value as a
    /// varint. For example, Dimaond = 5 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and a negative
    /// value is sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasDimaond) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Dimaond);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The type's hash is XORed with the value's hash only when the field is present, so instances
    /// that Equals treats as equal hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDimaond) hash ^= dimaond_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match, and values are compared only when both instances have the field. So
    /// unset versus set to 0 is unequal, while two unset instances are equal.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaSpeedUpCooldownRes other = obj as ArenaSpeedUpCooldownRes;
      if (other == null) return false;
      if (hasDimaond != other.hasDimaond || (hasDimaond && !dimaond_.Equals(other.dimaond_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dimaond", hasDimaond, dimaond_, writer);
    }

    /// <summary>
    /// Every parse overload builds through a fresh Builder, merging the input (and registry, when
    /// given) before BuildParsed.
    /// </summary>
    public static ArenaSpeedUpCooldownRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A varint length prefix is read first, limiting parsing to that many bytes.
    /// </summary>
    public static ArenaSpeedUpCooldownRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaSpeedUpCooldownRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance as is; protection comes from the Builder flagging it read-only.
    /// </summary>
    private ArenaSpeedUpCooldownRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaSpeedUpCooldownRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaSpeedUpCooldownRes, Builder> {
      /// <summary>
      /// True while result is shared, meaning the default instance, a prototype or a built message,
      /// and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaSpeedUpCooldownRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaSpeedUpCooldownRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// A shared result is replaced by a new instance and the old value and presence are merged
      /// into it. The flag is cleared first so the PrepareBuilder call inside MergeFrom does not
      /// copy again and recurse.
      /// </summary>
      private ArenaSpeedUpCooldownRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaSpeedUpCooldownRes original = result;
          result = new ArenaSpeedUpCooldownRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaSpeedUpCooldownRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default, discarding any value set so far without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is merged into a new Builder so that later SetDimaond calls on either
      /// builder cannot affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaSpeedUpCooldownRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaSpeedUpCooldownRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared before returning it, so a later SetDimaond on this Builder copies
      /// first and the returned message keeps its value.
      /// </summary>
      public override ArenaSpeedUpCooldownRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaSpeedUpCooldownRes) {
          return MergeFrom((ArenaSpeedUpCooldownRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Skips the default instance by reference. Otherwise it copies dimaond only when other has
      /// it, so an unset field in other never overwrites a value already set here.
      /// </summary>
      public override Builder MergeFrom(ArenaSpeedUpCooldownRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaSpeedUpCooldownRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDimaond) {
          Dimaond = other.Dimaond;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// PrepareBuilder runs first because the cases below write into result's fields directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // A tag of 0 with a name is resolved through the name table: "dimaond" becomes 8, and an
        // unknown name is passed to ParseUnknownField and skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaSpeedUpCooldownResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaSpeedUpCooldownResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 throws as invalid, an end-group tag returns to the enclosing parser, tag 8 reads
          // the field, and anything else goes to ParseUnknownField. The order of the case labels
          // has no effect.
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
              // ReadInt32 fills dimaond_ in place, and its return value becomes the presence flag.
              // A repeated field 1 in the input overwrites the earlier value.
              result.hasDimaond = input.ReadInt32(ref result.dimaond_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasDimaond {
        get { return result.hasDimaond; }
      }
      /// <summary>
      /// The getter reads result without copying; only the setter path goes through PrepareBuilder.
      /// </summary>
      public int Dimaond {
        get { return result.Dimaond; }
        set { SetDimaond(value); }
      }
      /// <summary>
      /// Copies first if result is shared, then sets presence and value together and returns the
      /// Builder for chaining.
      /// </summary>
      public Builder SetDimaond(int value) {
        PrepareBuilder();
        result.hasDimaond = true;
        result.dimaond_ = value;
        return this;
      }
      /// <summary>
      /// Restores the unset state, presence false and value 0, the same as a fresh instance.
      /// </summary>
      public Builder ClearDimaond() {
        PrepareBuilder();
        result.hasDimaond = false;
        result.dimaond_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs that class's static initialization before this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static ArenaSpeedUpCooldownRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
