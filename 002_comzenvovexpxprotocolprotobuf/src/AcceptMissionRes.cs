/*
 * Holds an ordered list of BattleEvent entries, with wire-format writing, parsing, hashing,
 * equality and a nested Builder. A shared frozen default instance is where every new builder
 * starts. The builder makes a private copy only on its first edit, and BuildPartial freezes that
 * copy and hands it out. Parsing goes from the static ParseFrom overloads into Builder.MergeFrom,
 * which reads tags and appends events, and then into BuildParsed. Each instance caches its
 * serialized size on first computation, which relies on built instances no longer changing.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AcceptMissionRes : pb::GeneratedMessageLite<AcceptMissionRes, AcceptMissionRes.Builder> {
    /// <summary>
    /// Single frozen, empty instance returned by DefaultInstance; builders start from it, and
    /// merging it into a builder is a no-op.
    /// </summary>
    private static readonly AcceptMissionRes defaultInstance = new AcceptMissionRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can binary-search them, and each is paired by
    /// position with the tag in _acceptMissionResFieldTags.
    /// </summary>
    private static readonly string[] _acceptMissionResFieldNames = new string[] { "events" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits plus wire type 2 (length-delimited), the form each
    /// events element takes on the wire.
    /// </summary>
    private static readonly uint[] _acceptMissionResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 181;
    /// <summary>
    /// Extension slot on Message under field number 181 whose value is an AcceptMissionRes.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.AcceptMissionRes> Msg;

    private AcceptMissionRes() { }
    public static AcceptMissionRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override AcceptMissionRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AcceptMissionRes ThisMessage {
      get { return this; }
    }

    public const int EventsFieldNumber = 1;
    /// <summary>
    /// The builder appends to this list, and MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> events_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    /// <summary>
    /// An index outside 0 to EventsCount - 1 throws from the list indexer.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
      return events_[index];
    }

    /// <summary>
    /// True only when every event reports itself initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _acceptMissionResFieldNames;
      // An empty list writes nothing, so an empty response serializes to zero bytes.
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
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
    /// Sums each event's tagged, length-prefixed size and caches the total. Example: events of 3
    /// and 5 bytes each cost 1 tag byte plus 1 length byte, giving 5 + 7 = 12. Nothing here resets
    /// the cache, so it stays correct only because built instances are not edited.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs element hashes into the type hash, so order does not matter and two equal events
    /// cancel: a list of [a, a] hashes the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.BattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Compares element by element, in order; a null argument or one of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      AcceptMissionRes other = obj as AcceptMissionRes;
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
    /// Every ParseFrom overload starts an empty builder, merges the input and finishes with
    /// BuildParsed; the registry variants pass extensionRegistry through to the merge.
    /// </summary>
    public static AcceptMissionRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptMissionRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many bytes as one message, so several messages can
    /// follow one another in a stream.
    /// </summary>
    public static AcceptMissionRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptMissionRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the events list is what keeps the built message from changing.
    /// </summary>
    private AcceptMissionRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptMissionRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<AcceptMissionRes, Builder> {
      private bool resultIsReadOnly;
      private AcceptMissionRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default without allocating; the first edit triggers the copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as it is, so ToBuilder copies nothing until an edit.
      /// </summary>
      internal Builder(AcceptMissionRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that merge calls PrepareBuilder
      /// itself; with the flag still set it would start another copy and never finish. Merging from
      /// the default instance returns at once and leaves the fresh empty message.
      /// </summary>
      private AcceptMissionRes PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptMissionRes original = result;
          result = new AcceptMissionRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override AcceptMissionRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops any work in progress by pointing back at the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders; a mutable one is copied, so edits in one
      /// builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override AcceptMissionRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AcceptMissionRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the working message and marks it read-only, so later builder calls copy it before
      /// any change and the returned instance stays as it is. Two calls with no edit in between
      /// return the same instance.
      /// </summary>
      public override AcceptMissionRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends same-type messages to the typed merge; any other message type is left to the base
      /// builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptMissionRes) {
          return MergeFrom((AcceptMissionRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's events after the existing ones rather than replacing them: [a] merged with
      /// [b, c] gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(AcceptMissionRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AcceptMissionRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          result.events_.Add(other.events_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag closes an enclosing group. A
      /// tag of 0 that comes with a field name is input that names fields instead of numbering
      /// them; the name is mapped to its tag through the sorted name table, and unknown names are
      /// skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_acceptMissionResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _acceptMissionResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag never denotes a field and is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group tag: stop here and let the caller read on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized fields go to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads each event with BattleEvent.DefaultInstance as the template and appends it
              // to the working list.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Returns the live working list, copying first if needed, so changes through it change the
      /// builder. A reference kept across BuildPartial points at the frozen list of the built
      /// message, not at the builder's next copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Reads come straight from result and never trigger a copy.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// Replaces an existing entry; null is rejected and the index must already be within the
      /// list.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder now, so later changes to builderForValue are not seen here.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_.Add(value);
        return this;
      }
      public Builder AddEvents(global::com.zenvovex.px.protocol.protobuf.BattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.events_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values in enumeration order after the existing events.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.BattleEvent> values) {
        PrepareBuilder();
        result.events_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the working copy only; a message already built keeps its events.
      /// </summary>
      public Builder ClearEvents() {
        PrepareBuilder();
        result.events_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static AcceptMissionRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
