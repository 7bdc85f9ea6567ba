/*
 * Defines a response message with one required field, a nested Troop message, together with its
 * builder and its wire-format reading and writing. As with the request type, a built message is
 * not changed afterwards: Builder holds a shared read-only result until its first change and then
 * copies it. The Troop is encoded as length-delimited field 1. When that field arrives more than
 * once, whether in parsed input or through MergeFrom, the occurrences are merged rather than
 * replaced. The type is tied to Message as extension field 603.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TroopCreateRes : pb::GeneratedMessageLite<TroopCreateRes, TroopCreateRes.Builder> {
    /// <summary>
    /// Extension number used to carry this response inside Message; Msg is the handle for that
    /// extension.
    /// </summary>
    public const int MsgFieldNumber = 603;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.TroopCreateRes> Msg;
    
    public const int TroopFieldNumber = 1;
    private TroopCreateRes() { }
    private static readonly TroopCreateRes defaultInstance = new TroopCreateRes().MakeReadOnly();
    /// <summary>
    /// Single-entry name table for name-keyed input. Tag 10 is field 1 with wire type 2
    /// (length-delimited), that is, 1 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly string[] _troopCreateResFieldNames = new string[] { "troop" };
    private static readonly uint[] _troopCreateResFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// When hasTroop is true, troop_ is non-null, because every setter rejects null. Clearing the
    /// field sets troop_ back to null.
    /// </summary>
    private bool hasTroop;
    private global::com.zenvovex.px.protocol.protobuf.Troop troop_;
    public bool HasTroop {
      get { return hasTroop; }
    }
    /// <summary>
    /// Never returns null: an unset troop reads as Troop.DefaultInstance, so callers must check
    /// HasTroop to tell an absent troop from an empty one.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Troop Troop {
      get { return troop_ ?? global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance; }
    }
    
    public static TroopCreateRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TroopCreateRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TroopCreateRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Requires the troop to be present and also checks the nested message's own required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTroop) return false;
        if (!Troop.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the troop as field 1, with a length prefix ahead of the nested bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopCreateResFieldNames;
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
    
    /// <summary>
    /// The field costs one tag byte, then the length prefix as a varint, then the nested bytes. A
    /// nested Troop of 7 bytes gives 1+1+7 = 9, and one of 200 bytes gives 1+2+200 = 203.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTroop) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Troop);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// troop_ is dereferenced only when hasTroop is set, and the rule above keeps it non-null in
    /// that case.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTroop) hash ^= troop_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// When both messages have the field, equality is decided by Troop.Equals on the nested
    /// messages.
    /// </summary>
    public override bool Equals(object obj) {
      TroopCreateRes other = obj as TroopCreateRes;
      if (other == null) return false;
      if (hasTroop != other.hasTroop || (hasTroop && !troop_.Equals(other.troop_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("troop", hasTroop, troop_, writer);
    }
    #region MessageLite equivillant methods
    /// <summary>
    /// Each overload parses through a fresh builder and returns the result via BuildParsed; the
    /// delimited forms read a length prefix first.
    /// </summary>
    public static TroopCreateRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopCreateRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TroopCreateRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TroopCreateRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TroopCreateRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopCreateRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TroopCreateRes, Builder> {
      private bool resultIsReadOnly;
      private TroopCreateRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TroopCreateRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps the prototype as a read-only result; the first change copies it through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(TroopCreateRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom, which itself calls PrepareBuilder. Copying the
      /// original then goes through MergeTroop, so the new result refers to the same Troop instance
      /// rather than to a copy of it.
      /// </summary>
      private TroopCreateRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopCreateRes original = result;
          result = new TroopCreateRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TroopCreateRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TroopCreateRes.DefaultInstance;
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
      
      public override TroopCreateRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopCreateRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so later changes on this builder copy it
      /// first. The nested troop's required fields are not checked here.
      /// </summary>
      public override TroopCreateRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopCreateRes) {
          return MergeFrom((TroopCreateRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present troop in other is merged into this builder's troop through MergeTroop rather
      /// than replacing it.
      /// </summary>
      public override Builder MergeFrom(TroopCreateRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopCreateRes.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopCreateResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopCreateResFieldTags[field_ordinal];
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
            // A repeated occurrence of field 1 is merged into the troop read so far. The
            // sub-builder starts from the existing Troop, the stream merges the new bytes into it,
            // and BuildPartial keeps the result without checking its required fields. The Troop
            // setter then stores that result as a replacement.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.Troop.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder();
              if (result.hasTroop) {
                subBuilder.MergeFrom(Troop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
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
      /// Builds the nested message with Build, which, unlike BuildPartial, checks its required
      /// fields before the message is stored.
      /// </summary>
      public Builder SetTroop(global::com.zenvovex.px.protocol.protobuf.Troop.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTroop = true;
        result.troop_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into an existing non-default troop through a new Troop builder and stores the
      /// combined message. If there is no troop yet, or the current one is the default instance,
      /// value is stored as is.
      /// </summary>
      public Builder MergeTroop(global::com.zenvovex.px.protocol.protobuf.Troop value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTroop &&
            result.troop_ != global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance) {
            result.troop_ = global::com.zenvovex.px.protocol.protobuf.Troop.CreateBuilder(result.troop_).MergeFrom(value).BuildPartial();
        } else {
          result.troop_ = value;
        }
        result.hasTroop = true;
        return this;
      }
      /// <summary>
      /// Sets troop_ to null along with the flag; the Troop getter turns a null troop_ back into
      /// the default instance.
      /// </summary>
      public Builder ClearTroop() {
        PrepareBuilder();
        result.hasTroop = false;
        result.troop_ = null;
        return this;
      }
    }
    /// <summary>
    /// Accessing PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static TroopCreateRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
