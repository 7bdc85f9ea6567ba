/*
 * A protocol buffer message holding one repeated field, a list of ArenaOpponent messages, with a
 * builder to create and edit it; it travels as an extension of Message under field number 121. The
 * message keeps the list in a PopsicleList that MakeReadOnly freezes, so a built message cannot
 * change afterwards. The builder shares a read-only message until a change is requested, then
 * PrepareBuilder copies it and the list operations write to that copy. Reading maps field 1 (tag
 * 10) onto the list and skips every other field; writing emits one field-1 entry per opponent, in
 * list order.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UnlockArenaRes : pb::GeneratedMessageLite<UnlockArenaRes, UnlockArenaRes.Builder> {
    private static readonly UnlockArenaRes defaultInstance = new UnlockArenaRes().MakeReadOnly();
    /// <summary>
    /// One entry each, at matching positions: the field named "opponents" maps to tag 10, which is
    /// field number 1 shifted left by three bits with wire type 2 (length-delimited) in the low
    /// bits, 1&lt;&lt;3 | 2 = 10.
    /// </summary>
    private static readonly string[] _unlockArenaResFieldNames = new string[] { "opponents" };
    private static readonly uint[] _unlockArenaResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 121;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.UnlockArenaRes> Msg;

    private UnlockArenaRes() { }
    public static UnlockArenaRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override UnlockArenaRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UnlockArenaRes ThisMessage {
      get { return this; }
    }

    public const int OpponentsFieldNumber = 1;
    /// <summary>
    /// Starts empty and mutable; it is frozen by MakeReadOnly when the owning message is built, so
    /// the list seen on a built message cannot be edited.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so the index must lie between 0 and OpponentsCount - 1.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }

    public override bool IsInitialized {
      get {
        // The message counts as initialized only if each opponent is; an empty list passes.
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _unlockArenaResFieldNames;
      // An empty list writes nothing; otherwise each opponent is written as field 1, with the name
      // "opponents" passed for writers that use field names.
      if (opponents_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], opponents_);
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
    /// Sums, for each opponent, the size ComputeMessageSize gives for field 1: the tag byte, the
    /// length prefix and the body; an opponent whose body is 5 bytes adds 1 + 1 + 5 = 7, and an
    /// empty list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, so lists with the same opponents in any order hash alike; Equals, which
      // compares position by position, still tells them apart.
      foreach(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      UnlockArenaRes other = obj as UnlockArenaRes;
      if (other == null) return false;
      // Lists of different length are unequal at once; otherwise opponents are compared pair by
      // pair in order.
      if (opponents_.Count != other.opponents_.Count) return false;
      for (int ix = 0; ix < opponents_.Count; ix++)
        if (!opponents_[ix].Equals(other.opponents_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("opponents", opponents_, writer);
    }

    public static UnlockArenaRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockArenaRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UnlockArenaRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static UnlockArenaRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list here is what keeps a built message from changing after BuildPartial hands
    /// it out.
    /// </summary>
    private UnlockArenaRes MakeReadOnly() {
      opponents_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UnlockArenaRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<UnlockArenaRes, Builder> {
      private bool resultIsReadOnly;
      private UnlockArenaRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UnlockArenaRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// When the result is shared, a new message with its own empty list is made and the old
      /// opponents are appended to it, so the shared list is never touched.
      /// </summary>
      private UnlockArenaRes PrepareBuilder() {
        if (resultIsReadOnly) {
          UnlockArenaRes original = result;
          result = new UnlockArenaRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override UnlockArenaRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be passed on as is; a private one is merged into a new builder so the
      /// two builders do not write to the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override UnlockArenaRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.UnlockArenaRes.DefaultInstance; }
      }
      public override UnlockArenaRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UnlockArenaRes) {
          return MergeFrom((UnlockArenaRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(UnlockArenaRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.UnlockArenaRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields concatenate: a builder holding [A] merged with a message holding [B, C]
        // ends with [A, B, C].
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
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
        // ReadTag yields false at the end of input; for readers that name fields, tag comes back 0
        // with the name set.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_unlockArenaResFieldNames, field_name, global::System.StringComparer.Ordinal);
            // Turns the field name "opponents" into tag 10 so named and numbered input share the
            // switch below.
            if(field_ordinal >= 0)
              tag = _unlockArenaResFieldTags[field_ordinal];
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
              // Parses each ArenaOpponent using its default instance as the prototype and the
              // given registry, and appends it to the list already being built, so earlier entries
              // are kept.
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Returns the builder's writable list, forcing a copy first if the result is still shared,
      /// so edits through it land on the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        // Reads result directly without PrepareBuilder, so counting never triggers a copy.
        get { return result.OpponentsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// Replaces an existing element; the index must already be within the list, and a null value
      /// is rejected before any copy is made.
      /// </summary>
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from builderForValue at that point, not the builder, so later
        // edits to that builder do not reach this list.
        result.opponents_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOpponents(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_.Add(value);
        return this;
      }
      public Builder AddOpponents(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in the order the enumeration yields them, after any opponents already
      /// present.
      /// </summary>
      public Builder AddRangeOpponents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      public Builder ClearOpponents() {
        // Copies first when shared, so clearing empties only this builder's list, never a message
        // already built.
        PrepareBuilder();
        result.opponents_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touches PBMessage.Descriptor purely for the side effect of running that class's static
    /// initialization before this type is used.
    /// </summary>
    static UnlockArenaRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
