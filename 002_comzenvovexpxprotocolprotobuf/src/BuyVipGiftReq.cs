/*
 * Holds a protocol buffer message with one optional int32 field, level, stored as a value plus a
 * presence flag, and a copy-on-write Builder that sets, clears, merges and parses it. Parsing
 * creates a Builder, and MergeFrom reads tags: tag 8, or the name "level", fills level_ and
 * hasLevel, while anything else goes to ParseUnknownField. Writing, size calculation, hashing and
 * equality all check hasLevel first, so an unset level and a level set to 0 are treated
 * differently. Builder writes go through PrepareBuilder, which copies a shared instance before it
 * is changed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BuyVipGiftReq : pb::GeneratedMessageLite<BuyVipGiftReq, BuyVipGiftReq.Builder> {
    private static readonly BuyVipGiftReq defaultInstance = new BuyVipGiftReq().MakeReadOnly();
    /// <summary>
    /// Sorted ordinal names, matched by index with the tags below; MergeFrom finds "level" at index
    /// 0 and uses tag 8 in its place.
    /// </summary>
    private static readonly string[] _buyVipGiftReqFieldNames = new string[] { "level" };
    /// <summary>
    /// Tag 8 is field 1 shifted left by 3, combined with wire type 0 (varint): (1 &lt;&lt; 3) | 0 =
    /// 8, which is the case MergeFrom's switch handles.
    /// </summary>
    private static readonly uint[] _buyVipGiftReqFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 680;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.BuyVipGiftReq> Msg;

    private BuyVipGiftReq() { }
    public static BuyVipGiftReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override BuyVipGiftReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override BuyVipGiftReq ThisMessage {
      get { return this; }
    }

    public const int LevelFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from level_, because level_ = 0 alone can't tell "set to 0" from
    /// "never set".
    /// </summary>
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first; the field is written only when present, with field_names[0] as
      // its name for outputs that use names.
      CalcSerializedSize();
      string[] field_names = _buyVipGiftReqFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[0], Level);
      }
    }

    /// <summary>
    /// Sentinel -1 means not computed; an unset level gives a real size of 0, so 0 can't be the
    /// marker.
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
    /// Worked sizes for a present level: 5 takes 1 tag byte plus 1 varint byte, so 2; 300 takes 1 +
    /// 2, so 3; a negative value is sign-extended to 10 bytes, so 11; an unset level takes 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Mixes in the value only when present, so equal messages hash alike, matching the presence
      // check in Equals.
      if (hasLevel) hash ^= level_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      BuyVipGiftReq other = obj as BuyVipGiftReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both are present and the values differ; two
      // messages with level unset are equal whatever level_ holds.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes the presence flag along with the value, so PrintField receives whether level was
      // set.
      PrintField("level", hasLevel, level_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload feeds its input to a new Builder's MergeFrom and returns the result
    /// of BuildParsed.
    /// </summary>
    public static BuyVipGiftReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BuyVipGiftReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BuyVipGiftReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BuyVipGiftReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes nothing; the Builder treats the returned object as read-only through its
    /// resultIsReadOnly flag.
    /// </summary>
    private BuyVipGiftReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BuyVipGiftReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<BuyVipGiftReq, Builder> {
      private bool resultIsReadOnly;
      private BuyVipGiftReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BuyVipGiftReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies a shared result before a write. The flag is cleared before MergeFrom(original),
      /// because MergeFrom calls this method again and would otherwise recurse without end.
      /// </summary>
      private BuyVipGiftReq PrepareBuilder() {
        if (resultIsReadOnly) {
          BuyVipGiftReq original = result;
          result = new BuyVipGiftReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override BuyVipGiftReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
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
      public override BuyVipGiftReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BuyVipGiftReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared before returning it, so a later SetLevel or ClearLevel on this builder
      /// copies first and the returned message keeps its value.
      /// </summary>
      public override BuyVipGiftReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BuyVipGiftReq) {
          return MergeFrom((BuyVipGiftReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(BuyVipGiftReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.BuyVipGiftReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present level overwrites this builder's value; an absent one keeps whatever was
        // set here. For example, merging level 3 into a builder holding 7 gives 3, while merging
        // an unset level keeps 7.
        if (other.HasLevel) {
          Level = other.Level;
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
          // A field given by name is mapped to its tag: "level" becomes 8 through index 0, and
          // unknown names are passed to ParseUnknownField without reaching the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_buyVipGiftReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _buyVipGiftReqFieldTags[field_ordinal];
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
            // ReadInt32's boolean result becomes the presence flag, and the value is written
            // straight into result, which PrepareBuilder made private at the start of this method.
            case 8: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Read-only access, so it skips PrepareBuilder and reads straight from the result that may
      /// be shared.
      /// </summary>
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so that a shared default, prototype or already built message is
      /// copied instead of changed.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared builder matches one on which level was
      /// never set.
      /// </summary>
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used; the result of the comparison is ignored.
    /// </summary>
    static BuyVipGiftReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
