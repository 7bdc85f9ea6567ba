/*
 * Defines a response message and its Builder. It holds a required int32 stamp, a required bool end
 * and a repeated list of GuildSummary entries. Parsing runs a new Builder's MergeFrom and then
 * BuildParsed, which needs stamp, end and every listed guild to be initialized. The Builder uses
 * the same copy-on-write scheme as the request: it shares a read-only instance until
 * PrepareBuilder makes a private copy. Building also freezes the guild list. Serialized size,
 * including each nested guild, is computed once and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildListRes : pb::GeneratedMessageLite<GuildListRes, GuildListRes.Builder> {
    private GuildListRes() {}
    
    /// <summary>
    /// Extension handle that attaches this message to Message under field number 551, the value of
    /// MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, GuildListRes> Msg;
    public const int MsgFieldNumber = 551;
    /// <summary>
    /// Presence flag for stamp, kept apart from stamp_ so an explicit 0 differs from an unset
    /// field.
    /// </summary>
    private bool hasStamp;
    private int stamp_;
    public bool HasStamp {
      get { return hasStamp; }
    }
    public int Stamp {
      get { return stamp_; }
    }
    
    /// <summary>
    /// end has its own presence flag, so false set on purpose differs from an unset value.
    /// </summary>
    private bool hasEnd;
    private bool end_;
    public bool HasEnd {
      get { return hasEnd; }
    }
    public bool End {
      get { return end_; }
    }
    
    /// <summary>
    /// The list starts empty and stays editable until MakeReadOnly freezes it when the message is
    /// built. Builders reach it only through PrepareBuilder, so a frozen list is never edited.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> guilds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> GuildsList {
      get { return guilds_; }
    }
    public int GuildsCount {
      get { return guilds_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildSummary GetGuilds(int index) {
      return guilds_[index];
    }
    
    public const int StampFieldNumber = 1;
    public const int EndFieldNumber = 2;
    public const int GuildsFieldNumber = 3;
    
    public static GuildListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildListRes ThisMessage {
      get { return this; }
    }
    
    private static readonly GuildListRes defaultInstance = new GuildListRes().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for Array.BinarySearch, so the indices are end 0, guilds 1, stamp 2.
    /// WriteTo and the tag array use these positions, not field-number order.
    /// </summary>
    private static readonly string[] _guildListResFieldNames = new string[] { "end", "guilds", "stamp" };
    /// <summary>
    /// Parallel to the names: end is 2&lt;&lt;3 | 0 = 16, guilds is 3&lt;&lt;3 | 2 = 26
    /// (length-delimited) and stamp is 1&lt;&lt;3 | 0 = 8.
    /// </summary>
    private static readonly uint[] _guildListResFieldTags = new uint[] { 16, 26, 8 };
    
    /// <summary>
    /// Besides the two required scalars, each nested GuildSummary must itself be initialized, so
    /// one incomplete entry makes the whole response fail.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStamp) return false;
        if (!hasEnd) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildSummary element in GuildsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order, taking each name by its sorted index: stamp is [2], end is [0]
    /// and guilds is [1].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildListResFieldNames;
      if (hasStamp) {
        output.WriteInt32(1, field_names[2], Stamp);
      }
      if (hasEnd) {
        output.WriteBool(2, field_names[0], End);
      }
      // An empty list writes nothing, so it reads back as an empty list rather than a missing
      // field.
      if (guilds_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], guilds_);
      }
    }
    
    /// <summary>
    /// -1 means the size is not computed yet, since any real size is zero or more.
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
    /// Adds tag and varint for the scalars and, for each guild, a tag byte, a length prefix and the
    /// guild's own size. For example, stamp 7 (2), end true (2) and one 10-byte guild (1 + 1 + 10)
    /// give 16. The result is cached, so later changes to this instance are not counted.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Stamp);
      }
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, End);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildSummary element in GuildsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the guilds' part independent of their order, while Equals compares the lists in
    /// order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStamp) hash ^= stamp_.GetHashCode();
      if (hasEnd) hash ^= end_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildSummary i in guilds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Scalars must match in presence and value, and the guild lists must match in length and
    /// element by element at each index.
    /// </summary>
    public override bool Equals(object obj) {
      GuildListRes other = obj as GuildListRes;
      if (other == null) return false;
      if (hasStamp != other.hasStamp || (hasStamp && !stamp_.Equals(other.stamp_))) return false;
      if (hasEnd != other.hasEnd || (hasEnd && !end_.Equals(other.end_))) return false;
      if(guilds_.Count != other.guilds_.Count) return false;
      for (int ix=0; ix < guilds_.Count; ix++)
        if(!guilds_[ix].Equals(other.guilds_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stamp", hasStamp, stamp_, writer);
      PrintField("end", hasEnd, end_, writer);
      PrintField("guilds", guilds_, writer);
    }
    
    /// <summary>
    /// Every parse overload runs a new Builder's MergeFrom and then BuildParsed, which checks
    /// IsInitialized. Input missing stamp or end, or holding an incomplete guild, is rejected.
    /// </summary>
    public static GuildListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the guild list so the built message's contents cannot change through a list
    /// reference kept from the builder.
    /// </summary>
    private GuildListRes MakeReadOnly() {
      guilds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildListRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder with copy-on-write. result may be a shared read-only message until a change calls
    /// PrepareBuilder, which swaps in a fresh instance and copies the original into it, guild list
    /// included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildListRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. The read-only flag makes the first change copy it,
      /// leaving the source message untouched.
      /// </summary>
      internal Builder(GuildListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GuildListRes result;
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse without end. The copied guilds go into the new
      /// instance's own list.
      /// </summary>
      private GuildListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildListRes original = result;
          result = new GuildListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, dropping the scalars and the guild list together
      /// without allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared. An editable one is copied into a new builder, so the two
      /// builders never share one editable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its list through MakeReadOnly. A later change on
      /// this builder copies it first. IsInitialized is not checked here.
      /// </summary>
      public override GuildListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildListRes) {
          return MergeFrom((GuildListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this builder's values. Guilds are appended, not
      /// replaced, so merging a response with 2 guilds into one with 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(GuildListRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStamp) {
          Stamp = other.Stamp;
        }
        if (other.HasEnd) {
          End = other.End;
        }
        if (other.guilds_.Count != 0) {
          result.guilds_.Add(other.guilds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Repeated
      /// stamp or end tags overwrite earlier values, while each guild record adds to the list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input maps a field name to its wire tag; for example, "guilds" is found at index
          // 1 and becomes 26. Unknown names go to ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is never valid in binary input, so it stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasStamp = input.ReadInt32(ref result.stamp_);
              break;
            }
            case 16: {
              // ReadBool returns whether a value was read, and that result becomes end's presence
              // flag.
              result.hasEnd = input.ReadBool(ref result.end_);
              break;
            }
            case 26: {
              // Parses GuildSummary records from their DefaultInstance and adds them to
              // result.guilds_, so guilds spread across the input are gathered in order.
              input.ReadMessageArray<global::com.zenvovex.px.protocol.protobuf.GuildSummary>(tag, field_name, result.guilds_, global::com.zenvovex.px.protocol.protobuf.GuildSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStamp {
        get { return result.hasStamp; }
      }
      public int Stamp {
        get { return result.Stamp; }
        set { SetStamp(value); }
      }
      /// <summary>
      /// Copies on write, then sets the value and its presence together. ClearStamp resets the
      /// value to 0 and drops presence.
      /// </summary>
      public Builder SetStamp(int value) {
        PrepareBuilder();
        result.hasStamp = true;
        result.stamp_ = value;
        return this;
      }
      public Builder ClearStamp() {
        PrepareBuilder();
        result.hasStamp = false;
        result.stamp_ = 0;
        return this;
      }
      
      public bool HasEnd {
        get { return result.hasEnd; }
      }
      public bool End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      public Builder SetEnd(bool value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = false;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder before returning the list, so a caller that edits it changes this
      /// builder's private copy rather than a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> GuildsList {
        get { return PrepareBuilder().guilds_; }
      }
      /// <summary>
      /// Reads result without PrepareBuilder, so counting or reading guilds never forces a copy.
      /// </summary>
      public int GuildsCount {
        get { return result.GuildsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildSummary GetGuilds(int index) {
        return result.GetGuilds(index);
      }
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.GuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built at the time of the call, so later edits to builderForValue do not
      /// reach this list. A null builder throws before anything changes.
      /// </summary>
      public Builder SetGuilds(int index, global::com.zenvovex.px.protocol.protobuf.GuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.GuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guilds_.Add(value);
        return this;
      }
      /// <summary>
      /// As with SetGuilds, the entry is built once when added, and a null builder throws before
      /// the list is touched.
      /// </summary>
      public Builder AddGuilds(global::com.zenvovex.px.protocol.protobuf.GuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guilds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing guilds, in enumeration order.
      /// </summary>
      public Builder AddRangeGuilds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildSummary> values) {
        PrepareBuilder();
        result.guilds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private list; messages already built keep their frozen lists.
      /// </summary>
      public Builder ClearGuilds() {
        PrepareBuilder();
        result.guilds_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type's static initialization before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static GuildListRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
