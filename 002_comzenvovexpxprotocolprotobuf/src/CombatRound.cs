/*
 * Holds an ordered list of CombatEvent messages, each itself a list of actions, and maps it to
 * repeated field 1 of the protocol-buffer wire format. A built message does not change. Edits go
 * through the nested Builder, which shares the read-only message it started from until the first
 * change and then works on a private copy. Parsing runs a fresh Builder's tag loop and freezes the
 * result. Writing caches the total size and then emits each event as a length-delimited entry. The
 * static constructor reads PBBattle.Descriptor so that class is initialized first.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CombatRound : pb::GeneratedMessageLite<CombatRound, CombatRound.Builder> {
    /// <summary>
    /// Frozen empty message shared by every new Builder and used as a reference marker for merges
    /// that can be skipped.
    /// </summary>
    private static readonly CombatRound defaultInstance = new CombatRound().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for Array.BinarySearch; each name's position selects its tag in the
    /// array below.
    /// </summary>
    private static readonly string[] _combatRoundFieldNames = new string[] { "events" };
    /// <summary>
    /// 10 = (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type that nested messages
    /// use.
    /// </summary>
    private static readonly uint[] _combatRoundFieldTags = new uint[] { 10 };

    private CombatRound() { }
    public static CombatRound DefaultInstance {
      get { return defaultInstance; }
    }
    public override CombatRound DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CombatRound ThisMessage {
      get { return this; }
    }

    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Backing list for events; frozen by MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatEvent> events_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatEvent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CombatEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CombatEvent GetEvents(int index) {
      return events_[index];
    }

    /// <summary>
    /// Validity is checked recursively: each event in turn checks its own actions, and an empty
    /// list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.CombatEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size up front; an empty list writes no bytes.
      CalcSerializedSize();
      string[] field_names = _combatRoundFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet known; a computed value is kept for good, which relies on built
    /// messages not changing.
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
    /// Each event costs one tag byte, a length varint and its own bytes: events of 12 and 200 bytes
    /// give (1+1+12) + (1+2+200) = 217, since 200 needs a two-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.CombatEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of the type hash with every event's hash; order does not matter, and duplicate events
    /// cancel out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.CombatEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Requires the same count and pairwise equal events in the same order; null or another type is
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CombatRound other = obj as CombatRound;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      for (int ix = 0; ix < events_.Count; ix++)
        if (!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }

    /// <summary>
    /// All ParseFrom overloads merge into a fresh Builder and finish with BuildParsed.
    /// </summary>
    public static CombatRound ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatRound ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatRound ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatRound ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatRound ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatRound ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CombatRound ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatRound ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message and reads exactly that many bytes, leaving the
    /// rest of the stream for the next message.
    /// </summary>
    public static CombatRound ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CombatRound ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the event list and returns this same object.
    /// </summary>
    private CombatRound MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombatRound prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CombatRound, Builder> {
      /// <summary>
      /// Set while result is shared with others (default instance, prototype or built message), so
      /// it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CombatRound result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CombatRound cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Called at the top of each mutating member; replaces a shared result with a new mutable one
      /// and merges the old content into it.
      /// </summary>
      private CombatRound PrepareBuilder() {
        if (resultIsReadOnly) {
          CombatRound original = result;
          result = new CombatRound();
          // Must be cleared before MergeFrom, which calls PrepareBuilder again; otherwise that
          // call would loop forever.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CombatRound MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared empty message instead of clearing lists in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Read-only state can be shared by both builders; mutable state is merged into a new builder
      /// so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override CombatRound DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CombatRound.DefaultInstance; }
      }
      /// <summary>
      /// Hands out the result frozen, without an IsInitialized check; afterwards this builder
      /// copies before its next change.
      /// </summary>
      public override CombatRound BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Only CombatRound is merged here; other message types go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CombatRound) {
          return MergeFrom((CombatRound) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CombatRound other) {
        // Merging the shared empty message is a no-op, so even the copy is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.CombatRound.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          // Appends rather than replaces: 1 existing event plus 4 merged ones gives 5.
          result.events_.Add(other.events_);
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
          // Named input (tag 0 plus a name) is translated to the wire tag; a name not in the table
          // is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combatRoundFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combatRoundFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 cannot occur in valid input and ends parsing with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag so an enclosing group parse can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses events with the CombatEvent default instance as template and appends them;
              // repeated tags keep adding.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.CombatEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Copies first if needed, then exposes the builder's own mutable list.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CombatEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Reads go straight to result without triggering a copy.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CombatEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.CombatEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.CombatEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.CombatEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.CombatEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The passed builder is built now; editing it afterwards leaves this list unchanged.
        result.events_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEvents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CombatEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touching PBBattle.Descriptor runs that class's static initialization first; the returned
    /// value is ignored.
    /// </summary>
    static CombatRound() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
