/*
 * Defines a message with no fields at all and its Builder, following the same read-only instance
 * and copy-on-write Builder pattern as the other messages. It serializes to zero bytes, and any
 * two instances are equal. When parsing, every tag or field name is treated as unknown and passed
 * to ParseUnknownField. It travels as extension field 526 of Message through Msg.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildQuitReq : pb::GeneratedMessageLite<GuildQuitReq, GuildQuitReq.Builder> {
    private GuildQuitReq() { }
    private static readonly GuildQuitReq defaultInstance = new GuildQuitReq().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the name lookup in the parse loop never finds a match.
    /// </summary>
    private static readonly string[] _guildQuitReqFieldNames = new string[] { };
    private static readonly uint[] _guildQuitReqFieldTags = new uint[] { };
    
    public const int MsgFieldNumber = 526;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildQuitReq> Msg;
    static GuildQuitReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public static GuildQuitReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildQuitReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildQuitReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields, every instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No field is ever written, so a serialized instance is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildQuitReqFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// The size is always 0; the cache only keeps this method the same shape as in messages that do
    /// have fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The hash depends only on the runtime type, so every instance hashes the same, which agrees
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// With no fields to compare, any non-null GuildQuitReq is equal to any other.
    /// </summary>
    public override bool Equals(object obj) {
      GuildQuitReq other = obj as GuildQuitReq;
      if (other == null) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    public static GuildQuitReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildQuitReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GuildQuitReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildQuitReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private GuildQuitReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildQuitReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildQuitReq, Builder> {
      private bool resultIsReadOnly;
      private GuildQuitReq result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildQuitReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Same copy-on-write step as in the other messages: the flag is cleared before MergeFrom so
      /// the nested PrepareBuilder call does not copy again.
      /// </summary>
      private GuildQuitReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildQuitReq original = result;
          result = new GuildQuitReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildQuitReq MessageBeingBuilt {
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
      
      public override GuildQuitReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildQuitReq.DefaultInstance; }
      }
      
      public override GuildQuitReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildQuitReq) {
          return MergeFrom((GuildQuitReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GuildQuitReq other) {
        // There is nothing to copy, so a merge only makes sure the builder holds its own instance.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildQuitReq.DefaultInstance) return this;
        PrepareBuilder();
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
            // BinarySearch on an empty array returns ~0, which is -1, so every named field goes to
            // ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_guildQuitReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildQuitReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The switch has no field cases: tag 0 is rejected, an end-group tag ends a nested
          // group, and every other tag is handed to ParseUnknownField.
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
          }
        }
        
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
