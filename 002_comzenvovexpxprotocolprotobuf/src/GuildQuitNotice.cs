/*
 * Defines an immutable message holding one optional nested Mail as field 1, plus a builder that
 * parses, sets, merges and clears it. The static ParseFrom overloads merge input into a Builder
 * and then call BuildParsed. The builder's read loop maps wire tag 10 to the mail field and skips
 * every other field as unknown. The builder shares its result until a change, when PrepareBuilder
 * swaps in a private copy; every setter goes through that step. hasMail records presence apart
 * from mail_, so the Mail getter can fall back to Mail.DefaultInstance while HasMail still reports
 * the field as absent.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildQuitNotice : pb::GeneratedMessageLite<GuildQuitNotice, GuildQuitNotice.Builder> {
    private static readonly GuildQuitNotice defaultInstance = new GuildQuitNotice().MakeReadOnly();
    /// <summary>
    /// Names are kept sorted for the ordinal binary search, with tags at matching positions. "mail"
    /// maps to tag 10, which is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2 =
    /// 10). A new entry must keep both arrays sorted and aligned.
    /// </summary>
    private static readonly string[] _guildQuitNoticeFieldNames = new string[] { "mail" };
    private static readonly uint[] _guildQuitNoticeFieldTags = new uint[] { 10 };
    /// <summary>
    /// The number 549 is declared alongside the Msg extension, whose type lets this message be
    /// carried inside a Message.
    /// </summary>
    public const int MsgFieldNumber = 549;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildQuitNotice> Msg;

    private GuildQuitNotice() { }
    public static GuildQuitNotice DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildQuitNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildQuitNotice ThisMessage {
      get { return this; }
    }

    public const int MailFieldNumber = 1;
    /// <summary>
    /// Presence flag. mail_ alone cannot show presence, because ClearMail nulls it and the getter
    /// hides null behind the default instance.
    /// </summary>
    private bool hasMail;
    private global::com.zenvovex.px.protocol.protobuf.Mail mail_;
    public bool HasMail {
      get { return hasMail; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Mail Mail {
      // Never returns null: an unset field reads as Mail.DefaultInstance, so callers use HasMail
      // to tell an absent mail from an empty one.
      get { return mail_ ?? global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance; }
    }

    /// <summary>
    /// Only a mail that is present is checked; an absent mail cannot make this message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasMail) {
          if (!Mail.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Computes and caches the size first, then writes field 1 only when it is present; an unset
    /// mail costs no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildQuitNoticeFieldNames;
      if (hasMail) {
        output.WriteMessage(1, field_names[0], Mail);
      }
    }

    /// <summary>
    /// -1 marks a size that has not been computed yet.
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
    /// ComputeMessageSize counts the tag, the length prefix and the nested body. Without a mail the
    /// stored size is 0, and later calls return the cached value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMail) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Mail);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Mixes in the mail's hash only when it is present, which agrees with Equals ignoring mail_
    /// when it is absent.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMail) hash ^= mail_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildQuitNotice other = obj as GuildQuitNotice;
      if (other == null) return false;
      // Messages are equal when both lack a mail, or both have one and the mails are equal.
      // Checking hasMail first keeps a null mail_ from being dereferenced.
      if (hasMail != other.hasMail || (hasMail && !mail_.Equals(other.mail_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail", hasMail, mail_, writer);
    }

    /// <summary>
    /// Each overload creates a builder, merges the input and calls BuildParsed; they differ only in
    /// input type and in whether an extension registry is passed.
    /// </summary>
    public static GuildQuitNotice ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildQuitNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then that many bytes as the message body.
    /// </summary>
    public static GuildQuitNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildQuitNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no mutable collection to lock, so it returns the same object.
    /// </summary>
    private GuildQuitNotice MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder wraps the prototype without copying it until the first change.
    /// </summary>
    public static Builder CreateBuilder(GuildQuitNotice prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildQuitNotice, Builder> {
      /// <summary>
      /// When true, result may be shared with other holders and has to be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildQuitNotice result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildQuitNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original), since MergeFrom calls PrepareBuilder
      /// again. That merge reaches MergeMail, which on the empty copy simply adopts the original's
      /// Mail object.
      /// </summary>
      private GuildQuitNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildQuitNotice original = result;
          result = new GuildQuitNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildQuitNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared default without allocating; the next setter makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again. A private one is copied through MergeFrom so that the
      /// two builders change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildQuitNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildQuitNotice.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared before returning it, so later edits through this builder copy
      /// first and never alter the returned message.
      /// </summary>
      public override GuildQuitNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildQuitNotice) {
          return MergeFrom((GuildQuitNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Skips the empty default by reference. Otherwise a present mail is merged into any mail
      /// already set, rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(GuildQuitNotice other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildQuitNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMail) {
          MergeMail(other.Mail);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// For named input, "mail" is found by the ordinal binary search and turned into tag 10;
      /// unknown names are skipped without reaching the switch.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildQuitNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildQuitNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name throws. An end-group tag returns to the enclosing group, and
          // other tags are skipped as unknown fields.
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
            // Tag 10 is field 1, length-delimited. If a mail is already set, the sub-builder
            // starts from it, so a second occurrence of field 1 merges into the first. Assigning
            // through the Mail setter also sets hasMail.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.Mail.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder();
              if (result.hasMail) {
                subBuilder.MergeFrom(Mail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mail = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads the current result directly, which may still be the shared instance; reading never
      /// triggers a copy.
      /// </summary>
      public bool HasMail {
        get { return result.hasMail; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mail Mail {
        get { return result.Mail; }
        set { SetMail(value); }
      }
      /// <summary>
      /// Rejects null, runs copy-on-write, then stores value in place of any earlier mail and marks
      /// it present.
      /// </summary>
      public Builder SetMail(global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = value;
        return this;
      }
      /// <summary>
      /// Rejects a null builder, then stores the message returned by its Build call, replacing any
      /// earlier mail.
      /// </summary>
      public Builder SetMail(global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a mail other than the default is already set, the two are merged field by field
      /// through a Mail builder. Otherwise value is adopted as is, so merging into an empty or
      /// default-valued field needs no extra builder.
      /// </summary>
      public Builder MergeMail(global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMail &&
            result.mail_ != global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance) {
          result.mail_ = global::com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder(result.mail_).MergeFrom(value).BuildPartial();
        } else {
          result.mail_ = value;
        }
        result.hasMail = true;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the reference; Mail then reads as Mail.DefaultInstance and the
      /// field is no longer written.
      /// </summary>
      public Builder ClearMail() {
        PrepareBuilder();
        result.hasMail = false;
        result.mail_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor triggers PBMessage's static initialization as this type
    /// initializes; the comparison result is thrown away.
    /// </summary>
    static GuildQuitNotice() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
