/*
 * Defines an empty protocol buffer response message with no fields: it is always initialized,
 * serializes to zero bytes, and any two instances are equal. Its Builder uses the same
 * copy-on-write scheme as other messages. Parsing goes from ParseFrom into Builder.MergeFrom,
 * where every tag other than zero and end-group is handed to the unknown-field handler.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipLevelUpRes : pb::GeneratedMessageLite<EquipLevelUpRes, EquipLevelUpRes.Builder> {
    private EquipLevelUpRes() { }
    private static readonly EquipLevelUpRes defaultInstance;
    private static readonly string[] _equipLevelUpResFieldNames;
    private static readonly uint[] _equipLevelUpResFieldTags;
    public static EquipLevelUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override EquipLevelUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override EquipLevelUpRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Constant and extension handle on Message for carrying this response; nothing in this class
    /// assigns Msg.
    /// </summary>
    public const int MsgFieldNumber = 201;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.EquipLevelUpRes> Msg;
    
    /// <summary>
    /// There are no required fields, so the check always passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing after filling the size cache, since the message has no fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _equipLevelUpResFieldNames;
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
    /// Always computes 0 and caches it, so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the type, so every instance hashes the same, which fits Equals treating all
    /// instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// True for any non-null EquipLevelUpRes, since there are no fields to compare.
    /// </summary>
    public override bool Equals(object obj) {
      EquipLevelUpRes other = obj as EquipLevelUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Each overload builds from a fresh builder; bytes in the input are passed to the
    /// unknown-field handler and do not become fields.
    /// </summary>
    public static EquipLevelUpRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    
    public static EquipLevelUpRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static EquipLevelUpRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static EquipLevelUpRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the builder's flag.
    /// </summary>
    private EquipLevelUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EquipLevelUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<EquipLevelUpRes, Builder> {
      /// <summary>
      /// True while result may be the shared default or a message already handed out;
      /// PrepareBuilder replaces it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private EquipLevelUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(EquipLevelUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance. The flag is cleared before MergeFrom so its
      /// inner PrepareBuilder call does nothing; with no fields, the merge copies no values.
      /// </summary>
      private EquipLevelUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          EquipLevelUpRes original = result;
          result = new EquipLevelUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override EquipLevelUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing at the shared default, leaving messages built earlier unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and copies a private one, so two builders never write to one
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override EquipLevelUpRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.EquipLevelUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later builder calls do not change the
      /// returned message.
      /// </summary>
      public override EquipLevelUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is EquipLevelUpRes) {
          return MergeFrom((EquipLevelUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the default instance; otherwise it only makes result private, since
      /// there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(EquipLevelUpRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.EquipLevelUpRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag appears; with no known fields, every other
      /// valid tag is skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        string[] field_names = _equipLevelUpResFieldNames;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is looked up in an empty table, so the binary search always returns a
          // negative index and the name is treated as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(field_names, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _equipLevelUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        return this;
      }
      
    }
    /// <summary>
    /// Sets up the default instance and empty name/tag tables; reading PBMessage.Descriptor makes
    /// PBMessage's static initialization run first.
    /// </summary>
    static EquipLevelUpRes() {
      defaultInstance = new EquipLevelUpRes().MakeReadOnly();
      _equipLevelUpResFieldNames = new string[0];
      _equipLevelUpResFieldTags = new uint[0];
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
