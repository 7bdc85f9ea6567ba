/*
 * A protocol buffers lite message that carries a required Role submessage and a required token
 * string, with a nested Builder that creates and edits instances. The Builder shares a read-only
 * instance (the default or a prototype) until its first change, when PrepareBuilder copies it into
 * a private instance; BuildPartial then marks that instance read-only again and returns it. Each
 * static ParseFrom overload creates a builder, merges the input into it and calls BuildParsed. The
 * serialized size is computed once and kept in memoizedSerializedSize. A static Msg extension
 * handle for field number 103 on Message is also declared here.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf
{
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LoginRes : pb::GeneratedMessageLite<LoginRes, LoginRes.Builder> {
    private LoginRes() { }
    private static readonly LoginRes defaultInstance = new LoginRes().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order ("role" before "token") because MergeFrom binary-searches
    /// them, and the tag array runs parallel: 10 is field 1 and 18 is field 2, both
    /// length-delimited ((1&lt;&lt;3)|2 and (2&lt;&lt;3)|2).
    /// </summary>
    private static readonly string[] _loginResFieldNames = new string[] { "role", "token" };
    private static readonly uint[] _loginResFieldTags = new uint[] { 10, 18 };
    public static LoginRes DefaultInstance {
      get { return defaultInstance; }
    }

    public override LoginRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LoginRes ThisMessage {
      get { return this; }
    }

    public const int RoleFieldNumber = 1;
    private bool hasRole;
    private global::com.zenvovex.px.protocol.protobuf.Role role_;
    public bool HasRole {
      get { return hasRole; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Role Role {
      // When no role is set, this returns Role.DefaultInstance instead of null, so only HasRole
      // tells whether a role is present.
      get { return role_ ?? global::com.zenvovex.px.protocol.protobuf.Role.DefaultInstance; }
    }

    public const int TokenFieldNumber = 2;
    private bool hasToken;
    /// <summary>
    /// An unset token reads as the empty string, and ClearToken restores that value.
    /// </summary>
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }

    /// <summary>
    /// Both fields are required, and the role must itself be initialized, so an empty message
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRole) return false;
        if (!hasToken) return false;
        if (!Role.IsInitialized) return false;
        return true;
      }
    }

    public const int MsgFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.LoginRes> Msg;

    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills the size cache before any field is written, and its return value is discarded.
      CalcSerializedSize();
      string[] field_names = _loginResFieldNames;
      if (hasRole) {
        output.WriteMessage(1, field_names[0], Role);
      }
      if (hasToken) {
        output.WriteString(2, field_names[1], Token);
      }
    }

    /// <summary>
    /// A value of -1 means the size is not computed yet. Nothing resets the cache, which relies on
    /// the instance not changing once a builder has handed it out.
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
      
      // For example, with no role and token "ab", ComputeStringSize(2, "ab") gives 1 tag byte, 1
      // length byte and 2 data bytes, so size is 4.
      size = 0;
      if (hasRole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Role);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // The type's hash is XORed with the hash of each field that is present, and absent fields
      // add nothing.
      int hash = GetType().GetHashCode();
      if (hasRole) hash ^= role_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      LoginRes other = obj as LoginRes;
      if (other == null) return false;

      // Presence must match as well as value, so an unset role and a role explicitly set to the
      // default instance compare unequal.
      if (hasRole != other.hasRole || (hasRole && !role_.Equals(other.role_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;

      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives each presence flag, so it can decide whether to print that field.
      PrintField("role", hasRole, role_, writer);
      PrintField("token", hasToken, token_, writer);
    }
    public static LoginRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static LoginRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static LoginRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static LoginRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static LoginRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static LoginRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static LoginRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LoginRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LoginRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static LoginRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This returns the same object unchanged. Read-only state is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private LoginRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LoginRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LoginRes, Builder> {
      private bool resultIsReadOnly;
      private LoginRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// The builder shares the immutable default instance and allocates nothing until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LoginRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// This is copy-on-write. The shared instance is copied into a new one, and the flag is
      /// cleared first so the nested MergeFrom does not copy again. If the original is the default
      /// instance, MergeFrom returns at once and leaves a fresh empty message.
      /// </summary>
      private LoginRes PrepareBuilder() {
        if (resultIsReadOnly) {
          LoginRes original = result;
          result = new LoginRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LoginRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Only the reference is dropped. The previous instance may still be held by callers, so it
      /// is not modified.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. A private, editable result is copied into a new
      /// builder so the two builders never edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override LoginRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.LoginRes.DefaultInstance; }
      }

      /// <summary>
      /// The IsInitialized check is skipped here. The same instance is returned and marked
      /// read-only, so a later edit through this builder copies it first.
      /// </summary>
      public override LoginRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LoginRes) {
          return MergeFrom((LoginRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LoginRes other) {
        // Merging the default instance is a no-op, detected by comparing references.
        if (other == global::com.zenvovex.px.protocol.protobuf.LoginRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRole) {
          // The role is merged field by field into any existing role, while the token is replaced.
          MergeRole(other.Role);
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
        while (input.ReadTag(out tag, out field_name)) {
        
        // A reader that supplies field names reports tag 0 with a name. The name is mapped to its
        // wire tag, and unknown names are handed to ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_loginResFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _loginResFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid wire tag, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag marks the end of this message when it is nested inside a group, so
            // parsing returns without consuming further input.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // If field 1 appears more than once, each occurrence is merged into the role read so
            // far instead of replacing it.
            global::com.zenvovex.px.protocol.protobuf.Role.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Role.CreateBuilder();
            if (result.hasRole) {
              subBuilder.MergeFrom(Role);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Role = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // ReadString stores the value straight into token_ by reference, and its return value
            // sets the presence flag.
            result.hasToken = input.ReadString(ref result.token_);
            break;
          }
        }
        }
        
        
        return this;
      }
      
      
      public bool HasRole {
        get { return result.hasRole; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Role Role {
        get { return result.Role; }
        set { SetRole(value); }
      }
      public Builder SetRole(global::com.zenvovex.px.protocol.protobuf.Role value) {
        // A null role is rejected. To remove the field, use ClearRole.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = value;
        return this;
      }
      public Builder SetRole(global::com.zenvovex.px.protocol.protobuf.Role.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRole = true;
        result.role_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRole(global::com.zenvovex.px.protocol.protobuf.Role value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A nested merge happens only when a non-default role is already set. Otherwise value is
        // stored as is; for example, merging into an empty builder simply takes value.
        if (result.hasRole &&
            result.role_ != global::com.zenvovex.px.protocol.protobuf.Role.DefaultInstance) {
            result.role_ = global::com.zenvovex.px.protocol.protobuf.Role.CreateBuilder(result.role_).MergeFrom(value).BuildPartial();
        } else {
          result.role_ = value;
        }
        result.hasRole = true;
        return this;
      }
      public Builder ClearRole() {
        PrepareBuilder();
        result.hasRole = false;
        // Storing null is allowed here because the Role getter substitutes the default instance.
        result.role_ = null;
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
        // Null is rejected, but an empty string is accepted and marks the token as present.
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
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before LoginRes is
    /// used. The comparison result is discarded.
    /// </summary>
    static LoginRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }

  #endregion
  
}
