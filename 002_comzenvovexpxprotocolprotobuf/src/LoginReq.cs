/*
 * Holds a login request message with an int32 at field 1 and a string at field 2. It is declared
 * as an extension of Message under number 102. Parsing runs through a fresh Builder's MergeFrom
 * and BuildParsed. WriteTo fills the cached size, then writes Version and then Token, each only
 * when present. The Builder copies a shared message on its first change. SetToken refuses null,
 * and ClearToken restores the empty string.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LoginReq : pb::GeneratedMessageLite<LoginReq, LoginReq.Builder> {
    private static readonly LoginReq defaultInstance = new LoginReq().MakeReadOnly();
    /// <summary>
    /// "token" sorts before "version". Index 0 is therefore field 2 with tag 18, and index 1 is
    /// field 1 with tag 8.
    /// </summary>
    private static readonly string[] _loginReqFieldNames = new string[] { "token", "version" };
    /// <summary>
    /// 18 is field 2 with wire type 2 (length-delimited): 2&lt;&lt;3|2 = 18. 8 is field 1 as a
    /// varint: 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _loginReqFieldTags = new uint[] { 18, 8 };
    /// <summary>
    /// Extension number of LoginReq on Message, used through the static Msg field below.
    /// </summary>
    public const int MsgFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.LoginReq> Msg;

    private LoginReq() { }
    public static LoginReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override LoginReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LoginReq ThisMessage {
      get { return this; }
    }

    public const int VersionFieldNumber = 1;
    private bool hasVersion;
    private int version_ = 0;
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
    }

    public const int TokenFieldNumber = 2;
    private bool hasToken;
    /// <summary>
    /// Starts as the empty string rather than null, so Token can be read without a null check even
    /// when HasToken is false.
    /// </summary>
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _loginReqFieldNames;
      if (hasVersion) {
        // field_names[1] is "version" because of the sorted order.
        output.WriteInt32(1, field_names[1], Version);
      }
      if (hasToken) {
        output.WriteString(2, field_names[0], Token);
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

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasVersion) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
      }
      if (hasToken) {
        // A string costs one tag byte, a varint length and its UTF-8 bytes. Token "abc" costs 1 +
        // 1 + 3 = 5 bytes; with Version 7 adding 2 bytes, SerializedSize is 7.
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasVersion) hash ^= version_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      LoginReq other = obj as LoginReq;
      if (other == null) return false;
      if (hasVersion != other.hasVersion || (hasVersion && !version_.Equals(other.version_))) return false;
      // String.Equals compares ordinally and is case-sensitive, so "ABC" and "abc" make the
      // messages unequal.
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("version", hasVersion, version_, writer);
      PrintField("token", hasToken, token_, writer);
    }

    public static LoginReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LoginReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LoginReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LoginReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LoginReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LoginReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LoginReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LoginReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LoginReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LoginReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private LoginReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LoginReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LoginReq, Builder> {
      private bool resultIsReadOnly;
      private LoginReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LoginReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write. The flag is cleared before merging so that the nested PrepareBuilder call
      /// inside MergeFrom returns at once. A default original is skipped by MergeFrom, which leaves
      /// a fresh empty message.
      /// </summary>
      private LoginReq PrepareBuilder() {
        if (resultIsReadOnly) {
          LoginReq original = result;
          result = new LoginReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override LoginReq MessageBeingBuilt {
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
          // Copies a writable result into a new builder so later changes in either builder do not
          // affect the other.
          return new Builder().MergeFrom(result);
        }
      }
      public override LoginReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.LoginReq.DefaultInstance; }
      }
      public override LoginReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The returned message becomes shared, so any later setter copies it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LoginReq) {
          return MergeFrom((LoginReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LoginReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.LoginReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasToken) {
          // Goes through the Token setter, so SetToken's null check also applies to merged values.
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
          // A named field with a zero tag is mapped to its wire tag. An unmatched name keeps tag
          // 0, and continue skips the switch, so it avoids the InvalidTag throw.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_loginReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _loginReqFieldTags[field_ordinal];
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
            case 8: {
              // Presence comes from the reader's return value, so an explicit Version of 0 on the
              // wire still sets HasVersion.
              result.hasVersion = input.ReadInt32(ref result.version_);
              break;
            }
            case 18: {
              // Tag 18 is the only encoding accepted for Token. Field 2 sent as a varint has tag
              // 16 and falls into the default case.
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasVersion {
        get { return result.hasVersion; }
      }
      public int Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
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
        // Null is rejected before the builder is touched, so a failed call leaves result unchanged
        // and still shared.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        // Back to the empty string, matching the initial value. A cleared message then compares
        // equal to one that never had a token.
        result.token_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initializer to run before LoginReq
    /// is used. The comparison result is discarded.
    /// </summary>
    static LoginReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
