/*
 * Defines an immutable message with four required fields (a nested Mail, two strings and an int)
 * and a mutable Builder that produces it. ParseFrom and ParseDelimitedFrom each create a Builder,
 * merge the input through its tag-dispatch loop, and finish with BuildParsed; code that builds one
 * by hand uses CreateBuilder, the Set methods and then Build. The Builder shares its result object
 * copy-on-write: it starts from a read-only message, copies it in PrepareBuilder before the first
 * change, and BuildPartial hands that object out and marks it read-only again. Serialization
 * writes only fields whose presence flag is set, in field-number order, and caches the byte count.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildJoinNotice : pb::GeneratedMessageLite<GuildJoinNotice, GuildJoinNotice.Builder> {
    private GuildJoinNotice() { }
    private static readonly GuildJoinNotice defaultInstance = new GuildJoinNotice().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so the Array.BinarySearch in the parse loop can find
    /// them, and each tag sits at the same index as its name. A tag is the field number shifted
    /// left three bits plus the wire type: guildName is field 2, length-delimited (2), so 2*8+2 =
    /// 18, and filedWorkTaskId is field 3, varint (0), so 3*8+0 = 24.
    /// </summary>
    private static readonly string[] _guildJoinNoticeFieldNames = new string[] { "filedWorkTaskId", "guildName", "mail", "token" };
    private static readonly uint[] _guildJoinNoticeFieldTags = new uint[] { 24, 18, 10, 34 };
    
    /// <summary>
    /// Field number under which this message is carried as an extension of Message through Msg; the
    /// sibling quit request uses 526, and extension numbers on the same message must not repeat.
    /// </summary>
    public const int MsgFieldNumber = 525;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildJoinNotice> Msg;
    static GuildJoinNotice() {
      // The comparison result is discarded; the expression only reads PBMessage.Descriptor, which
      // forces that type's static initialization to run before this type's statics are used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    public static GuildJoinNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildJoinNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildJoinNotice ThisMessage {
      get { return this; }
    }
    
    public const int MailFieldNumber = 1;
    private bool hasMail;
    private global::com.zenvovex.px.protocol.protobuf.Mail mail_;
    public bool HasMail {
      get { return hasMail; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Mail Mail {
      // mail_ is null on a fresh instance and after ClearMail, so the getter substitutes the
      // shared empty Mail instead of returning null.
      get { return mail_ ?? global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance; }
    }
    
    public const int GuildNameFieldNumber = 2;
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    public const int FiledWorkTaskIdFieldNumber = 3;
    private bool hasFiledWorkTaskId;
    private int filedWorkTaskId_;
    public bool HasFiledWorkTaskId {
      get { return hasFiledWorkTaskId; }
    }
    public int FiledWorkTaskId {
      get { return filedWorkTaskId_; }
    }
    
    public const int TokenFieldNumber = 4;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    /// <summary>
    /// All four fields are required, and the nested Mail must itself pass its own IsInitialized
    /// check, so a message with every flag set can still fail here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMail) return false;
        if (!hasGuildName) return false;
        if (!hasFiledWorkTaskId) return false;
        if (!hasToken) return false;
        if (!Mail.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildJoinNoticeFieldNames;
      if (hasMail) {
        // Indexes point into the sorted name array, not into field-number order: mail is at index
        // 2 because the names sort as filedWorkTaskId, guildName, mail, token.
        output.WriteMessage(1, field_names[2], Mail);
      }
      if (hasGuildName) {
        output.WriteString(2, field_names[1], GuildName);
      }
      if (hasFiledWorkTaskId) {
        output.WriteInt32(3, field_names[0], FiledWorkTaskId);
      }
      if (hasToken) {
        output.WriteString(4, field_names[3], Token);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is zero or more, so it can never be mistaken for a
    /// cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// The cache is filled on first use and never cleared, so it depends on the Builder copying the
    /// message in PrepareBuilder instead of editing one it has already returned from BuildPartial.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMail) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Mail);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, GuildName);
      }
      if (hasFiledWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FiledWorkTaskId);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // mail_ is non-null whenever hasMail is true, because every path that sets the flag stores a
      // value already checked for null. Fields that are not present are left out of the hash,
      // which matches Equals.
      if (hasMail) hash ^= mail_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasFiledWorkTaskId) hash ^= filedWorkTaskId_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GuildJoinNotice other = obj as GuildJoinNotice;
      if (other == null) return false;
      // Two messages differ if one has a field and the other does not; values are compared only
      // when both have the field.
      if (hasMail != other.hasMail || (hasMail && !mail_.Equals(other.mail_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasFiledWorkTaskId != other.hasFiledWorkTaskId || (hasFiledWorkTaskId && !filedWorkTaskId_.Equals(other.filedWorkTaskId_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail", hasMail, mail_, writer);
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("filedWorkTaskId", hasFiledWorkTaskId, filedWorkTaskId_, writer);
      PrintField("token", hasToken, token_, writer);
    }
    
    public static GuildJoinNotice ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildJoinNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GuildJoinNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GuildJoinNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private GuildJoinNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildJoinNotice prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildJoinNotice, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype, or a
      /// message already returned by BuildPartial), so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildJoinNotice result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildJoinNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, that call would copy again and recurse
      /// without end. When original is DefaultInstance, MergeFrom returns at once and the fresh
      /// empty instance is kept.
      /// </summary>
      private GuildJoinNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildJoinNotice original = result;
          result = new GuildJoinNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildJoinNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so a message
      /// returned earlier by BuildPartial is never touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied field by field
      /// so that the two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildJoinNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildJoinNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// After a build, a later SetToken("x") finds the flag set, and PrepareBuilder copies into a
      /// new instance first, so the message already returned keeps its old token.
      /// </summary>
      public override GuildJoinNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildJoinNotice) {
          return MergeFrom((GuildJoinNotice) other);
        } else {
          // Messages of any other type are passed to the base class, which decides how to merge
          // them.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GuildJoinNotice other) {
        // A reference check against the shared empty instance skips the copy in PrepareBuilder
        // when there is nothing to merge.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildJoinNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMail) {
          // Mail is merged field by field into any existing value, while the three scalar fields
          // below simply overwrite.
          MergeMail(other.Mail);
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasFiledWorkTaskId) {
          FiledWorkTaskId = other.FiledWorkTaskId;
        }
        if (other.HasToken) {
          Token = other.Token;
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
        // ReadTag returns false at the end of input; for name-keyed input it yields tag 0 together
        // with a field name instead of a numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // For example, "guildName" is found at index 1 and mapped to tag 18; a name not in the
            // list is handed to ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_guildJoinNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildJoinNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag is never 0, so a zero tag with no field name is treated as corrupt
              // input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group, returning
              // to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.Mail.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder();
              // A Mail field that appears more than once merges into the earlier value instead of
              // replacing it.
              if (result.hasMail) {
                subBuilder.MergeFrom(Mail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested required-field check here; the outer IsInitialized
              // checks Mail.IsInitialized later.
              Mail = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // ReadString writes straight into the message field through the ref, and its bool
              // result becomes the presence flag.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 24: {
              result.hasFiledWorkTaskId = input.ReadInt32(ref result.filedWorkTaskId_);
              break;
            }
            case 34: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasMail {
        get { return result.hasMail; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mail Mail {
        get { return result.Mail; }
        set { SetMail(value); }
      }
      public Builder SetMail(global::com.zenvovex.px.protocol.protobuf.Mail value) {
        // A null Mail is rejected, which keeps mail_ non-null whenever hasMail is set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = value;
        return this;
      }
      public Builder SetMail(global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMail(global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When there is no real Mail yet, or the current one is the shared empty instance, the new
        // value is stored directly instead of being merged.
        if (result.hasMail &&
            result.mail_ != global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance) {
            result.mail_ = global::com.zenvovex.px.protocol.protobuf.Mail.CreateBuilder(result.mail_).MergeFrom(value).BuildPartial();
        } else {
          result.mail_ = value;
        }
        result.hasMail = true;
        return this;
      }
      public Builder ClearMail() {
        PrepareBuilder();
        result.hasMail = false;
        // Clearing stores null; the message's Mail getter turns this back into the empty default.
        result.mail_ = null;
        return this;
      }
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      public Builder SetGuildName(string value) {
        // Null strings are rejected; an empty string is accepted and counts as present, so it is
        // still written on the wire.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        // Resets to the same empty string the field starts with, so a cleared message equals one
        // where the field was never set.
        result.guildName_ = "";
        return this;
      }
      
      public bool HasFiledWorkTaskId {
        get { return result.hasFiledWorkTaskId; }
      }
      public int FiledWorkTaskId {
        get { return result.FiledWorkTaskId; }
        set { SetFiledWorkTaskId(value); }
      }
      public Builder SetFiledWorkTaskId(int value) {
        // An int cannot be null, so unlike the string and Mail setters there is no null check; 0
        // is stored and marked present like any other value.
        PrepareBuilder();
        result.hasFiledWorkTaskId = true;
        result.filedWorkTaskId_ = value;
        return this;
      }
      public Builder ClearFiledWorkTaskId() {
        PrepareBuilder();
        result.hasFiledWorkTaskId = false;
        result.filedWorkTaskId_ = 0;
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
