/*
 * Wraps one required nested Troop message as a response and converts it to and from the protocol
 * buffer wire format; it is exposed as extension 607 of Message. It uses the same copy-on-write
 * builder scheme as the request: the Builder edits a private instance and hands it out read-only.
 * Troop is read as a length-delimited submessage. When troop arrives again, whether from a second
 * wire occurrence or from MergeFrom, it is merged field by field into the existing value rather
 * than replacing it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TroopJoinRes : pb::GeneratedMessageLite<TroopJoinRes, TroopJoinRes.Builder> {
    private TroopJoinRes() { }
    private static readonly TroopJoinRes defaultInstance = new TroopJoinRes().MakeReadOnly();
    private static readonly string[] _troopJoinResFieldNames = new string[] { "troop" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 &lt;&lt; 3 | 2 = 10.
    /// </summary>
    private static readonly uint[] _troopJoinResFieldTags = new uint[] { 10 };
    public static TroopJoinRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TroopJoinRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TroopJoinRes ThisMessage {
      get { return this; }
    }
    
    public const int MsgFieldNumber = 607;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopJoinRes> Msg;
    public const int TroopFieldNumber = 1;
    private bool hasTroop;
    /// <summary>
    /// Non-null whenever hasTroop is true. Every setter that raises the flag stores a non-null
    /// value, and ClearTroop nulls it only while lowering the flag.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Troop troop_;
    public bool HasTroop {
      get { return hasTroop; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
      // An absent troop reads as the shared empty Troop rather than null, so callers can read it
      // without a presence check.
      get { return troop_ ?? global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasTroop) return false;
        // Required fields are checked through the nesting: a present troop whose own required
        // fields are missing makes this response invalid too.
        if (!Troop.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopJoinResFieldNames;
      if (hasTroop) {
        output.WriteMessage(1, field_names[0], Troop);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTroop) {
        // The size is one tag byte plus the nested message's length prefix and body. A 5-byte
        // Troop body gives 1 + 1 + 5 = 7.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Troop);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only a present troop feeds the hash. troop_ is read directly, and the presence rule on
    /// troop_ keeps it non-null there.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTroop) hash ^= troop_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TroopJoinRes other = obj as TroopJoinRes;
      if (other == null) return false;
      // After presence matches, equality is by value through Troop.Equals.
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("troop", hasTroop, troop_, writer);
    }
    
    public static TroopJoinRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopJoinRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TroopJoinRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopJoinRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TroopJoinRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    public static Builder CreateBuilder(TroopJoinRes prototype) {
      return new Builder(prototype);
    }
    
    static TroopJoinRes() {
      // Reading PBMessage.Descriptor forces that type's static initialization before this one is
      // used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Starts from the shared default or a prototype marked read-only. PrepareBuilder swaps in a
    /// private copy on the first change, so messages returned by BuildPartial are not altered by
    /// later edits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TroopJoinRes, Builder> {
      private bool resultIsReadOnly;
      private TroopJoinRes result;
      
      protected override Builder ThisBuilder {
      	get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopJoinRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original), which calls PrepareBuilder again. The copy
      /// takes over the original's troop reference through MergeTroop, since the fresh instance has
      /// no troop yet.
      /// </summary>
      private TroopJoinRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopJoinRes original = result;
          result = new TroopJoinRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TroopJoinRes MessageBeingBuilt {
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
      
      public override TroopJoinRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopJoinRes.DefaultInstance; }
      }
      
      public override TroopJoinRes BuildPartial() {
        // There is no IsInitialized check here, so a missing troop passes through.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopJoinRes) {
          return MergeFrom((TroopJoinRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance returns early by reference. A present troop in other is merged
      /// through MergeTroop rather than assigned, so fields set only in this builder's Troop
      /// survive.
      /// </summary>
      public override Builder MergeFrom(TroopJoinRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopJoinRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTroop) {
          MergeTroop(other.Troop);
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
          // Name-keyed input arrives with tag 0. "troop" maps to tag 10 through the parallel
          // sorted arrays, and any other name is treated as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopJoinResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopJoinResFieldTags[field_ordinal];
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
              // An end-group tag finishes this message when it is being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A repeated troop occurrence is merged into the one already read: the existing
              // value seeds the sub-builder, and the new bytes are read on top. BuildPartial skips
              // the nested required check, which this message's IsInitialized covers later.
              global::com.zenvovex.px.protocol.protobuf.Troop.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Troop property goes through SetTroop, which also raises
              // hasTroop.
              Troop = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTroop {
        get { return result.hasTroop; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
        get { return result.Troop; }
        set { SetTroop(value); }
      }
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = value;
        return this;
      }
      /// <summary>
      /// Uses Build, not BuildPartial, so an incomplete nested builder is rejected here rather than
      /// stored.
      /// </summary>
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default troop is already present, the new value is merged into a copy of it.
        // Otherwise the new value is stored as is and shares its reference. For example, an
        // existing Troop with fields a and b set, merged with one setting only b, keeps a and
        // takes the new b.
        if (result.hasTroop &&
            result.troop_ != global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance) {
            result.troop_ = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        // Nulling troop_ keeps the getter falling back to Troop.DefaultInstance.
        result.troop_ = null;
        return this;
      }
    }
}
}
