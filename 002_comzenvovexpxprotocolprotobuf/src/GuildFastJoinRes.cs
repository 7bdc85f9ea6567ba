/*
 * Holds a protocol message with two optional strings, a guild name and a token, and gives it
 * protobuf-lite encoding, parsing, equality and a copy-on-write Builder. Every static ParseFrom
 * overload creates a Builder and runs the input through its MergeFrom methods, which dispatch on
 * wire tags into the builder's private result instance, and then returns that instance via
 * BuildParsed. The Builder shares a read-only instance until the first change, when PrepareBuilder
 * copies it, so later builder calls never alter the default instance or a message already handed
 * out. Each string has its own has flag, and that flag drives writing, sizing, hashing, equality
 * and merging.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildFastJoinRes : pb::GeneratedMessageLite<GuildFastJoinRes, GuildFastJoinRes.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the starting result of every
    /// new Builder; both has flags are false and both strings are "".
    /// </summary>
    private static readonly GuildFastJoinRes defaultInstance = new GuildFastJoinRes().MakeReadOnly();
    /// <summary>
    /// Field names for name-based input, looked up with an ordinal binary search, so they must stay
    /// in ordinal sort order and at the same positions as their tags below ("guildName" sorts
    /// before "token").
    /// </summary>
    private static readonly string[] _guildFastJoinResFieldNames = new string[] { "guildName", "token" };
    /// <summary>
    /// A wire tag is (field number &lt;&lt; 3) | wire type, with wire type 2 for length-delimited
    /// strings: field 1 gives 8 + 2 = 10 and field 2 gives 16 + 2 = 18, matching the case labels in
    /// the parse loop.
    /// </summary>
    private static readonly uint[] _guildFastJoinResFieldTags = new uint[] { 10, 18 };
    public const int MsgFieldNumber = 559;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildFastJoinRes> Msg;

    private GuildFastJoinRes() { }
    public static GuildFastJoinRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildFastJoinRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildFastJoinRes ThisMessage {
      get { return this; }
    }

    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so a guild name explicitly set to "" is distinguished
    /// from one never set; only the Builder and the parser change it.
    /// </summary>
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }

    public const int TokenFieldNumber = 2;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }

    /// <summary>
    /// No field is required, so this is true whichever fields are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes only the fields whose has flag is set, in field-number order; an instance with
    /// neither flag set writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so later SerializedSize reads return the
      // cached value.
      CalcSerializedSize();
      string[] field_names = _guildFastJoinResFieldNames;
      if (hasGuildName) {
        output.WriteString(1, field_names[0], GuildName);
      }
      if (hasToken) {
        output.WriteString(2, field_names[1], Token);
      }
    }

    /// <summary>
    /// Cached byte size; -1 means not yet computed, and any other value is returned as is.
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
    /// Sums the encoded size of each set field: one tag byte, the varint length and the UTF-8
    /// bytes, so guildName "ab" and token "xyz" give (1+1+2) + (1+1+3) = 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, GuildName);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, so unset values, which Equals
    /// also ignores, cannot change it.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildFastJoinRes other = obj as GuildFastJoinRes;
      if (other == null) return false;
      // Has flags must match and, where a field is set, the strings must be equal; a field unset
      // on both sides is not compared.
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("token", hasToken, token_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the whole input and returns the
    /// result via BuildParsed; the overloads differ only in input source and whether an extension
    /// registry is passed.
    /// </summary>
    public static GuildFastJoinRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildFastJoinRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read one message preceded by its varint length, so several messages can
    /// share one stream.
    /// </summary>
    public static GuildFastJoinRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildFastJoinRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildFastJoinRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the given instance until the first change;
    /// CreateBuilder() and CreateBuilderForType() start from the default instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildFastJoinRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildFastJoinRes, Builder> {
      /// <summary>
      /// True while result is shared (the default, a prototype or an already built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildFastJoinRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildFastJoinRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run before every mutation: replaces a shared result with a new
      /// instance, copies the set fields into it and returns the now-private result.
      /// </summary>
      private GuildFastJoinRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildFastJoinRes original = result;
          result = new GuildFastJoinRes();
          // Must be cleared before MergeFrom, which calls PrepareBuilder again; with the flag
          // still true it would copy once more and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildFastJoinRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops any edits by pointing back at the shared default instead of clearing fields in
      /// place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is copied into a new builder so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildFastJoinRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildFastJoinRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared before handing it out, so the next mutation on this builder copies
      /// first and the returned message keeps its values.
      /// </summary>
      public override GuildFastJoinRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type go to the field-by-field merge below; any other IMessageLite is
      /// passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildFastJoinRes) {
          return MergeFrom((GuildFastJoinRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields set on other and leaves the builder's other fields unchanged; the
      /// default instance has nothing set, so it returns early without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(GuildFastJoinRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildFastJoinRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing known fields in
      /// result and passing every other tag to ParseUnknownField; a field seen twice keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input reported the field by name; the name is mapped to
          // its wire tag, or treated as unknown and the loop moves to the next tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildFastJoinResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildFastJoinResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is invalid in the wire format, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data inside an enclosing group, so merging
              // stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field, and its return value becomes the has flag.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads result directly; a read needs no copy, so it may be looking at a shared instance.
      /// </summary>
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Rejects null, then makes result private before setting the value and its has flag.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" as well as the flag, matching a fresh instance.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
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
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static GuildFastJoinRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
