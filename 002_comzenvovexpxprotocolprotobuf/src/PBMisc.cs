/*
 * Defines two read-only message types for the protocol buffers lite runtime, each with a nested
 * Builder. StoryTaskData holds a repeated int32 list. TechData holds a repeated list of IntPair
 * messages plus an int32 that IsInitialized requires to be set. Incoming bytes go through the
 * static ParseFrom overloads, which create a builder, run its tag-reading MergeFrom loop and
 * finish with BuildParsed; outgoing, WriteTo and SerializedSize share one memoized size. A builder
 * starts out pointing at a shared frozen instance and copies it on the first write via
 * PrepareBuilder, so edits land in a private copy rather than the shared one.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StoryTaskData : pb::GeneratedMessageLite<StoryTaskData, StoryTaskData.Builder> {
    /// <summary>
    /// Shared empty instance, frozen when the type loads; new builders start from it, and MergeFrom
    /// treats a reference to it as having nothing to merge.
    /// </summary>
    private static readonly StoryTaskData defaultInstance = new StoryTaskData().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays: MergeFrom binary-searches a name and reads the tag at
    /// the same index, so names must stay in ordinal order. Tag 8 is field 1 with wire type 0, i.e.
    /// (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _storyTaskDataFieldNames = new string[] { "got" };
    private static readonly uint[] _storyTaskDataFieldTags = new uint[] { 8 };
    
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the real size here, and later calls
    /// return it without walking the list again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private StoryTaskData() {
    }
    
    public static StoryTaskData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StoryTaskData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StoryTaskData ThisMessage {
      get { return this; }
    }
    
    public const int GotFieldNumber = 1;
    /// <summary>
    /// Frozen by MakeReadOnly once the message is built; before that only the owning builder writes
    /// to it.
    /// </summary>
    private pbc::PopsicleList<int> got_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Callers get a read-only view, so they cannot edit the message's list through this property.
    /// </summary>
    public scg::IList<int> GotList {
      get { return pbc::Lists.AsReadOnly(got_); }
    }
    public int GotCount {
      get { return got_.Count; }
    }
    public int GetGot(int index) {
      return got_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any bytes are written. An empty list writes nothing, so an
      // empty message encodes as zero bytes.
      CalcSerializedSize();
      string[] field_names = _storyTaskDataFieldNames;
      if (got_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], got_);
      }
    }
    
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
      {
        // Unpacked layout, one tag byte per element: for got = [1, 300], the varint sizes 1 and 2
        // give dataSize 3, plus 2 tag bytes, for a total of 5.
        int dataSize = 0;
        foreach (int element in GotList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * got_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR ignores order, so [1, 2] and [2, 1] hash alike while Equals still tells them apart;
      // equal messages always get equal hashes.
      int hash = GetType().GetHashCode();
      foreach(int i in got_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      StoryTaskData other = obj as StoryTaskData;
      if (other == null) return false;
      // Compares element by element in order; a list of a different length or order is unequal.
      if (got_.Count != other.got_.Count) return false;
      for (int ix=0; ix < got_.Count; ix++)
        if (!got_[ix].Equals(other.got_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("got", got_, writer);
    }
    #region MessageLite methods
    public static StoryTaskData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoryTaskData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns this, so it can be chained in the defaultInstance
    /// initializer and in BuildPartial.
    /// </summary>
    private StoryTaskData MakeReadOnly() {
      got_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoryTaskData prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StoryTaskData, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private StoryTaskData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(StoryTaskData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) so the merge's own PrepareBuilder call does not copy again. If
      /// original is the default instance, the merge returns at once and leaves a fresh empty
      /// message.
      /// </summary>
      private StoryTaskData PrepareBuilder() {
        if (resultIsReadOnly) {
          StoryTaskData original = result;
          result = new StoryTaskData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override StoryTaskData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing lists, so a message already built
      /// from this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the clone as is; a private one is copied so the two
      /// builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StoryTaskData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoryTaskData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result; the next mutator on this builder then copies it,
      /// so the returned message stays as it was.
      /// </summary>
      public override StoryTaskData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes a message of this type to the typed overload and any other message to the
      /// base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoryTaskData) {
          return MergeFrom((StoryTaskData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated values are appended, not replaced: a builder holding [1, 2] merged with [3] ends
      /// with [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(StoryTaskData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.StoryTaskData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.got_.Count != 0) {
          result.got_.Add(other.got_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A zero tag that comes with a field name
      /// is mapped to its numeric tag by name; a name not in the table is passed to
      /// ParseUnknownField and skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyTaskDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyTaskDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; the loop returns
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 carries single varint elements; tag 10 is field 1 with wire type 2, a packed
            // length-prefixed block. Both forms append to the same list, so either encoding
            // parses.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.got_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live mutable list after the copy-on-write step, so callers' edits go straight
      /// into the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> GotList {
        get { return PrepareBuilder().got_; }
      }
      /// <summary>
      /// Reads the current result without copying, since reading needs no private instance.
      /// </summary>
      public int GotCount {
        get { return result.GotCount; }
      }
      public int GetGot(int index) {
        return result.GetGot(index);
      }
      public Builder SetGot(int index, int value) {
        // The index must already exist in the list; this replaces a value and does not grow the
        // list.
        PrepareBuilder();
        result.got_[index] = value;
        return this;
      }
      public Builder AddGot(int value) {
        PrepareBuilder();
        result.got_.Add(value);
        return this;
      }
      public Builder AddRangeGot(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.got_.Add(values);
        return this;
      }
      public Builder ClearGot() {
        PrepareBuilder();
        result.got_.Clear();
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Reads PBRole.Descriptor only for the side effect of running PBRole's static initialization
    /// before this type is used; the comparison result is discarded.
    /// </summary>
    static StoryTaskData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TechData : pb::GeneratedMessageLite<TechData, TechData.Builder> {
    private static readonly TechData defaultInstance = new TechData().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, "resetTimes" comes before "tech", so the tags read 16, 10: 16 is field 2
    /// as a varint, 10 is field 1 as a length-delimited message.
    /// </summary>
    private static readonly string[] _techDataFieldNames = new string[] { "resetTimes", "tech" };
    private static readonly uint[] _techDataFieldTags = new uint[] { 16, 10 };
    
    private int memoizedSerializedSize = -1;
    private TechData() {
    }
    
    public static TechData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TechData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TechData ThisMessage {
      get { return this; }
    }
    
    public const int TechFieldNumber = 1;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> tech_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IntPair> TechList {
      get { return tech_; }
    }
    public int TechCount {
      get { return tech_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IntPair GetTech(int index) {
      return tech_[index];
    }
    
    public const int ResetTimesFieldNumber = 2;
    /// <summary>
    /// Separates "never set" from an explicit 0; only set values are written, hashed and compared.
    /// </summary>
    private bool hasResetTimes;
    private int resetTimes_;
    public bool HasResetTimes {
      get { return hasResetTimes; }
    }
    public int ResetTimes {
      get { return resetTimes_; }
    }
    
    public override bool IsInitialized {
      get {
        // Returns false while resetTimes is unset, even if the tech list is empty, and also
        // returns false if any IntPair reports itself uninitialized.
        if (!hasResetTimes) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in TechList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _techDataFieldNames;
      if (tech_.Count > 0) {
        // Index 1 is "tech" and index 0 is "resetTimes" because of the sorted name table; fields
        // are still written in field-number order, tech first.
        output.WriteMessageArray(1, field_names[1], tech_);
      }
      if (hasResetTimes) {
        output.WriteInt32(2, field_names[0], ResetTimes);
      }
    }
    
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
      foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in TechList) {
        // Each element counts its tag, its length prefix and its own encoded size, as measured by
        // ComputeMessageSize.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasResetTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ResetTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IntPair i in tech_)
        hash ^= i.GetHashCode();
      // resetTimes joins the hash only when set, so an unset value and a set 0 can hash alike;
      // Equals still separates them through the has flags.
      if (hasResetTimes) hash ^= resetTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TechData other = obj as TechData;
      if (other == null) return false;
      if (tech_.Count != other.tech_.Count) return false;
      for (int ix=0; ix < tech_.Count; ix++)
        if (!tech_[ix].Equals(other.tech_[ix])) return false;
      // The has flags must match, and values are compared only when both sides are set.
      if (hasResetTimes != other.hasResetTimes || (hasResetTimes && !resetTimes_.Equals(other.resetTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("tech", tech_, writer);
      PrintField("resetTimes", hasResetTimes, resetTimes_, writer);
    }
    #region MessageLite methods
    public static TechData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TechData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TechData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TechData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TechData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TechData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TechData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TechData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TechData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TechData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the tech list; resetTimes is a plain field whose setters live on the builder.
    /// </summary>
    private TechData MakeReadOnly() {
      tech_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TechData prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TechData, Builder> {
      private bool resultIsReadOnly;
      private TechData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TechData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TechData PrepareBuilder() {
        if (resultIsReadOnly) {
          TechData original = result;
          result = new TechData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TechData MessageBeingBuilt {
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
      
      public override TechData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TechData.DefaultInstance; }
      }
      
      public override TechData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TechData) {
          return MergeFrom((TechData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TechData other) {
        // tech entries from other are appended, while resetTimes overwrites this builder's value
        // only when other has it set.
        if (other == global::com.zenvovex.px.protocol.protobuf.TechData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.tech_.Count != 0) {
          result.tech_.Add(other.tech_);
        }
        if (other.HasResetTimes) {
          ResetTimes = other.ResetTimes;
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
            int field_ordinal = global::System.Array.BinarySearch(_techDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _techDataFieldTags[field_ordinal];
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
              // Each occurrence reads one length-delimited IntPair, using IntPair.DefaultInstance
              // as the prototype, and appends it to the list.
              input.ReadMessageArray(tag, field_name, result.tech_, global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32 writes into the field by reference, and its return value becomes the has
              // flag.
              result.hasResetTimes = input.ReadInt32(ref result.resetTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> TechList {
        get { return PrepareBuilder().tech_; }
      }
      public int TechCount {
        get { return result.TechCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntPair GetTech(int index) {
        return result.GetTech(index);
      }
      public Builder SetTech(int index, global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        // Null values are rejected before the copy-on-write step, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tech_[index] = value;
        return this;
      }
      public Builder SetTech(int index, global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tech_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTech(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tech_.Add(value);
        return this;
      }
      public Builder AddTech(global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tech_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTech(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IntPair> values) {
        PrepareBuilder();
        result.tech_.Add(values);
        return this;
      }
      public Builder ClearTech() {
        PrepareBuilder();
        result.tech_.Clear();
        return this;
      }
      
      
      public bool HasResetTimes {
        get { return result.hasResetTimes; }
      }
      public int ResetTimes {
        get { return result.ResetTimes; }
        // Assigning the property goes through SetResetTimes, which also sets the has flag.
        set { SetResetTimes(value); }
      }
      public Builder SetResetTimes(int value) {
        PrepareBuilder();
        result.hasResetTimes = true;
        result.resetTimes_ = value;
        return this;
      }
      public Builder ClearResetTimes() {
        PrepareBuilder();
        // Resets both flag and value, so the message counts as uninitialized again until
        // resetTimes is set.
        result.hasResetTimes = false;
        result.resetTimes_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Same PBRole static-initialization side effect as in StoryTaskData.
    /// </summary>
    static TechData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }

  #endregion
}

#endregion Designer generated code
