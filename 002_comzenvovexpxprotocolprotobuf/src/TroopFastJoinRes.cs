/*
 * Defines the response message for extension number 605. It carries one optional embedded Troop
 * message as field 1, together with a copy-on-write Builder. The Troop getter never returns null:
 * when the field is unset it yields Troop.DefaultInstance, and HasTroop tells the two cases apart.
 * Initialization checks, size and writing all go into the embedded Troop when it is present. When
 * a Troop arrives more than once, whether from repeated occurrences in the input or through
 * MergeFrom, the Builder merges the new one into the existing one instead of replacing it.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TroopFastJoinRes : pb::GeneratedMessageLite<TroopFastJoinRes, TroopFastJoinRes.Builder> {
    /// <summary>
    /// Shared instance with no Troop set.
    /// </summary>
    private static readonly TroopFastJoinRes defaultInstance = new TroopFastJoinRes().MakeReadOnly();
    /// <summary>
    /// Single-entry name table used for name-keyed input; it must stay aligned with the tag table.
    /// </summary>
    private static readonly string[] _troopFastJoinResFieldNames = new string[] { "troop" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1&lt;&lt;3 | 2.
    /// </summary>
    private static readonly uint[] _troopFastJoinResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Extension number for this response inside a Message.
    /// </summary>
    public const int MsgFieldNumber = 605;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopFastJoinRes> Msg;

    private TroopFastJoinRes() { }
    public static TroopFastJoinRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override TroopFastJoinRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TroopFastJoinRes ThisMessage {
      get { return this; }
    }

    public const int TroopFieldNumber = 1;
    /// <summary>
    /// hasTroop is true exactly when troop_ holds a stored Troop.
    /// </summary>
    private bool hasTroop;
    /// <summary>
    /// Null until set. Callers read it through Troop, which substitutes the default instance.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Troop troop_;
    public bool HasTroop {
      get { return hasTroop; }
    }
    /// <summary>
    /// Never null: an unset field yields Troop.DefaultInstance.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
      get { return troop_ ?? global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance; }
    }

    /// <summary>
    /// Valid only if the embedded Troop, when present, is itself initialized; an absent Troop is
    /// not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasTroop) {
          if (!Troop.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes the Troop as length-delimited field 1 only when the flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _troopFastJoinResFieldNames;
      if (hasTroop) {
        output.WriteMessage(1, field_names[0], Troop);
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
    /// Adds the tag, the length prefix and the Troop's own size. Example: a 20-byte Troop costs 1
    /// tag byte + 1 length byte + 20 = 22.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasTroop) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Troop);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // troop_ is non-null whenever hasTroop is true, because every setter either rejects null or
      // assigns a built message.
      if (hasTroop) hash ^= troop_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TroopFastJoinRes other = obj as TroopFastJoinRes;
      if (other == null) return false;
      // Requires matching presence, then delegates to Troop.Equals.
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("troop", hasTroop, troop_, writer);
    }

    /// <summary>
    /// Every overload parses through a new Builder and BuildParsed.
    /// </summary>
    public static TroopFastJoinRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopFastJoinRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so messages can be stacked on one stream.
    /// </summary>
    public static TroopFastJoinRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopFastJoinRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this; the Builder flag is what keeps a built message from being written to.
    /// </summary>
    private TroopFastJoinRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopFastJoinRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TroopFastJoinRes, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TroopFastJoinRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopFastJoinRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps a shared result for a new instance and merges the old one in. The flag is cleared
      /// before MergeFrom, so MergeFrom's own PrepareBuilder returns at once.
      /// </summary>
      private TroopFastJoinRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopFastJoinRes original = result;
          result = new TroopFastJoinRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override TroopFastJoinRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared default without copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone; a writable one is merged into a new builder
      /// instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override TroopFastJoinRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopFastJoinRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only and returns it without an initialization check, so later edits
      /// through this builder copy it first.
      /// </summary>
      public override TroopFastJoinRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopFastJoinRes) {
          return MergeFrom((TroopFastJoinRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The embedded Troop is merged through MergeTroop, not replaced.
      /// </summary>
      public override Builder MergeFrom(TroopFastJoinRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopFastJoinRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTroop) {
          MergeTroop(other.Troop);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Same tag handling as the other messages: names map through the table, tag 0 without a name
      /// throws, an end-group tag returns, and unknown tags are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopFastJoinResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopFastJoinResFieldTags[field_ordinal];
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
            case 10: {
              // If a Troop was already read, it is copied into a fresh sub-builder so the new
              // bytes merge onto it. Storing through the Troop setter keeps the has-flag in step.
              // BuildPartial skips the initialization check; the outer IsInitialized goes into
              // Troop.
              global::com.zenvovex.px.protocol.protobuf.Troop.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder();
              if (result.hasTroop) {
                // Troop here is the builder property, which reads result.Troop.
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Troop = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads from result, which may still be shared; reading does not trigger a copy.
      /// </summary>
      public bool HasTroop {
        get { return result.hasTroop; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
        get { return result.Troop; }
        set { SetTroop(value); }
      }
      /// <summary>
      /// Rejects null and replaces any existing Troop outright.
      /// </summary>
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = value;
        return this;
      }
      /// <summary>
      /// Rejects a null builder, builds it and stores the result.
      /// </summary>
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a Troop other than Troop.DefaultInstance is already present, value is merged into it
      /// through a Troop builder; otherwise value is stored as is. Either way the flag ends up set.
      /// </summary>
      public Builder MergeTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTroop &&
            result.troop_ != global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance) {
          result.troop_ = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      /// <summary>
      /// Sets troop_ to null with the flag off; the getter then reports Troop.DefaultInstance.
      /// </summary>
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        result.troop_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor triggers that class's static initialization before this type is
    /// used.
    /// </summary>
    static TroopFastJoinRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
