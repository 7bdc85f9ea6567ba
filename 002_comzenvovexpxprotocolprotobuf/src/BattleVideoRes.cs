/*
 * Defines a protocol buffer lite message whose only content is a repeated list of BattleEvent
 * entries in field 1, plus the Builder used to create and parse it. A built message is immutable.
 * The builder holds a possibly shared, read-only result and copies it only on its first change
 * through PrepareBuilder. BuildPartial freezes the list again. Every static ParseFrom overload
 * creates an empty builder, merges the input into it and returns BuildParsed. Writing computes and
 * caches the serialized size first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleVideoRes : pb::GeneratedMessageLite<BattleVideoRes, BattleVideoRes.Builder> {
  
    private BattleVideoRes() {
    }
    /// <summary>
    /// Must stay sorted for the Array.BinarySearch in MergeFrom; each name maps to the tag at the
    /// same index, and tag 10 is field 1 with the length-delimited wire type.
    /// </summary>
    private static readonly string[] _battleVideoResFieldNames = new string[] { "events" };
    private static readonly uint[] _battleVideoResFieldTags = new uint[] { 10 };
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; an empty list writes nothing at all.
      CalcSerializedSize();
      string[] field_names = _battleVideoResFieldNames;
      if (events_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], events_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; once set, every later call reuses the value.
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
      // Each event adds its tag, its length prefix and its body; for example, events of 5 and 7
      // bytes give (1+1+5)+(1+1+7)=16.
      foreach (BattleEvent element in EventsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each event's hash, so two identical events cancel
      // each other out while equal messages still hash alike.
      int hash = GetType().GetHashCode();
      foreach(BattleEvent i in events_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      BattleVideoRes other = obj as BattleVideoRes;
      if (other == null) return false;
      // Messages are equal only if their events match in count and in order.
      if (events_.Count != other.events_.Count) return false;
      for (int ix=0; ix < events_.Count; ix++)
        if(!events_[ix].Equals(other.events_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
    /// <summary>
    /// Freezes the list so it rejects further changes; the builder calls this when it hands out a
    /// result.
    /// </summary>
    private BattleVideoRes MakeReadOnly() {
      events_.MakeReadOnly();
      return this;
    }
    
    public static BattleVideoRes ParseFrom(pb::ByteString data) {
      // Each overload below follows the same path: empty builder, merge the input, then
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }    
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in one stream.
    /// </summary>
    public static BattleVideoRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BattleVideoRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleVideoRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this instance without copying it; the copy happens on the builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Required for serializing a top level extension
    /// </summary>
    public static Builder CreateBuilder(BattleVideoRes prototype) {
      return new Builder(prototype);
    }
    
    #region Extension registration
    /// <summary>
    /// Field number under which this message travels as an extension of Message.
    /// </summary>
    public const int MsgFieldNumber = 623;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, BattleVideoRes> Msg;
    #endregion
    #region Static variable holders
    
    /// <summary>
    /// Shared empty read-only instance; new builders start from it, and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly BattleVideoRes defaultInstance = new BattleVideoRes().MakeReadOnly();
    
    #endregion
    
    static BattleVideoRes() {
      // Reading PBMessage.Descriptor forces that class's static initialization before this type is
      // used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public const int EventsFieldNumber = 1;
    
    public override BattleVideoRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BattleVideoRes ThisMessage {
      get { return this; }
    }
        
    #region Lite runtime methods
    public static BattleVideoRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // True only if every event is initialized; an empty list counts as initialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleEvent element in EventsList) { if (!element.IsInitialized) return false; }
        return true;
      }
    }
    #endregion
    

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

    
    #region Nested builder class
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<BattleVideoRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared (the default instance or an already built message), so it
      /// must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private BattleVideoRes result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BattleVideoRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before any code that would change the underlying
      /// result is executed
      /// </summary>
      private BattleVideoRes PrepareBuilder() {
        // Copy-on-write: after Builder(prototype), the first AddEvents copies the prototype's
        // events into a new instance and then adds to it, leaving the prototype untouched.
        if (resultIsReadOnly) {
          BattleVideoRes original = result;
          result = new BattleVideoRes();
          resultIsReadOnly = false;
          // The flag is already false here, so the nested PrepareBuilder call inside MergeFrom
          // does not copy again; merging the default instance returns at once, leaving an empty
          // list.
          MergeFrom(original);
        }
        return result;
      }
      
      protected override BattleVideoRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Drops back to the shared default without touching the old result, which an earlier Build
      /// may have returned.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied so that two
        // builders never edit one list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override BattleVideoRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BattleVideoRes.DefaultInstance; }
      }

      public override BattleVideoRes BuildPartial() {
        // Marking the result read-only means the next change copies it instead of editing the
        // message just returned.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BattleVideoRes) {
          return MergeFrom((BattleVideoRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BattleVideoRes other) {
        // A reference comparison, so a separate empty instance still goes through the merge, which
        // adds nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.BattleVideoRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.events_.Count != 0) {
          // Appends the other message's events after the existing ones; repeated fields
          // concatenate on merge.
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from inputs that identify fields by name; the name is
          // mapped to its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_battleVideoResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _battleVideoResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of field 1 appends events parsed against the BattleEvent default
              // instance, so repeated occurrences accumulate.
              input.ReadMessageArray(tag, field_name, result.events_, global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleEvent> EventsList {
        // Goes through PrepareBuilder so the caller edits this builder's private copy and never a
        // built message.
        get { return PrepareBuilder().events_; }
      }
      public int EventsCount {
        // Reads use result directly and never trigger a copy.
        get { return result.EventsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleEvent GetEvents(int index) {
        return result.GetEvents(index);
      }
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent value) {
        // Null is rejected before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.events_[index] = value;
        return this;
      }
      public Builder SetEvents(int index, global::com.zenvovex.px.protocol.protobuf.BattleEvent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build runs now, so later changes to builderForValue do not reach this list.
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
      public Builder AddRangeEvents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.BattleEvent> values) {
        PrepareBuilder();
        // Appends the values in enumeration order after the existing events.
        result.events_.Add(values);
        return this;
      }
      public Builder ClearEvents() {
        PrepareBuilder();
        // Clears only this builder's own copy; a message built earlier keeps its events.
        result.events_.Clear();
        return this;
      }
    }
    #endregion
    
  }
}
