/*
 * Defines an immutable protobuf-lite message holding a repeated list of BattleEvent entries, plus
 * the Builder that creates it. Parsing runs the same way for every input form: a fresh Builder
 * merges the bytes or stream, then BuildParsed freezes the result. The Builder uses copy-on-write:
 * it shares a frozen message until the first edit, then copies the events into a private instance
 * it can change. Serialization writes each event under field 1, and the byte size is computed once
 * and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChallengeBossRes : pb::GeneratedMessageLite<ChallengeBossRes, ChallengeBossRes.Builder> {
    private ChallengeBossRes() { }
    /// <summary>
    /// The shared empty instance is frozen at creation, so builders that start from it must copy it
    /// before any edit.
    /// </summary>
    private static readonly ChallengeBossRes defaultInstance = new ChallengeBossRes().MakeReadOnly();
    /// <summary>
    /// The names and tags arrays pair up by index; the name lookup in MergeFrom uses binary search,
    /// so names must stay in ordinal sorted order.
    /// </summary>
    private static readonly string[] _challengeBossResFieldNames = new string[] { "events" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _challengeBossResFieldTags = new uint[] { 10 };
    public static ChallengeBossRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChallengeBossRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ChallengeBossRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Number under which this message is registered as an extension of Message through the Msg
    /// field below.
    /// </summary>
    public const int MsgFieldNumber = 321;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ChallengeBossRes> Msg;
    public const int EventsFieldNumber = 1;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> events_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
      return events_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise one incomplete event makes the whole message
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before any bytes are written, and an empty
    /// list writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _challengeBossResFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; once it is set, it is reused for the
    /// life of the instance.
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
    /// Adds up the encoded size of each event, including its tag and length prefix, then stores the
    /// total.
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
    /// XOR makes the hash ignore order, and two equal events cancel each other out, while Equals
    /// below does compare by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (BattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if they hold the same number of events and each pair at the same
    /// index is equal.
    /// </summary>
    public override bool Equals(object obj) {
      ChallengeBossRes other = obj as ChallengeBossRes;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      for (int ix=0; ix < events_.Count; ix++)
        if (!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a new Builder, merges the input into it and freezes the
    /// result; the overloads that take a registry use it to resolve extensions inside nested
    /// events.
    /// </summary>
    public static ChallengeBossRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// each other in one stream.
    /// </summary>
    public static ChallengeBossRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ChallengeBossRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ChallengeBossRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the event list so that a built message can no longer change through its list.
    /// </summary>
    private ChallengeBossRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ChallengeBossRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ChallengeBossRes, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message), which means it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private ChallengeBossRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ChallengeBossRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ChallengeBossRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps in a new instance and merges the old events into it. Every
      /// mutating method calls this first, so frozen messages handed out earlier stay unchanged.
      /// </summary>
      private ChallengeBossRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ChallengeBossRes original = result;
          result = new ChallengeBossRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ChallengeBossRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance without allocating; the next edit triggers a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = ChallengeBossRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared between both builders, while an editable one is copied so
      /// that later edits on either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ChallengeBossRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ChallengeBossRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out the current instance; any later edit on this builder goes through
      /// PrepareBuilder and works on a new copy.
      /// </summary>
      public override ChallengeBossRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other messages of this type use the typed merge; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ChallengeBossRes) {
          return MergeFrom((ChallengeBossRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated-field merge appends: with 2 events here and 3 in other, the result has 5. The
      /// default instance is skipped by reference, since it has nothing to add.
      /// </summary>
      public override Builder MergeFrom(ChallengeBossRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ChallengeBossRes.DefaultInstance) return this;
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
      /// Reads tags until the input ends, or until an end-group tag, which hands control back to
      /// the caller that is parsing an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name instead of a numeric tag; the name is mapped to its tag,
          // and unknown names go to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_challengeBossResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _challengeBossResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not valid in the binary format, so it is rejected here.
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
              // Each length-delimited entry for field 1 is parsed as a BattleEvent and appended to
              // the builder's own list.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Prepares the builder first, so edits made through the returned list go into the private
      /// copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Read-only accessors read result directly and don't need a copy.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// Replaces an existing entry; an index outside the list is left to the list's own indexer.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once and stores the finished event, so later changes to that
      /// builder don't affect this list.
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
      /// Appends every item of values in order after the existing events.
      /// </summary>
      public Builder AddRangeEvents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.BattleEvent> values) {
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
    /// Reading PBMessage.Descriptor makes that class run its static initialization before this type
    /// is used; the result of the comparison is thrown away.
    /// </summary>
    static ChallengeBossRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}
