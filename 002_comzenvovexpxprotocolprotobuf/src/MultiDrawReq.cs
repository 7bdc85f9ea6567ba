/*
 * Defines a protocol-buffer lite message that holds one required boolean, useGold, together with
 * its builder, and converts it to and from the wire format. Each static ParseFrom overload feeds
 * its input into a new Builder and then calls BuildParsed. The Builder works copy-on-write: it
 * shares the default instance or a prototype until the first change. Because of this, an instance
 * that has been handed out is never changed afterward. The serialized size is computed once per
 * instance and then cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MultiDrawReq : pb::GeneratedMessageLite<MultiDrawReq, MultiDrawReq.Builder> {
    /// <summary>
    /// This shared empty instance is where builders start and Clear returns to. MergeFrom returns
    /// early for it, so its fields must stay unset.
    /// </summary>
    private static readonly MultiDrawReq defaultInstance = new MultiDrawReq().MakeReadOnly();
    /// <summary>
    /// These parallel arrays are used only when the input gives field names instead of numbers. The
    /// names must stay sorted ordinally for the binary search in MergeFrom, and each tag must sit
    /// at the same index as its name. Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) |
    /// 0 = 8.
    /// </summary>
    private static readonly string[] _multiDrawReqFieldNames = new string[] { "useGold" };
    private static readonly uint[] _multiDrawReqFieldTags = new uint[] { 8 };

    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.MultiDrawReq> Msg;

    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run that type's static initializer before
    /// this class is used. The result of the comparison is discarded.
    /// </summary>
    static MultiDrawReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public const int MsgFieldNumber = 144;
    private MultiDrawReq() { }
    
    public static MultiDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override MultiDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override MultiDrawReq ThisMessage {
      get { return this; }
    }
    
    public const int UseGoldFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value because false is both the unset default and a value
    /// that can be sent.
    /// </summary>
    private bool hasUseGold;
    private bool useGold_;
    public bool HasUseGold {
      get { return hasUseGold; }
    }
    public bool UseGold {
      get { return useGold_; }
    }
    
    public override bool IsInitialized {
      get {
        // The field is required. A message without it reports not initialized, even though WriteTo
        // would still write it as zero bytes.
        if (!hasUseGold) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _multiDrawReqFieldNames;
      // Only a present field is written, so a message without useGold produces no bytes.
      if (hasUseGold) {
        output.WriteBool(1, field_names[0], UseGold);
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
    /// A value of -1 means the size has not been computed yet, since real sizes are never negative.
    /// The cached value stays correct because the builder copies before it writes to any instance
    /// it has handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUseGold) {
        // The size is one tag byte plus one varint byte. So a message with useGold set is 2 bytes,
        // and one without it is 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, UseGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The type hash includes the value only when it is present. This matches Equals, which
      // treats two instances that both lack the field as equal.
      if (hasUseGold) hash ^= useGold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      MultiDrawReq other = obj as MultiDrawReq;
      if (other == null) return false;
      // Presence must match first, and the values are compared only when both instances have the
      // field.
      if (hasUseGold != other.hasUseGold || (hasUseGold && !useGold_.Equals(other.useGold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("useGold", hasUseGold, useGold_, writer);
    }
    
    public static MultiDrawReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(global::System.IO.Stream input,  pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// A length prefix is read first, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static MultiDrawReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    
    public static MultiDrawReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    
    public static MultiDrawReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    private MultiDrawReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MultiDrawReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<MultiDrawReq, Builder> {
      /// <summary>
      /// This flag is true while result is shared: the default instance, a prototype, or an
      /// instance already returned by BuildPartial. In that state result must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private MultiDrawReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(MultiDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this copy-on-write step. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; if the flag were still
      /// set, that call would recurse without end.
      /// </summary>
      private MultiDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          MultiDrawReq original = result;
          result = new MultiDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override MultiDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable result is copied so that
      /// later edits in one builder don't appear in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override MultiDrawReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MultiDrawReq.DefaultInstance; }
      }
      
      /// <summary>
      /// No initialization check is done here. Marking result read-only makes the next setter copy
      /// first, so the returned instance keeps its values.
      /// </summary>
      public override MultiDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MultiDrawReq) {
          return MergeFrom((MultiDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(MultiDrawReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.MultiDrawReq.DefaultInstance) return this;
        PrepareBuilder();
        // A field that is unset in other leaves this builder's value as it is.
        if (other.HasUseGold) {
          UseGold = other.UseGold;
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
          // A tag of 0 together with a name means the input is keyed by field name. The name is
          // mapped to its wire tag, and names that are not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_multiDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _multiDrawReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool writes into useGold_ by reference, and its return value sets the presence
              // flag.
              result.hasUseGold = input.ReadBool(ref result.useGold_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// This reads result directly, without PrepareBuilder, so a query never causes a copy.
      /// </summary>
      public bool HasUseGold {
        get { return result.hasUseGold; }
      }
      public bool UseGold {
        get { return result.UseGold; }
        set { SetUseGold(value); }
      }
      public Builder SetUseGold(bool value) {
        PrepareBuilder();
        result.hasUseGold = true;
        result.useGold_ = value;
        return this;
      }
      public Builder ClearUseGold() {
        PrepareBuilder();
        result.hasUseGold = false;
        // Clearing resets the value as well as the flag, so a later read of UseGold gives false.
        result.useGold_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
