/*
 * Defines an immutable request message holding one optional string, text (field 1), and a Builder
 * that creates and fills it. Messages come either from a Builder, whose setters copy the shared
 * instance before the first change, or from a ParseFrom overload that merges wire data into a
 * fresh Builder and builds it. The has-flag decides whether text is written, hashed, compared and
 * merged. An unset text reads as an empty string, and the Builder's setter rejects null.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildAnnounceReq : pb::GeneratedMessageLite<GuildAnnounceReq, GuildAnnounceReq.Builder> {
    private static readonly GuildAnnounceReq defaultInstance = new GuildAnnounceReq().MakeReadOnly();
    private static readonly string[] _guildAnnounceReqFieldNames = new string[] { "text" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, the length-delimited type used for strings. The names
    /// array has one entry, so it is sorted as the binary search needs.
    /// </summary>
    private static readonly uint[] _guildAnnounceReqFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 532;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildAnnounceReq> Msg;

    private GuildAnnounceReq() { }
    public static GuildAnnounceReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildAnnounceReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildAnnounceReq ThisMessage {
      get { return this; }
    }

    public const int TextFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an empty string that was set is still written
    /// while an unset one is not.
    /// </summary>
    private bool hasText;
    private string text_ = "";
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first. The string is written only when hasText is set.
      CalcSerializedSize();
      string[] field_names = _guildAnnounceReqFieldNames;
      if (hasText) {
        output.WriteString(1, field_names[0], Text);
      }
    }

    /// <summary>
    /// A value of -1 means not yet computed. Once set, it is reused because the Builder copies an
    /// instance before changing it once it has been handed out.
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
    /// When text is present, adds the tag, the length prefix and the encoded string bytes. An
    /// instance without text has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the string's hash into the type's hash only when text is present.
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildAnnounceReq other = obj as GuildAnnounceReq;
      if (other == null) return false;
      // Presence must match on both sides. The strings are compared with ordinal string equality
      // only when both sides have text.
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", hasText, text_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and returns the result of
    /// BuildParsed.
    /// </summary>
    public static GuildAnnounceReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnounceReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix, then one message of exactly that length.
    /// </summary>
    public static GuildAnnounceReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildAnnounceReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this. Read-only state lives in the Builder's resultIsReadOnly flag.
    /// </summary>
    private GuildAnnounceReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildAnnounceReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildAnnounceReq, Builder> {
      private bool resultIsReadOnly;
      private GuildAnnounceReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildAnnounceReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies a shared instance into a new private one. resultIsReadOnly is cleared before
      /// MergeFrom because the merge sets Text through SetText, which calls back here.
      /// </summary>
      private GuildAnnounceReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildAnnounceReq original = result;
          result = new GuildAnnounceReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildAnnounceReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default; nothing is copied until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared, since each builder copies before writing. A mutable result
      /// is copied so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildAnnounceReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildAnnounceReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only and returns it, so later setter calls copy it first and the
      /// returned message keeps its text.
      /// </summary>
      public override GuildAnnounceReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildAnnounceReq) {
          return MergeFrom((GuildAnnounceReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Overwrites text only when other has it. Merging an instance without text leaves the
      /// current value in place.
      /// </summary>
      public override Builder MergeFrom(GuildAnnounceReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildAnnounceReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasText) {
          Text = other.Text;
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
          // Name-keyed input: the only known name is text, which maps to tag 10. Any other name
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildAnnounceReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildAnnounceReqFieldTags[field_ordinal];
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
            case 10: {
              // ReadString stores straight into text_, and its result sets hasText. A later
              // occurrence of field 1 replaces an earlier one.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // Null is rejected before any copy is made, so the Builder is left unchanged when this
        // throws.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets text to the empty string, so it is dropped from output,
      /// equality and hashing.
      /// </summary>
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used.
    /// </summary>
    static GuildAnnounceReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
