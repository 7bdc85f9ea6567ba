/*
 * Defines two protocol-buffer messages, a request carrying two required int32 values and a
 * response carrying a repeated list of BattleEvent entries, each paired with a nested Builder.
 * Callers either parse bytes through the static ParseFrom overloads or fill a Builder and build
 * it. Both routes run through the Builder's MergeFrom methods and end in an immutable message. A
 * Builder shares its current message (the default instance, a prototype or its last build) until
 * the first change, then copies it. Each message caches its encoded size on first use so WriteTo
 * and SerializedSize do not recompute it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  /// <summary>
  /// Request message whose two fields, dungeonId (field 1) and act (field 2), must both be present
  /// before IsInitialized reports true.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AcceptStoryReq : pb::GeneratedMessageLite<AcceptStoryReq, AcceptStoryReq.Builder> {
    private AcceptStoryReq() {}
    /// <summary>
    /// Shared empty instance; Builder() starts from it, and MergeFrom treats a reference to it as a
    /// no-op.
    /// </summary>
    private static readonly AcceptStoryReq defaultInstance = new AcceptStoryReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order ("act" before "dungeonId") because the parser looks
    /// them up with Array.BinarySearch; reordering them would break name lookup.
    /// </summary>
    private static readonly string[] _acceptStoryReqFieldNames = new string[] { "act", "dungeonId" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag for name i, (field number &lt;&lt; 3) |
    /// wire type, so act is 2&lt;&lt;3|0 = 16 and dungeonId is 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _acceptStoryReqFieldTags = new uint[] { 16, 8 };
    
    /// <summary>
    /// Extension handle typed to carry an AcceptStoryReq inside a Message; MsgFieldNumber gives 240
    /// alongside it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.AcceptStoryReq> Msg;
    
    /// <summary>
    /// Both fields are required, so a message missing either one fails this check, and parsing
    /// through BuildParsed rejects it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDungeonId) return false;
        if (!hasAct) return false;
        return true;
      }
    }
    public const int MsgFieldNumber = 240;
    public const int DungeonIdFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from the value, so an explicit 0 is still distinguishable from an
    /// unset field.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }
    
    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_;
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }
    
    public static AcceptStoryReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AcceptStoryReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AcceptStoryReq ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Fields are written in field-number order; the name index is 1 for dungeonId and 0 for act
    /// because the names array is sorted alphabetically, not by field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is ignored here.
      CalcSerializedSize();
      string[] field_names = _acceptStoryReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative, so the sentinel cannot clash
    /// with a cached value.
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
    /// Sums tag-plus-varint sizes of present fields and caches the total. For DungeonId=5 and
    /// Act=300: field 1 takes 1 tag byte + 1 value byte = 2, field 2 takes 1 + 2 = 3, total 5. A
    /// negative int32 is encoded as a 10-byte varint, so DungeonId=-1 alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasAct) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Act);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Mixes in only present fields by XOR over the type's hash, matching Equals, which also
    /// ignores values whose flag is unset.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when they have the same presence flags and, for each present field,
    /// the same value; unset fields are never compared by value.
    /// </summary>
    public override bool Equals(object obj) {
      AcceptStoryReq other = obj as AcceptStoryReq;
      if (other == null) return false;
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows one pattern: a fresh Builder merges the input, then
    /// BuildParsed turns it into a message and rejects one whose required fields are missing.
    /// </summary>
    public static AcceptStoryReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from the same
    /// stream.
    /// </summary>
    public static AcceptStoryReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptStoryReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptStoryReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Has no mutable collections, so there is nothing to freeze; it exists so Builder.BuildPartial
    /// can treat both message types alike.
    /// </summary>
    private AcceptStoryReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptStoryReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AcceptStoryReq, Builder> {
      /// <summary>
      /// True while result may be shared with another owner (default instance, prototype or a built
      /// message); any mutator must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private AcceptStoryReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptStoryReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: on the first change, result is replaced by a new private instance filled
      /// from the shared one. The flag is cleared before MergeFrom so that MergeFrom's own
      /// PrepareBuilder call does not copy again.
      /// </summary>
      private AcceptStoryReq PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptStoryReq original = result;
          result = new AcceptStoryReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AcceptStoryReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message rather than clearing its fields, since it may be shared with a
      /// built message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied, so the two builders never
      /// change one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AcceptStoryReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AcceptStoryReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and hands it out; later setters on this builder then copy first,
      /// leaving the returned message unchanged.
      /// </summary>
      public override AcceptStoryReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type use the field-by-field merge below; any other message type
      /// falls to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptStoryReq) {
          return MergeFrom((AcceptStoryReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values, absent ones leave them alone. The
      /// reference check against DefaultInstance skips the copy-on-write step when there is nothing
      /// to merge.
      /// </summary>
      public override Builder MergeFrom(AcceptStoryReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AcceptStoryReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream ends or an end-group tag is seen; known tags fill result
      /// directly, and everything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identified the field by name; the name is mapped to
          // its tag through the sorted names array, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_acceptStoryReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _acceptStoryReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so parsing returns
              // without consuming more.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// Sets both the value and its presence flag on the private copy; all setters return the
      /// builder so calls can be chained.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the unset state: flag false and value 0, so the field is no longer written or
      /// compared.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }
      
      public bool HasAct {
        get { return result.hasAct; }
      }
      public int Act {
        get { return result.Act; }
        set { SetAct(value); }
      }
      public Builder SetAct(int value) {
        PrepareBuilder();
        result.hasAct = true;
        result.act_ = value;
        return this;
      }
      public Builder ClearAct() {
        PrepareBuilder();
        result.hasAct = false;
        result.act_ = 0;
        return this;
      }
    }
    
    /// <summary>
    /// Reads PBMessage.Descriptor only so that PBMessage's type initializer runs before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static AcceptStoryReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response message holding an ordered list of BattleEvent entries under field 1; it has no
  /// required fields of its own, but each listed event must be initialized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AcceptStoryRes : pb::GeneratedMessageLite<AcceptStoryRes, AcceptStoryRes.Builder> {
    private AcceptStoryRes() {}
    private static readonly AcceptStoryRes defaultInstance = new AcceptStoryRes().MakeReadOnly();
    private static readonly string[] _acceptStoryResFieldNames = new string[] { "events" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), that is 1&lt;&lt;3|2, used for
    /// embedded messages.
    /// </summary>
    private static readonly uint[] _acceptStoryResFieldTags = new uint[] { 10 };
    
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.AcceptStoryRes> Msg;
    
    public override bool IsInitialized {
      get {
        // An empty list passes, and one uninitialized event makes the whole response fail.
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    public const int MsgFieldNumber = 241;
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// PopsicleList can be changed until MakeReadOnly freezes it, which happens when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> events_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent>();
    /// <summary>
    /// Returns the list itself, not a copy; on a built message it is frozen, so changes must go
    /// through the Builder.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
      get { return events_; }
    }
    public int EventsCount {
      get { return events_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
      return events_[index];
    }
    
    public static AcceptStoryRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AcceptStoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AcceptStoryRes ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Writes nothing for an empty list; otherwise each event goes out as its own field-1 entry.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _acceptStoryResFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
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
    /// Each event adds its tag, length prefix and encoded body; an empty list gives size 0.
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
    /// XOR makes the hash independent of event order, and two events with equal hashes cancel each
    /// other out; Equals still checks order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(BattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      AcceptStoryRes other = obj as AcceptStoryRes;
      if (other == null) return false;
      if(events_.Count != other.events_.Count) return false;
      for(int ix=0; ix < events_.Count; ix++)
        if(!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }

    public static AcceptStoryRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptStoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptStoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the event list so the built message cannot be changed through EventsList.
    /// </summary>
    private AcceptStoryRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptStoryRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AcceptStoryRes, Builder> {
      private bool resultIsReadOnly;
      private AcceptStoryRes result;
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptStoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write step as in the request builder; the new instance gets its own empty
      /// list, and MergeFrom copies the shared events into it.
      /// </summary>
      private AcceptStoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptStoryRes original = result;
          result = new AcceptStoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AcceptStoryRes MessageBeingBuilt {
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
      
      public override AcceptStoryRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AcceptStoryRes.DefaultInstance; }
      }
      
      public override AcceptStoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptStoryRes) {
          return MergeFrom((AcceptStoryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended rather than replaced: merging a response with 2 events into a
      /// builder holding 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(AcceptStoryRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AcceptStoryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_acceptStoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _acceptStoryResFieldTags[field_ordinal];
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
            // Reads BattleEvent entries into the builder's list, using the default instance as the
            // prototype for each one.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder because the caller may change the returned list directly; this must
      /// not reach a shared or built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
        get { return PrepareBuilder().events_; }
      }
      /// <summary>
      /// Read-only access goes to result without copying, since nothing is changed.
      /// </summary>
      public int EventsCount {
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      /// <summary>
      /// Replaces the event at index, which must already exist in the list; null values are
      /// rejected before the copy-on-write step.
      /// </summary>
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at call time; changes to that builder afterwards do not reach
      /// this list.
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
      /// Appends every element of values in order after the existing events.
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
    /// Same type-initialization trigger as in AcceptStoryReq, so PBMessage is set up before this
    /// response type is used.
    /// </summary>
    static AcceptStoryRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }

  #endregion
  
}
