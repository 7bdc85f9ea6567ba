/*
 * Defines a protobuf-lite message with one optional int32 field, exp, and its builder; the message
 * travels as extension 577 of Message. A built message is never changed again. Every ParseFrom
 * overload creates a Builder, merges the input into it and calls BuildParsed. The Builder shares a
 * read-only message (the default instance or a prototype) until the first write. At that point
 * PrepareBuilder copies it into a private instance, which the setters and the parse loop then
 * change directly. The serialized size is computed once and cached, and the cache stays correct
 * only because a built message cannot change.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildTrainStartRes : pb::GeneratedMessageLite<GuildTrainStartRes, GuildTrainStartRes.Builder> {
    /// <summary>
    /// Shared empty message with hasExp false and exp 0. New builders start from it, and MergeFrom
    /// treats a reference to it as having nothing to merge.
    /// </summary>
    private static readonly GuildTrainStartRes defaultInstance = new GuildTrainStartRes().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below. The parse loop binary-searches these names with ordinal
    /// comparison, so they must stay sorted and in the same order as their tags.
    /// </summary>
    private static readonly string[] _guildTrainStartResFieldNames = new string[] { "exp" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _guildTrainStartResFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 577;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildTrainStartRes> Msg;

    private GuildTrainStartRes() { }
    public static GuildTrainStartRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildTrainStartRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildTrainStartRes ThisMessage {
      get { return this; }
    }

    public const int ExpFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 and an absent field differ
    /// in output, equality and hashing.
    /// </summary>
    private bool hasExp;
    private int exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildTrainStartResFieldNames;
      if (hasExp) {
        // Written only when set, so an empty message serializes to zero bytes.
        output.WriteInt32(1, field_names[0], Exp);
      }
    }

    /// <summary>
    /// -1 means not yet computed; a real size is always zero or more.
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
    /// Sums the encoded size of each present field and caches it. For exp = 5 this is 1 tag byte
    /// plus 1 varint byte = 2. A negative exp is sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Exp);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset field leaves only the type's hash, which matches Equals ignoring the value when
      // the field is absent.
      if (hasExp) hash ^= exp_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildTrainStartRes other = obj as GuildTrainStartRes;
      if (other == null) return false;
      // Presence must match before values are compared, so a field that is unset differs from a
      // field set to 0.
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("exp", hasExp, exp_, writer);
    }

    public static GuildTrainStartRes ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload takes the same route: a fresh builder merges the data, then
      // BuildParsed returns the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainStartRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainStartRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildTrainStartRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A message with only scalar fields has nothing to freeze, so this returns the instance as it
    /// is.
    /// </summary>
    private GuildTrainStartRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildTrainStartRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildTrainStartRes, Builder> {
      /// <summary>
      /// True while result is shared, whether it is the default instance, a prototype or a message
      /// already returned by BuildPartial. A shared result must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildTrainStartRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildTrainStartRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: the first change replaces the shared message with a new private one and
      /// merges the old values into it. resultIsReadOnly is cleared before MergeFrom, so the
      /// PrepareBuilder calls inside MergeFrom see a writable result and do not copy again.
      /// </summary>
      private GuildTrainStartRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildTrainStartRes original = result;
          result = new GuildTrainStartRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildTrainStartRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A writable one is merged into a fresh
      /// builder, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildTrainStartRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildTrainStartRes.DefaultInstance; }
      }
      /// <summary>
      /// Returns the working instance and marks it read-only. A later setter on this builder then
      /// makes a copy instead of changing the returned message.
      /// </summary>
      public override GuildTrainStartRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildTrainStartRes) {
          return MergeFrom((GuildTrainStartRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildTrainStartRes other) {
        // Merging the default instance is checked by reference and does nothing, which avoids an
        // unneeded copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildTrainStartRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasExp) {
          // A set field in other overwrites this builder's value; an unset one leaves it alone.
          Exp = other.Exp;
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
          // A zero tag that comes with a name is from a reader that identifies fields by name. The
          // name is mapped to its tag through the sorted name table, and unknown names go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildTrainStartResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildTrainStartResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never valid on the wire, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group and returns
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unknown tag is handed to ParseUnknownField rather than failing the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into exp_, and its return value becomes the presence flag.
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        // Returns both the flag and the value to the default-instance state.
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }

    }
    static GuildTrainStartRes() {
      // Reading PBMessage.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
