/*
 * Holds an immutable protocol buffer message with an optional Results error code (field 1) and an
 * optional text string (field 2), and converts it to and from the wire format. Each field pairs a
 * value with a has-flag, and only set fields are written, sized, hashed or compared. Instances
 * come from parsing or from the nested Builder. The Builder shares a read-only message until its
 * first change and then works on a private copy, so a message it has handed out stays unchanged.
 * The Msg member and MsgFieldNumber 101 describe this message as an extension of Message.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ErrorRes : pb::GeneratedMessageLite<ErrorRes, ErrorRes.Builder> {
    /// <summary>
    /// Shared empty message with no field set. New builders start from it, and Builder.MergeFrom
    /// treats it as a no-op by comparing references.
    /// </summary>
    private static readonly ErrorRes defaultInstance = new ErrorRes().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal-sorted order because MergeFrom looks names up with Array.BinarySearch. Entry
    /// i pairs with _errorResFieldTags[i], so both arrays must be reordered together.
    /// </summary>
    private static readonly string[] _errorResFieldNames = new string[] { "error", "text" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: error is
    /// 1&lt;&lt;3|0 = 8 (varint) and text is 2&lt;&lt;3|2 = 18 (length-delimited).
    /// </summary>
    private static readonly uint[] _errorResFieldTags = new uint[] { 8, 18 };
    public const int MsgFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ErrorRes> Msg;

    private ErrorRes() { }
    public static ErrorRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override ErrorRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ErrorRes ThisMessage {
      get { return this; }
    }

    public const int ErrorFieldNumber = 1;
    private bool hasError;
    private global::com.zenvovex.px.protocol.protobuf.Results error_ = global::com.zenvovex.px.protocol.protobuf.Results.SUCCESS;
    public bool HasError {
      get { return hasError; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Results Error {
      get { return error_; }
    }

    public const int TextFieldNumber = 2;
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
      CalcSerializedSize();
      string[] field_names = _errorResFieldNames;
      if (hasError) {
        output.WriteEnum(1, field_names[0], (int) Error, Error);
      }
      if (hasText) {
        output.WriteString(2, field_names[1], Text);
      }
    }

    /// <summary>
    /// -1 means not computed yet, which can't clash with a real size because sizes are zero or
    /// more. Nothing resets the value once it is filled.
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
    /// Adds tag bytes plus payload bytes for each set field. For example, error with integer value
    /// 3 and text "hi" give 1+1 for the enum and 1+1+2 for the string, 6 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasError) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Error);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Text);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field. An unset field leaves the hash
      // unchanged, which agrees with Equals ignoring the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasError) hash ^= error_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ErrorRes other = obj as ErrorRes;
      if (other == null) return false;
      // Has-flags must match, and values are compared only when the field is set.
      if (hasError != other.hasError || (hasError && !error_.Equals(other.error_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("error", hasError, error_, writer);
      PrintField("text", hasText, text_, writer);
    }

    public static ErrorRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ErrorRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ErrorRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ErrorRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ErrorRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ErrorRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ErrorRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ErrorRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ErrorRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ErrorRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No field holds a mutable collection, so there is nothing to freeze and the instance itself
    /// is returned.
    /// </summary>
    private ErrorRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ErrorRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ErrorRes, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype or an already built
      /// message. Any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private ErrorRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ErrorRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. It swaps in a fresh message and copies the shared one's set fields
      /// into it, leaving the shared instance untouched. The flag is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder again, and the cleared flag stops a second copy.
      /// </summary>
      private ErrorRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ErrorRes original = result;
          result = new ErrorRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ErrorRes MessageBeingBuilt {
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
      public override ErrorRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ErrorRes.DefaultInstance; }
      }
      public override ErrorRes BuildPartial() {
        // Marking the result read-only hands it to the caller. A later setter on this builder
        // copies first, so the returned message doesn't change.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ErrorRes) {
          return MergeFrom((ErrorRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ErrorRes other) {
        // Reference check against the shared empty message: it has nothing set, so merging it
        // would change nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.ErrorRes.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields overwrite; fields that are unset in other keep this builder's values.
        if (other.HasError) {
          Error = other.Error;
        }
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
          // Tag 0 with a field name comes from input that names its fields. The name is mapped to
          // its wire tag: for example, "text" is found at index 1 and becomes tag 18. A name not
          // in the table is passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_errorResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _errorResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it was read as a group inside an enclosing
              // message, so control returns to the caller there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // If ReadEnum returns false, error_ and hasError stay as they were and the value
              // placed in unknown is dropped.
              if(input.ReadEnum(ref result.error_, out unknown)) {
                result.hasError = true;
              }
              break;
            }
            case 18: {
              // A repeated tag 18 overwrites the earlier text, so the last occurrence wins.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasError {
        get { return result.hasError; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Results Error {
        get { return result.Error; }
        set { SetError(value); }
      }
      public Builder SetError(global::com.zenvovex.px.protocol.protobuf.Results value) {
        PrepareBuilder();
        result.hasError = true;
        result.error_ = value;
        return this;
      }
      public Builder ClearError() {
        PrepareBuilder();
        result.hasError = false;
        // Resets to the same default the field starts with, so a cleared builder reads SUCCESS
        // with HasError false.
        result.error_ = global::com.zenvovex.px.protocol.protobuf.Results.SUCCESS;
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run when ErrorRes is
    /// initialized; the comparison result is unused.
    /// </summary>
    static ErrorRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
