/*
 * Protocol-buffer message holding one optional fastJoin flag, with a Builder that sets it. Parsing
 * goes through the Builder's MergeFrom, which stores a tag-8 bool and hands any other tag to
 * ParseUnknownField; BuildPartial then hands out the instance. Presence is tracked apart from the
 * value, so an explicit false is encoded, hashed and compared as a set field, while an unset flag
 * contributes nothing. The encoded size is computed once and cached, and WriteTo runs that
 * computation before writing.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TroopSetReq : pb::GeneratedMessageLite<TroopSetReq, TroopSetReq.Builder> {
    /// <summary>
    /// Read-only instance with fastJoin unset, shared by DefaultInstance and by new builders.
    /// </summary>
    private static readonly TroopSetReq defaultInstance = new TroopSetReq().MakeReadOnly();
    /// <summary>
    /// A single name, so the ordinal binary search matches only the exact, case-sensitive string
    /// "fastJoin".
    /// </summary>
    private static readonly string[] _troopSetReqFieldNames = new string[] { "fastJoin" };
    /// <summary>
    /// 8 = field 1 shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _troopSetReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number of this message's extension on Message.
    /// </summary>
    public const int MsgFieldNumber = 614;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopSetReq> Msg;

    private TroopSetReq() { }
    public static TroopSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override TroopSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TroopSetReq ThisMessage {
      get { return this; }
    }

    public const int FastJoinFieldNumber = 1;
    private bool hasFastJoin;
    /// <summary>
    /// False is only the value reported when unset; HasFastJoin says whether it was actually set.
    /// </summary>
    private bool fastJoin_ = false;
    public bool HasFastJoin {
      get { return hasFastJoin; }
    }
    public bool FastJoin {
      get { return fastJoin_; }
    }

    /// <summary>
    /// A single optional scalar can never leave the message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _troopSetReqFieldNames;
      // Written whenever the flag is set, even when its value is false.
      if (hasFastJoin) {
        output.WriteBool(1, field_names[0], FastJoin);
      }
    }

    /// <summary>
    /// Cached size; -1 means it has not been computed yet.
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
      if (hasFastJoin) {
        // Adds 2 bytes when set, a 1-byte tag and a 1-byte value, so the total is 2 or 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, FastJoin);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORed in only when set, so an unset message hashes by type alone.
      if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TroopSetReq other = obj as TroopSetReq;
      if (other == null) return false;
      // Presence must match, and values are compared only when both are set; false-and-set differs
      // from unset.
      if (hasFastJoin != other.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other.fastJoin_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
    }

    /// <summary>
    /// Each overload merges its input into a fresh builder and returns BuildParsed's result; only
    /// the source and the extension registry differ.
    /// </summary>
    public static TroopSetReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopSetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopSetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopSetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated field to freeze, so the instance is returned as is.
    /// </summary>
    private TroopSetReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopSetReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TroopSetReq, Builder> {
      /// <summary>
      /// True while result may be shared, so PrepareBuilder must copy before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TroopSetReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again and would otherwise keep copying.
      /// </summary>
      private TroopSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopSetReq original = result;
          result = new TroopSetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TroopSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default instead of clearing fields in place, which leaves built
      /// messages untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result with the clone; a private one is copied so that edits stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TroopSetReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopSetReq.DefaultInstance; }
      }
      /// <summary>
      /// After this call result counts as shared, and the next change makes a new copy.
      /// </summary>
      public override TroopSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopSetReq) {
          return MergeFrom((TroopSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TroopSetReq other) {
        // Merging the default instance by reference changes nothing, so even the copy is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopSetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFastJoin) {
          // Takes other's value whenever it is set, overwriting ours even with false.
          FastJoin = other.FastJoin;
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
          // A named field is mapped through the one-entry names array to tag 8; any other name is
          // skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopSetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag without a name throws, an end-group tag returns, and any tag besides 8 is
          // skipped.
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
              // ReadBool fills fastJoin_ in place, and its return value sets the presence flag.
              result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasFastJoin {
        get { return result.hasFastJoin; }
      }
      public bool FastJoin {
        get { return result.FastJoin; }
        set { SetFastJoin(value); }
      }
      public Builder SetFastJoin(bool value) {
        PrepareBuilder();
        // Setting marks the field present, so even false is then serialized and compared.
        result.hasFastJoin = true;
        result.fastJoin_ = value;
        return this;
      }
      public Builder ClearFastJoin() {
        PrepareBuilder();
        // Resets both flag and value, making the instance equal to one that was never set.
        result.hasFastJoin = false;
        result.fastJoin_ = false;
        return this;
      }

    }
    static TroopSetReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
