/*
 * Defines a message with one optional string field, "text" (field 1), together with its
 * copy-on-write Builder, on the lite protocol buffers runtime. A hasText flag tracks whether the
 * field is present, separately from its value. Writing, size calculation, equality, hashing and
 * printing all act only when that flag is set. Parsing runs the Builder's tag loop: tag 10 fills
 * the field and every other tag goes to ParseUnknownField. Builders reach the same state through
 * SetText and ClearText, which always call PrepareBuilder first so that a message already handed
 * out stays unchanged.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildAnnouncementRes : pb::GeneratedMessageLite<GuildAnnouncementRes, GuildAnnouncementRes.Builder> {
    /// <summary>
    /// Shared empty instance: text is "" and hasText is false. Builders start from it and copy it
    /// before their first write.
    /// </summary>
    private static readonly GuildAnnouncementRes defaultInstance = new GuildAnnouncementRes().MakeReadOnly();
    /// <summary>
    /// Parallel tables that map a field name given in the input to its wire tag. Tag 10 is (1
    /// &lt;&lt; 3) | 2, which is field 1 with the length-delimited wire type used for strings. The
    /// name array must stay in ordinal order for the binary search.
    /// </summary>
    private static readonly string[] _guildAnnouncementResFieldNames = new string[] { "text" };
    private static readonly uint[] _guildAnnouncementResFieldTags = new uint[] { 10 };
    /// <summary>
    /// The value 555 is exposed beside Msg, an extension handle that pairs Message with this
    /// response type.
    /// </summary>
    public const int MsgFieldNumber = 555;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildAnnouncementRes> Msg;

    private GuildAnnouncementRes() { }
    public static GuildAnnouncementRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildAnnouncementRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildAnnouncementRes ThisMessage {
      get { return this; }
    }

    public const int TextFieldNumber = 1;
    /// <summary>
    /// Presence flag, kept separate from text_. An explicitly set empty string is therefore written
    /// and compared, while an unset field is not.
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
      // Fills the size cache, then writes field 1 only when it is present. An unset text produces
      // no bytes.
      CalcSerializedSize();
      string[] field_names = _guildAnnouncementResFieldNames;
      if (hasText) {
        output.WriteString(1, field_names[0], Text);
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
    /// Sums the encoded size of each present field and caches it. For example, text "ab" needs one
    /// tag byte, one length byte and two UTF-8 bytes, giving 4; an unset text gives 0.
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

    /// <summary>
    /// Mixes the text's hash in only when the field is present, the same condition Equals checks.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when their presence flags match and, if the field is set, their
    /// strings are equal with string.Equals. An unset field and one set to "" are therefore not
    /// equal.
    /// </summary>
    public override bool Equals(object obj) {
      GuildAnnouncementRes other = obj as GuildAnnouncementRes;
      if (other == null) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("text", hasText, text_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a new builder, merges the source
    /// into it and returns the base class's BuildParsed result.
    /// </summary>
    public static GuildAnnouncementRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildAnnouncementRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. The builder keeps built messages fixed by copying before any
    /// later write.
    /// </summary>
    private GuildAnnouncementRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildAnnouncementRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildAnnouncementRes, Builder> {
      /// <summary>
      /// While this flag is true, result may be the default instance, a prototype or an already
      /// built message, so it has to be copied before any field is set.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildAnnouncementRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildAnnouncementRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies the current result into a new instance before the first write. The flag is cleared
      /// before MergeFrom(original), because that merge goes through SetText, which calls
      /// PrepareBuilder again; with the flag still set, this would repeat endlessly.
      /// </summary>
      private GuildAnnouncementRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildAnnouncementRes original = result;
          result = new GuildAnnouncementRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildAnnouncementRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared empty instance. The previous result is left untouched, so messages
      /// built from it are not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result with the new builder, since either builder will copy before
      /// writing. A writable result is merged into a fresh builder so the two never share one
      /// mutable object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildAnnouncementRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildAnnouncementRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only before returning it, so the next SetText or ClearText copies
      /// instead of changing the returned message.
      /// </summary>
      public override GuildAnnouncementRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildAnnouncementRes) {
          return MergeFrom((GuildAnnouncementRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merging the default instance changes nothing. Otherwise the text is copied only when the
      /// source has it set, so an unset source text leaves this builder's text as it was. The
      /// assignment goes through SetText, which also sets hasText.
      /// </summary>
      public override Builder MergeFrom(GuildAnnouncementRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildAnnouncementRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasText) {
          Text = other.Text;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false. When a field arrives by name with tag 0, the name
      /// is searched for in the name table: "text" maps to tag 10 and falls into the switch below,
      /// while any other name is skipped through ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildAnnouncementResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildAnnouncementResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that has no name to look up is not a valid field, so an exception is
              // thrown.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes a group that contains this message. Returning here hands
              // the rest of the input back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills text_ through the ref, and its return value becomes the presence
              // flag. If field 1 appears more than once, each read overwrites the previous value,
              // so the last one wins.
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
      /// <summary>
      /// Reading goes straight to result without calling PrepareBuilder, so it never triggers a
      /// copy; only the setter does.
      /// </summary>
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // A null value is rejected before PrepareBuilder, so a failed call leaves the builder and
        // its shared result untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to "", matching the default instance, so WriteTo
      /// omits the field afterwards.
      /// </summary>
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that type to initialize before this one is used. The
    /// comparison result is thrown away.
    /// </summary>
    static GuildAnnouncementRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
