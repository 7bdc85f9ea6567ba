/*
 * Defines a protocol-buffers lite message holding a repeated list of ArenaOpponent entries (field
 * 1) and a required int32 Date (field 2), plus its copy-on-write Builder. Messages are built
 * through Builder, which shares a read-only instance until the first change and then edits a
 * private copy. BuildPartial freezes that copy. Serialization writes opponents before date and
 * caches the byte size. Parsing maps wire tags, or field names looked up in two parallel sorted
 * tables, onto the same fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RefreshArenaOpponentsRes : pb::GeneratedMessageLite<RefreshArenaOpponentsRes, RefreshArenaOpponentsRes.Builder> {
    private RefreshArenaOpponentsRes() { }
    /// <summary>
    /// The shared empty instance is frozen at creation, so its opponent list can never gain
    /// elements through any builder that starts from it.
    /// </summary>
    private static readonly RefreshArenaOpponentsRes defaultInstance = new RefreshArenaOpponentsRes().MakeReadOnly();
    public static RefreshArenaOpponentsRes DefaultInstance {
      get { return defaultInstance; }
    }

    public override RefreshArenaOpponentsRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RefreshArenaOpponentsRes ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Extension field number under which this response is carried inside Message, paired with the
    /// Msg extension handle below.
    /// </summary>
    public const int MsgFieldNumber = 345;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsRes> Msg;
    public const int OpponentsFieldNumber = 1;
    /// <summary>
    /// Starts mutable so a builder can fill it; MakeReadOnly freezes it once the owning message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> opponents_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
      return opponents_[index];
    }

    public const int DateFieldNumber = 2;
    /// <summary>
    /// Separates "never set" from an explicit 0, which matters both for IsInitialized and for
    /// whether field 2 is written at all.
    /// </summary>
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }

    /// <summary>
    /// Date is required, so a message without it is never initialized even with opponents present;
    /// an empty opponent list passes, while any single uninitialized opponent fails the whole
    /// message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDate) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first computes and caches the size before any bytes are written;
    /// field names are taken by index from the sorted name table, so index 1 is "opponents" and
    /// index 0 is "date".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _refreshArenaOpponentsResFieldNames;
      // An empty repeated field writes nothing, and an unset date is likewise omitted.
      if (opponents_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], opponents_);
      }
      if (hasDate) {
        output.WriteInt32(2, field_names[0], Date);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; 0 is a real size for an empty message, so it cannot serve as
    /// the marker.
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
    /// Each opponent adds its tag, length prefix and body; the date adds a tag and a varint.
    /// Example: no opponents and Date = 5 gives one tag byte (16) plus one value byte, so size 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaOpponent element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines element hashes with XOR, so opponent order does not change the hash even though
    /// Equals compares positions in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.ArenaOpponent i in opponents_)
        hash ^= i.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only for another RefreshArenaOpponentsRes with the same opponents in the same order
    /// and the same date presence and value.
    /// </summary>
    public override bool Equals(object obj) {
      RefreshArenaOpponentsRes other = obj as RefreshArenaOpponentsRes;
      if (other == null) return false;
      if (opponents_.Count != other.opponents_.Count) return false;
      for (int ix=0; ix < opponents_.Count; ix++)
        if (!opponents_[ix].Equals(other.opponents_[ix])) return false;
      // The date values are compared only when both sides have the date set.
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("opponents", opponents_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each overload starts from a fresh builder, merges the input and finishes with BuildParsed.
    /// </summary>
    public static RefreshArenaOpponentsRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on a single stream.
    /// </summary>
    public static RefreshArenaOpponentsRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RefreshArenaOpponentsRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same object, so the caller keeps its reference.
    /// </summary>
    private RefreshArenaOpponentsRes MakeReadOnly() {
      opponents_.MakeReadOnly();
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RefreshArenaOpponentsRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points to a shared read-only message until a mutating call
    /// runs PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RefreshArenaOpponentsRes, Builder> {
      /// <summary>
      /// True while result may be shared with other owners (the default instance, a prototype or an
      /// already built message) and must not be edited.
      /// </summary>
      private bool resultIsReadOnly;
      private RefreshArenaOpponentsRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() { 
        result = RefreshArenaOpponentsRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RefreshArenaOpponentsRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first edit it swaps in a fresh message and copies the old content into it; every
      /// mutator calls this before touching result.
      /// </summary>
      private RefreshArenaOpponentsRes PrepareBuilder() {
        if (resultIsReadOnly) {
          RefreshArenaOpponentsRes original = result;
          result = new RefreshArenaOpponentsRes();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared first, so the PrepareBuilder call inside MergeFrom returns
          // at once instead of copying again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RefreshArenaOpponentsRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance rather than clearing lists, so nothing built
      /// earlier is changed.
      /// </summary>
      public override Builder Clear() {
        result = RefreshArenaOpponentsRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a builder already holding a private
      /// copy hands a new copy to the clone so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      
      public override RefreshArenaOpponentsRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized; once frozen, any further edit on this builder triggers a new
      /// copy, so the returned message stays unchanged.
      /// </summary>
      public override RefreshArenaOpponentsRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only messages of this exact type use the field-wise merge below; anything else goes to the
      /// base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RefreshArenaOpponentsRes) {
          return MergeFrom((RefreshArenaOpponentsRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op. Opponents are appended after the existing ones,
      /// while the date is overwritten only when the other message has it.
      /// </summary>
      public override Builder MergeFrom(RefreshArenaOpponentsRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasDate) {
          Date = other.Date;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends, writing straight into the private copy.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that supply field names instead of numeric tags report tag 0 with a name; the
          // name is mapped to its wire tag through the parallel tables.
          if(tag == 0 && field_name != null) {
            // Binary search needs the name table in ordinal order, which is why "date" comes
            // before "opponents".
            int field_ordinal = global::System.Array.BinarySearch(_refreshArenaOpponentsResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _refreshArenaOpponentsResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no name cannot belong to any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group; other
              // unknown tags are skipped or kept by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); each occurrence appends opponents,
            // so repeated entries build up rather than replace.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 16 is field 2 with wire type 0 (2 << 3 | 0); the presence flag takes the read
            // call's return value.
            case 16: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the private mutable list, so edits through it change this builder's message
      /// directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      /// <summary>
      /// Reads do not need a private copy, so they go straight to result without PrepareBuilder.
      /// </summary>
      public int OpponentsCount {
        get { return result.OpponentsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaOpponent GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// Replaces an existing position only; the index must already exist in the list.
      /// </summary>
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at call time, so later changes to it do not reach this list.
      /// </summary>
      public Builder SetOpponents(int index, global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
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
      /// Appends every element of values after the current opponents.
      /// </summary>
      public Builder AddRangeOpponents(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ArenaOpponent> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      public Builder ClearOpponents() {
        PrepareBuilder();
        result.opponents_.Clear();
        return this;
      }
      
      /// <summary>
      /// Reflects only whether SetDate or a merge or parse has set the date, not whether the value
      /// is nonzero.
      /// </summary>
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, leaving the message uninitialized until a date is set
      /// again.
      /// </summary>
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        result.date_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PBMessage.Descriptor forces that class's static initialization to run before this
    /// type is first used.
    /// </summary>
    static RefreshArenaOpponentsRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Must stay in ordinal sort order for the binary search in MergeFrom and for the fixed indexes
    /// used in WriteTo.
    /// </summary>
    private static readonly string[] _refreshArenaOpponentsResFieldNames = new string[] { "date", "opponents" };
    /// <summary>
    /// Parallel to the name table: "date" maps to 16 and "opponents" to 10.
    /// </summary>
    private static readonly uint[] _refreshArenaOpponentsResFieldTags = new uint[] { 16, 10 };
  }
  
}

#endregion Designer generated code
