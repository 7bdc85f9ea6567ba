/*
 * Defines a protocol buffer lite message with no fields, together with its Builder. Every instance
 * serializes to zero bytes, any two instances are equal, and each field met while parsing, by tag
 * or by name, is handed to ParseUnknownField. As in BattleOperationReq, the static ParseFrom
 * overloads run input through a Builder and finish with BuildParsed, and the Builder copies its
 * shared read-only result before a change. Msg is typed as an extension of Message holding this
 * type, with MsgFieldNumber 445.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StoryTaskGetRes : pb::GeneratedMessageLite<StoryTaskGetRes, StoryTaskGetRes.Builder> {
    private static readonly StoryTaskGetRes defaultInstance = new StoryTaskGetRes().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a binary search by name always returns a negative index and sends
    /// every named field to the unknown-field branch.
    /// </summary>
    private static readonly string[] _storyTaskGetResFieldNames = new string[] {  };
    private static readonly uint[] _storyTaskGetResFieldTags = new uint[] {  };
    
    public const int MsgFieldNumber = 445;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.StoryTaskGetRes> Msg;
    static StoryTaskGetRes() {
      // Reading PBMessage.Descriptor runs PBMessage's static initialization first; the comparison
      // result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    private StoryTaskGetRes() { }
    
    public static StoryTaskGetRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override StoryTaskGetRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StoryTaskGetRes ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        // With no required fields, every instance counts as complete.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written; the call only stores the size 0 in the memo.
      int size = CalcSerializedSize();
      string[] field_names = _storyTaskGetResFieldNames;
    }
    public override int SerializedSize {
      get { int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    #region Lite runtime methods
    /// <summary>
    /// -1 means "not computed"; the computed value here is always 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Depends only on the type, so all instances share one hash, in line with Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      StoryTaskGetRes other = obj as StoryTaskGetRes;
      if (other == null) return false;
      // Any non-null instance of this type is equal to this one.
      return true;
    }
    
    /// <summary>
    /// No fields, so nothing is printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #endregion
    
    #region Static Methods
    /// <summary>
    /// Each overload builds a fresh Builder, merges the input and finishes via BuildParsed.
    /// </summary>
    public static StoryTaskGetRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static StoryTaskGetRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StoryTaskGetRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the builder's flag alone tracks read-only state.
    /// </summary>
    private StoryTaskGetRes MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StoryTaskGetRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StoryTaskGetRes, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private StoryTaskGetRes result;
      
      public Builder() {
        result = StoryTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StoryTaskGetRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original), so that merge does not copy
      /// again. With no fields, the copy is just a new empty instance.
      /// </summary>
      private StoryTaskGetRes PrepareBuilder() {
        if (resultIsReadOnly) {
          StoryTaskGetRes original = result;
          result = new StoryTaskGetRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StoryTaskGetRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = StoryTaskGetRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is passed on directly; a result under edit is copied through a merge.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StoryTaskGetRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.StoryTaskGetRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result read-only, so a later change copies it instead of touching the returned
      /// message.
      /// </summary>
      public override StoryTaskGetRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StoryTaskGetRes) {
          return MergeFrom((StoryTaskGetRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(StoryTaskGetRes other) {
        // Beyond the default-instance shortcut, a merge only makes the result writable, because
        // there are no fields to copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.StoryTaskGetRes.DefaultInstance) return this;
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
          // A named field is looked up in the empty name array, which never matches, so it is
          // passed on as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyTaskGetResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyTaskGetResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Runs at most once per tag: it either throws, returns or breaks after one unknown
          // field.
          while (true) {
            uint unknownTag = tag;
            if (unknownTag == 0) {
              // Tag 0 without a name is invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              // An end-group tag ends this message when it is read as a group.
              return this;
            }
            // Every other tag belongs to no field here and is handed to the unknown-field handler.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
        }
        return this;
      }
    }
  }
  
}
