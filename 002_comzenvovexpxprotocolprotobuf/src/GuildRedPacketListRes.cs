/*
 * Defines a protocol-buffer response message that holds three repeated lists of nested messages:
 * guild red packets, red packet histories and red packet summaries. It also defines the Builder
 * that assembles it. A built instance is immutable. Each static ParseFrom entry point creates a
 * Builder, whose MergeFrom reads tags from the input and appends elements to the matching list,
 * and then freezes the result. The Builder shares a read-only instance until the first change,
 * when PrepareBuilder copies it into a private mutable one. Serialization caches the total byte
 * size, then writes each non-empty list under its field number.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildRedPacketListRes : pb::GeneratedMessageLite<GuildRedPacketListRes, GuildRedPacketListRes.Builder> {
  #region Extensions
    /// <summary>
    /// Extension field number under which this message can be carried inside a Message, as the
    /// generic arguments of Msg below declare.
    /// </summary>
    public const int MsgFieldNumber = 587;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildRedPacketListRes> Msg;
  #endregion
    
    private GuildRedPacketListRes() { }
    /// <summary>
    /// Shared empty instance, frozen when the type loads. A new Builder starts from it, and
    /// MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly GuildRedPacketListRes defaultInstance = new GuildRedPacketListRes().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because MergeFrom looks names up here with
    /// Array.BinarySearch; "guildPackets" &lt; "historys" &lt; "packets" holds.
    /// </summary>
    private static readonly string[] _guildRedPacketListResFieldNames = new string[] { "guildPackets", "historys", "packets" };
    /// <summary>
    /// Wire tags matched by position to the names above. Each is the field number shifted left by
    /// three, plus wire type 2 for length-delimited; for example, field 3 gives 3*8+2 = 26.
    /// </summary>
    private static readonly uint[] _guildRedPacketListResFieldTags = new uint[] { 10, 18, 26 };
    public const int GuildPacketsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1. MakeReadOnly freezes this list once the message is built, so
    /// GuildPacketsList then exposes a list that cannot be changed.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket> guildPackets_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket> GuildPacketsList {
      get { return guildPackets_; }
    }
    public int GuildPacketsCount {
      get { return guildPackets_.Count; }
    }
    /// <summary>
    /// Plain indexer access; the list rejects an index outside 0..GuildPacketsCount-1.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.GuildRedPacket GetGuildPackets(int index) {
      return guildPackets_[index];
    }
    
    public const int HistorysFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> historys_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> HistorysList {
      get { return historys_; }
    }
    public int HistorysCount {
      get { return historys_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RedPacketHistory GetHistorys(int index) {
      return historys_[index];
    }
    
    public const int PacketsFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary> packets_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary> PacketsList {
      get { return packets_; }
    }
    public int PacketsCount {
      get { return packets_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.RedPacketSummary GetPackets(int index) {
      return packets_[index];
    }
    
    public static GuildRedPacketListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildRedPacketListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildRedPacketListRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The message counts as initialized only when every nested element in all three lists is.
    /// Empty lists pass, so the default instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (GuildRedPacket element in GuildPacketsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (RedPacketHistory element in HistorysList) {
          if (!element.IsInitialized) return false;
        }
        foreach (RedPacketSummary element in PacketsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size first, then writes each list in field order 1, 2, 3, skipping
    /// empty ones. An empty message writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildRedPacketListResFieldNames;
      if (guildPackets_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], guildPackets_);
      }
      if (historys_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], historys_);
      }
      if (packets_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], packets_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Any other value, including 0 for an empty message, is returned as
    /// is.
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
    /// For each element, adds its tag, its length prefix and its encoded body; a 5-byte
    /// GuildRedPacket in field 1 adds 1 + 1 + 5 = 7 bytes. The sum is stored and returned on later
    /// calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (GuildRedPacket element in GuildPacketsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (RedPacketHistory element in HistorysList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (RedPacketSummary element in PacketsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines the type's hash with each element's hash by XOR, so the order within and across
    /// lists does not change the result, and two equal elements cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(GuildRedPacket i in guildPackets_)
      hash ^= i.GetHashCode();
      foreach(RedPacketHistory i in historys_)
      hash ^= i.GetHashCode();
      foreach(RedPacketSummary i in packets_)
      hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Stricter than the hash: each list must match in count and element by element in the same
    /// order. So [a, b] and [b, a] are unequal even though they hash alike.
    /// </summary>
    public override bool Equals(object obj) {
      GuildRedPacketListRes other = obj as GuildRedPacketListRes;
      if (other == null) return false;
      if(guildPackets_.Count != other.guildPackets_.Count) return false;
      for (int ix=0; ix < guildPackets_.Count; ix++) {
        if(!guildPackets_[ix].Equals(other.guildPackets_[ix])) return false;
      }
      if(historys_.Count != other.historys_.Count) return false;
      for (int ix=0; ix < historys_.Count; ix++) {
        if(!historys_[ix].Equals(other.historys_[ix])) return false;
      }
      if(packets_.Count != other.packets_.Count) return false;
      for (int ix=0; ix < packets_.Count; ix++) {
        if(!packets_[ix].Equals(other.packets_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints each repeated field under its name through the base class's PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildPackets", guildPackets_, writer);
      PrintField("historys", historys_, writer);
      PrintField("packets", packets_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the whole input into it and returns
    /// the frozen result of BuildParsed.
    /// </summary>
    public static GuildRedPacketListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static GuildRedPacketListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildRedPacketListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes all three lists so they can no longer be changed through this instance. It returns
    /// this so the default-instance initializer and BuildPartial can use it inline.
    /// </summary>
    private GuildRedPacketListRes MakeReadOnly() {
      guildPackets_.MakeReadOnly();
      historys_.MakeReadOnly();
      packets_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned Builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacketListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildRedPacketListRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and so must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacketListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacketListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step taken before every change: a shared result is swapped for a new empty
      /// instance, and the old contents are appended into it through MergeFrom. The flag is cleared
      /// first because that MergeFrom calls PrepareBuilder again, which would otherwise recurse.
      /// </summary>
      private GuildRedPacketListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacketListRes original = result;
          result = new GuildRedPacketListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildRedPacketListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the contents by pointing back at the shared default instance rather than clearing
      /// lists, so messages built earlier are left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is merged into a new Builder so
      /// the two builders do not alias one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildRedPacketListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildRedPacketListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it without copying. Setting the flag makes the next change
      /// through this Builder copy first, so the returned message stays as it is. A second call
      /// returns the same instance.
      /// </summary>
      public override GuildRedPacketListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another GuildRedPacketListRes is merged field by field here; other message types go
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacketListRes) {
          return MergeFrom((GuildRedPacketListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields concatenate: the other message's elements are appended after the existing
      /// ones. Merging two packets into a builder that holds three leaves five. Merging the default
      /// instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(GuildRedPacketListRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildRedPacketListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.guildPackets_.Count != 0) {
          result.guildPackets_.Add(other.guildPackets_);
        }
        if (other.historys_.Count != 0) {
          result.historys_.Add(other.historys_);
        }
        if (other.packets_.Count != 0) {
          result.packets_.Add(other.packets_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Each known tag adds the elements
      /// ReadMessageArray reads to the matching list, keeping the order in which they appear.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name means the input identifies fields by name. The name is mapped
          // to its tag through the sorted table; for example, "historys" sits at index 1 and
          // becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 that is not backed by a known name is never valid, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, returning
              // control to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with no matching field go to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket>(tag, field_name, result.guildPackets_, global::com.zenvovex.px.protocol.protobuf.GuildRedPacket.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory>(tag, field_name, result.historys_, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary>(tag, field_name, result.packets_, global::com.zenvovex.px.protocol.protobuf.RedPacketSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reading this property prepares the Builder first, so the caller gets the private mutable
      /// list and any change through it lands in the result that Build later freezes.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket> GuildPacketsList {
        get { return PrepareBuilder().guildPackets_; }
      }
      /// <summary>
      /// Reads result without PrepareBuilder, so counting or indexing never forces a copy.
      /// </summary>
      public int GuildPacketsCount {
        get { return result.GuildPacketsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildRedPacket GetGuildPackets(int index) {
        return result.GetGuildPackets(index);
      }
      /// <summary>
      /// Replaces an existing element, so index must lie within the current count. A null value is
      /// rejected before any copy is made.
      /// </summary>
      public Builder SetGuildPackets(int index, global::com.zenvovex.px.protocol.protobuf.GuildRedPacket value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildPackets_[index] = value;
        return this;
      }
      public Builder SetGuildPackets(int index, global::com.zenvovex.px.protocol.protobuf.GuildRedPacket.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Calls Build on the nested builder now and stores the message it returns.
        result.guildPackets_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuildPackets(global::com.zenvovex.px.protocol.protobuf.GuildRedPacket value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildPackets_.Add(value);
        return this;
      }
      public Builder AddGuildPackets(global::com.zenvovex.px.protocol.protobuf.GuildRedPacket.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guildPackets_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing elements.
      /// </summary>
      public Builder AddRangeGuildPackets(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildRedPacket> values) {
        PrepareBuilder();
        result.guildPackets_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list; the other two fields keep their elements.
      /// </summary>
      public Builder ClearGuildPackets() {
        PrepareBuilder();
        result.guildPackets_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as GuildPacketsList, for field 2.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> HistorysList {
        get { return PrepareBuilder().historys_; }
      }
      public int HistorysCount {
        get { return result.HistorysCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.RedPacketHistory GetHistorys(int index) {
        return result.GetHistorys(index);
      }
      public Builder SetHistorys(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.historys_[index] = value;
        return this;
      }
      public Builder SetHistorys(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.historys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHistorys(global::com.zenvovex.px.protocol.protobuf.RedPacketHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.historys_.Add(value);
        return this;
      }
      public Builder AddHistorys(global::com.zenvovex.px.protocol.protobuf.RedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.historys_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHistorys(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.RedPacketHistory> values) {
        PrepareBuilder();
        result.historys_.Add(values);
        return this;
      }
      public Builder ClearHistorys() {
        PrepareBuilder();
        result.historys_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as GuildPacketsList, for field 3.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary> PacketsList {
        get { return PrepareBuilder().packets_; }
      }
      public int PacketsCount {
        get { return result.PacketsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.RedPacketSummary GetPackets(int index) {
        return result.GetPackets(index);
      }
      public Builder SetPackets(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.packets_[index] = value;
        return this;
      }
      public Builder SetPackets(int index, global::com.zenvovex.px.protocol.protobuf.RedPacketSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.packets_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPackets(global::com.zenvovex.px.protocol.protobuf.RedPacketSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.packets_.Add(value);
        return this;
      }
      public Builder AddPackets(global::com.zenvovex.px.protocol.protobuf.RedPacketSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.packets_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePackets(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.RedPacketSummary> values) {
        PrepareBuilder();
        result.packets_.Add(values);
        return this;
      }
      public Builder ClearPackets() {
        PrepareBuilder();
        result.packets_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static GuildRedPacketListRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
