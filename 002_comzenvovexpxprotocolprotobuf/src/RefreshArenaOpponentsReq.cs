/*
 * Defines a request message with no fields of its own, so every instance serializes to zero bytes
 * and all instances compare equal. A Builder starts from the shared default instance, copies it on
 * the first change, and BuildPartial marks the copy read-only again. Parsing reads each tag from
 * the input. Tag 0 aborts parsing and an end-group tag returns; every other tag goes to the
 * unknown-field handler. Msg is typed as an extension of Message whose value is this request.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RefreshArenaOpponentsReq : pb::GeneratedMessageLite<RefreshArenaOpponentsReq, RefreshArenaOpponentsReq.Builder> {
    private static readonly RefreshArenaOpponentsReq defaultInstance = new RefreshArenaOpponentsReq().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so any field name from the input fails the binary search and is
    /// treated as unknown.
    /// </summary>
    private static readonly string[] _refreshArenaOpponentsReqFieldNames = new string[] {  };
    private static readonly uint[] _refreshArenaOpponentsReqFieldTags = new uint[] {  };
    public const int MsgFieldNumber = 344;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsReq> Msg;

    private RefreshArenaOpponentsReq() { }
    public static RefreshArenaOpponentsReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override RefreshArenaOpponentsReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RefreshArenaOpponentsReq ThisMessage {
      get { return this; }
    }

    public override bool IsInitialized {
      get {
        // There are no required fields, so the message is always initialized.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only caches the size of zero; nothing is written.
      CalcSerializedSize();
      string[] field_names = _refreshArenaOpponentsReqFieldNames;
    }

    /// <summary>
    /// -1 marks a size not yet computed.
    /// </summary>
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
      // With no fields, the cached size is always 0.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Depends only on the type, which matches Equals treating every instance as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      RefreshArenaOpponentsReq other = obj as RefreshArenaOpponentsReq;
      // Any non-null instance of this type equals this one.
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    public static RefreshArenaOpponentsReq ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a new Builder and returns BuildParsed's result. Every field
      // in the input is handed to ParseUnknownField, so the returned message carries no field
      // values.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and then that many bytes, so several messages can share one
      // stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RefreshArenaOpponentsReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private RefreshArenaOpponentsReq MakeReadOnly() {
      // There is no collection field to freeze, so nothing changes here.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RefreshArenaOpponentsReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<RefreshArenaOpponentsReq, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance or another message;
      /// PrepareBuilder copies result before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private RefreshArenaOpponentsReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RefreshArenaOpponentsReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder; leaving it set would copy again without end.
      /// </summary>
      private RefreshArenaOpponentsReq PrepareBuilder() {
        if (resultIsReadOnly) {
          RefreshArenaOpponentsReq original = result;
          result = new RefreshArenaOpponentsReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override RefreshArenaOpponentsReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result is shared by the clone; a mutable one is copied by merging.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override RefreshArenaOpponentsReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsReq.DefaultInstance; }
      }
      public override RefreshArenaOpponentsReq BuildPartial() {
        // A second call with no changes returns the same instance. After the first call, later
        // changes copy result instead of altering it.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RefreshArenaOpponentsReq) {
          return MergeFrom((RefreshArenaOpponentsReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(RefreshArenaOpponentsReq other) {
        // The default instance carries nothing to merge, so this returns without copying.
        if (other == global::com.zenvovex.px.protocol.protobuf.RefreshArenaOpponentsReq.DefaultInstance) return this;
        // Any other instance also has no fields, so nothing is copied after PrepareBuilder.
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
          // A tag of 0 with a name means the field was identified by name; with the empty name
          // table this lookup never succeeds.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_refreshArenaOpponentsReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _refreshArenaOpponentsReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain tag of 0 is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Every other tag is handed to ParseUnknownField, and the loop runs until ReadTag
              // reports no more input.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        return this;
      }

    }
    static RefreshArenaOpponentsReq() {
      // Reading PBMessage.Descriptor forces that class's static initializer to run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
