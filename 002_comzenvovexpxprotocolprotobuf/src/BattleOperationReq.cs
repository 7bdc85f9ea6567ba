/*
 * Defines a protocol buffer lite message that carries one required nested BattleOperation under
 * field number 1, together with its Builder. The static ParseFrom overloads create a Builder,
 * merge wire data into it and finish with BuildParsed. WriteTo serializes the nested message only
 * when it is present. The Builder works copy-on-write: it holds a result flagged read-only and
 * copies it into a fresh instance on the first change, so a message returned by a build is not
 * touched by later builder calls. Msg is typed as an extension of Message holding this type, with
 * MsgFieldNumber 460.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleOperationReq : pb::GeneratedMessageLite<BattleOperationReq, BattleOperationReq.Builder> {
    /// <summary>
    /// Shared empty instance: the builder's starting result, and the value MergeFrom compares by
    /// reference to skip merging an empty message.
    /// </summary>
    private static readonly BattleOperationReq defaultInstance = new BattleOperationReq().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array: a field read by name is found here with an ordinal binary search,
    /// so names must stay sorted and each tag must sit at its name's index.
    /// </summary>
    private static readonly string[] _battleOperationReqFieldNames = new string[] { "operation" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _battleOperationReqFieldTags = new uint[] { 10 };
    
    public const int MsgFieldNumber = 460;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.BattleOperationReq> Msg;
    static BattleOperationReq() {
      // Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    private BattleOperationReq() { }
    
    public static BattleOperationReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override BattleOperationReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BattleOperationReq ThisMessage {
      get { return this; }
    }
    
    public const int OperationFieldNumber = 1;
    private bool hasOperation;
    /// <summary>
    /// Presence is tracked by hasOperation, not by null; this stays null until set, and
    /// ClearOperation resets both.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.BattleOperation operation_;
    public bool HasOperation {
      get { return hasOperation; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleOperation Operation {
      // An unset field reads as the empty BattleOperation rather than null, so callers can chain
      // on it without checks.
      get { return operation_ ?? global::com.zenvovex.px.protocol.protobuf.BattleOperation.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // The field is required: a message without it, or with a nested message that is itself
        // incomplete, reports false.
        if (!hasOperation) return false;
        if (!Operation.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing.
      int size = CalcSerializedSize();
      string[] field_names = _battleOperationReqFieldNames;
      if (hasOperation) {
        output.WriteMessage(1, field_names[0], Operation);
      }
    }
    /// <summary>
    /// Memoized after the first computation; the message is not changed once built, so the cached
    /// value stays valid.
    /// </summary>
    public override int SerializedSize {
      get { int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    #region Lite runtime methods
    /// <summary>
    /// -1 marks "not computed yet", because 0 is a real size (an empty message).
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOperation) {
        // Adds the field's tag, length prefix and nested bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Operation);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs in the nested hash only when present, so equal messages hash alike, in line with
      // Equals.
      if (hasOperation) hash ^= operation_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      BattleOperationReq other = obj as BattleOperationReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both have the field and the nested messages differ.
      if (hasOperation != other.hasOperation || (hasOperation && !operation_.Equals(other.operation_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("operation", hasOperation, operation_, writer);
    }
    #endregion
    
    #region Static Methods
    /// <summary>
    /// Each overload merges into a new Builder and finishes through BuildParsed; the
    /// ExtensionRegistry variants pass the registry on for nested reads.
    /// </summary>
    public static BattleOperationReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BattleOperationReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BattleOperationReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleOperationReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only state is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private BattleOperationReq MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BattleOperationReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<BattleOperationReq, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private BattleOperationReq result;
      
      public Builder() {
        result = BattleOperationReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BattleOperationReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: the flag is cleared before MergeFrom(original) so the nested
      /// PrepareBuilder call inside that merge does not copy again. Merging the default instance
      /// returns at once, leaving a fresh empty result.
      /// </summary>
      private BattleOperationReq PrepareBuilder() {
        if (resultIsReadOnly) {
          BattleOperationReq original = result;
          result = new BattleOperationReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override BattleOperationReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying, since the default instance is shared read-only.
      /// </summary>
      public override Builder Clear() {
        result = BattleOperationReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is handed to the clone as is; a result still being edited is copied by
      /// merging, so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override BattleOperationReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BattleOperationReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It flags the result read-only, so a later setter copies
      /// first instead of changing the returned message.
      /// </summary>
      public override BattleOperationReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BattleOperationReq) {
          return MergeFrom((BattleOperationReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BattleOperationReq other) {
        // Reference comparison: merging the empty instance does nothing and avoids a needless
        // copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.BattleOperationReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          MergeOperation(other.Operation);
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
          // A tag of 0 with a field name means the field came by name; the name is turned into its
          // tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_battleOperationReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _battleOperationReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A repeated occurrence of field 1 merges into the existing operation instead of
              // replacing it: the old value is loaded into the sub-builder first, and the new
              // bytes are read over it.
              global::com.zenvovex.px.protocol.protobuf.BattleOperation.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.BattleOperation.CreateBuilder();
              if (result.hasOperation) {
                subBuilder.MergeFrom(Operation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Operation = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasOperation {
        get { return result.hasOperation; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleOperation Operation {
        get { return result.Operation; }
        set { SetOperation(value); }
      }
      public Builder SetOperation(global::com.zenvovex.px.protocol.protobuf.BattleOperation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOperation = true;
        result.operation_ = value;
        return this;
      }
      public Builder SetOperation(global::com.zenvovex.px.protocol.protobuf.BattleOperation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOperation = true;
        // Uses Build, not BuildPartial, on the supplied builder.
        result.operation_ = builderForValue.Build();
        return this;
      }
      public Builder MergeOperation(global::com.zenvovex.px.protocol.protobuf.BattleOperation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A field that is unset, or set to the empty instance, is simply replaced. Otherwise the
        // two operations are merged field by field into a new message, and the stored one is left
        // unchanged.
        if (result.hasOperation &&
            result.operation_ != global::com.zenvovex.px.protocol.protobuf.BattleOperation.DefaultInstance) {
          result.operation_ = global::com.zenvovex.px.protocol.protobuf.BattleOperation.CreateBuilder(result.operation_).MergeFrom(value).BuildPartial();
        } else {
          result.operation_ = value;
        }
        result.hasOperation = true;
        return this;
      }
      public Builder ClearOperation() {
        PrepareBuilder();
        result.hasOperation = false;
        // With the field null, the Operation getter falls back to the default instance.
        result.operation_ = null;
        return this;
      }
    }
  }
  
}
