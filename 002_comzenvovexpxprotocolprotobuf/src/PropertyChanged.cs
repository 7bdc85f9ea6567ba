/*
 * Holds an immutable protocol buffer message with a required property-change type, a required
 * source and a repeated list of IntDoublePair entries, together with the nested Builder that
 * creates it. A builder first points at a shared, frozen message. On the first write,
 * PrepareBuilder copies that message into a fresh mutable one, so CreateBuilder, ToBuilder and
 * Clone copy nothing until something changes. Parsing runs CreateBuilder, then MergeFrom on the
 * input, then BuildParsed. Serialization computes the byte size once, caches it, and writes fields
 * in number order 1, 2, 3. After BuildPartial hands out a message, its aim list is frozen and any
 * further builder edit copies again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PropertyChanged : pb::GeneratedMessageLite<PropertyChanged, PropertyChanged.Builder> {
    public const int ActionFieldNumber = 109;
    public const int TypeFieldNumber = 1;
    public const int AimFieldNumber = 2;
    public const int SourceFieldNumber = 3;
    /// <summary>
    /// Shared empty, frozen instance. New builders start from it, and MergeFrom skips it by
    /// reference comparison. MakeReadOnly has frozen its aim list, so it cannot be changed through
    /// AimList.
    /// </summary>
    private static readonly PropertyChanged defaultInstance = new PropertyChanged().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch. Each
    /// entry pairs by index with the tag array below, so reordering one array without the other
    /// breaks name-keyed parsing.
    /// </summary>
    private static readonly string[] _propertyChangedFieldNames = new string[] { "aim", "source", "type" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type. For aim that
    /// is (2&lt;&lt;3)|2 = 18 (length-delimited), for source (3&lt;&lt;3)|0 = 24 and for type
    /// (1&lt;&lt;3)|0 = 8 (varint enums).
    /// </summary>
    private static readonly uint[] _propertyChangedFieldTags = new uint[] { 18, 24, 8 };
    
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.PropertyChanged> Action;
    
    /// <summary>
    /// Presence flags tell an unset field apart from one that holds its default value;
    /// IsInitialized, WriteTo, Equals, GetHashCode and the size calculation all check them.
    /// </summary>
    private bool hasType;
    private bool hasSource;
    /// <summary>
    /// Value that Type returns while the field is unset; ClearType restores this same value.
    /// </summary>
    private com.zenvovex.px.protocol.protobuf.PropertyChanges type_ = com.zenvovex.px.protocol.protobuf.PropertyChanges.RAGE_CHANGED;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntDoublePair> aim_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntDoublePair>();
    /// <summary>
    /// Value that Source returns while the field is unset; ClearSource restores this same value.
    /// </summary>
    private com.zenvovex.px.protocol.protobuf.PropertyChangedSource source_ = com.zenvovex.px.protocol.protobuf.PropertyChangedSource.SOURCE_BUFF_BURN;
    /// <summary>
    /// -1 means the size has not been computed yet. Once computed, the size is kept for all later
    /// calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private PropertyChanged() { }
    
    public static PropertyChanged DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PropertyChanged DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PropertyChanged ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public com.zenvovex.px.protocol.protobuf.PropertyChanges Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Returns the backing list itself; on a built message MakeReadOnly has frozen it.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IntDoublePair> AimList {
      get { return aim_; }
    }
    public int AimCount {
      get { return aim_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IntDoublePair GetAim(int index) {
      return aim_[index];
    }
    
    public bool HasSource {
      get { return hasSource; }
    }
    public com.zenvovex.px.protocol.protobuf.PropertyChangedSource Source {
      get { return source_; }
    }
    
    /// <summary>
    /// Both enums are required, and each aim element must itself be initialized; an empty aim list
    /// passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasSource) return false;
        foreach (com.zenvovex.px.protocol.protobuf.IntDoublePair element in AimList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written. Field names come from the sorted
      // array by index: [2] is "type", [0] is "aim" and [1] is "source".
      CalcSerializedSize();
      string[] field_names = _propertyChangedFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      // An empty list writes nothing, so on the wire an empty aim list looks the same as an absent
      // one.
      if (aim_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], aim_);
      }
      if (hasSource) {
        output.WriteEnum(3, field_names[1], (int) Source, Source);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Worked example: with type and source both set, no aim entries and enum values below 128,
    /// each enum costs one tag byte plus one value byte, for 2 + 2 = 4 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      foreach (com.zenvovex.px.protocol.protobuf.IntDoublePair element in AimList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasSource) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Source);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The parts are combined with XOR, so the hash ignores the order of aim entries even though
    /// Equals compares them by position. Equal messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(com.zenvovex.px.protocol.protobuf.IntDoublePair i in aim_)
        hash ^= i.GetHashCode();
      if (hasSource) hash ^= source_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      PropertyChanged other = obj as PropertyChanged;
      if (other == null) return false;
      // A set field matches only a set field with an equal value; two unset fields match whatever
      // they hold.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Lists are equal only when they have the same length and equal elements at each index.
      if(aim_.Count != other.aim_.Count) return false;
      for(int ix=0; ix < aim_.Count; ix++)
        if(!aim_[ix].Equals(other.aim_[ix])) return false;
      if (hasSource != other.hasSource || (hasSource && !source_.Equals(other.source_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("aim", aim_, writer);
      PrintField("source", hasSource, source_, writer);
    }
    
    public static PropertyChanged ParseFrom(pb::ByteString data) {
      // Each ParseFrom and ParseDelimitedFrom overload takes one path: a fresh builder merges the
      // input, then BuildParsed produces the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PropertyChanged ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PropertyChanged ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PropertyChanged ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the aim list in place and returns the same object. It runs on the default instance
    /// when the type loads, and from BuildPartial.
    /// </summary>
    private PropertyChanged MakeReadOnly() {
      aim_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PropertyChanged prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading PBBattle.Descriptor makes that class run its static initialization before this type
    /// is used; the comparison result is thrown away.
    /// </summary>
    static PropertyChanged() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PropertyChanged, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with a built message or the default
      /// instance, and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private PropertyChanged result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(PropertyChanged cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. It replaces a shared result with a new mutable message and copies the
      /// old fields in through MergeFrom. Example: a builder made from a message with three aim
      /// entries copies those three on its first AddAim, then appends the fourth.
      /// </summary>
      private PropertyChanged PrepareBuilder() {
        if (resultIsReadOnly) {
          PropertyChanged original = result;
          result = new PropertyChanged();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PropertyChanged MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared as it is. A mutable one is copied through MergeFrom, so the
      /// two builders never share the aim list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PropertyChanged DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PropertyChanged.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without copying and marks it shared. Any later edit goes to a fresh copy,
      /// so the returned message never changes.
      /// </summary>
      public override PropertyChanged BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PropertyChanged) {
          return MergeFrom((PropertyChanged) other);
        } else {
          base.MergeFrom(other);
        	return this;
        }
      }
      
      public override Builder MergeFrom(PropertyChanged other) {
        // When PrepareBuilder copies from the default instance, this early return leaves the new
        // message empty.
        if (other == global::com.zenvovex.px.protocol.protobuf.PropertyChanged.DefaultInstance) return this;
        // When called from PrepareBuilder, resultIsReadOnly is already false here, so this does
        // not copy a second time.
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        // Type and source overwrite only when they are set in other, while aim entries are
        // appended: merging [a] into a builder holding [b] gives [b, a].
        if (other.aim_.Count != 0) {
          result.aim_.Add(other.aim_);
        }
        if (other.HasSource) {
          Source = other.Source;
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
          // A reader that returns tag 0 together with a field name is keyed by name. The name is
          // mapped to its tag through the sorted arrays; an unknown name goes to ParseUnknownField
          // and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_propertyChangedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _propertyChangedFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is invalid and stops the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; any other unknown
              // tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasType is set only when ReadEnum returns true.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Parsed entries are appended to the existing list, the same append rule MergeFrom
              // follows.
              input.ReadMessageArray(tag, field_name, result.aim_, global::com.zenvovex.px.protocol.protobuf.IntDoublePair.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.PropertyChanges Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Sets the field as present even when value equals the default RAGE_CHANGED, so it is still
      /// written and counted by IsInitialized.
      /// </summary>
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.PropertyChanges value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.PropertyChanges.RAGE_CHANGED;
        return this;
      }
      
      
      /// <summary>
      /// Reading this property makes the builder copy first, so edits through the returned list
      /// touch only this builder's message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IntDoublePair> AimList {
        get { return PrepareBuilder().aim_; }
      }
      public int AimCount {
        // Reads without PrepareBuilder, so counting never forces a copy.
        get { return result.AimCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntDoublePair GetAim(int index) {
        return result.GetAim(index);
      }
      /// <summary>
      /// Replaces an entry at an index that already exists; it does not append.
      /// </summary>
      public Builder SetAim(int index, global::com.zenvovex.px.protocol.protobuf.IntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aim_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time, so later changes to builderForValue do not reach
      /// this entry.
      /// </summary>
      public Builder SetAim(int index, global::com.zenvovex.px.protocol.protobuf.IntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aim_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAim(global::com.zenvovex.px.protocol.protobuf.IntDoublePair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aim_.Add(value);
        return this;
      }
      public Builder AddAim(global::com.zenvovex.px.protocol.protobuf.IntDoublePair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aim_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Entries are appended after the existing ones, in the order the enumeration yields them.
      /// </summary>
      public Builder AddRangeAim(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IntDoublePair> values) {
        PrepareBuilder();
        result.aim_.Add(values);
        return this;
      }
      /// <summary>
      /// After clearing, nothing is written for aim, the same as never having set it.
      /// </summary>
      public Builder ClearAim() {
        PrepareBuilder();
        result.aim_.Clear();
        return this;
      }
      
      public bool HasSource {
        get { return result.hasSource; }
      }
      public global::com.zenvovex.px.protocol.protobuf.PropertyChangedSource Source {
        get { return result.Source; }
        set { SetSource(value); }
      }
      /// <summary>
      /// Like SetType, this marks the field present even for the default SOURCE_BUFF_BURN.
      /// </summary>
      public Builder SetSource(global::com.zenvovex.px.protocol.protobuf.PropertyChangedSource value) {
        PrepareBuilder();
        result.hasSource = true;
        result.source_ = value;
        return this;
      }
      public Builder ClearSource() {
        PrepareBuilder();
        result.hasSource = false;
        result.source_ = global::com.zenvovex.px.protocol.protobuf.PropertyChangedSource.SOURCE_BUFF_BURN;
        return this;
      }
    }
  }
  
}
