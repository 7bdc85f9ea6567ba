/*
 * Defines a protocol-buffer message holding an optional string name as field 1 and an optional
 * int32 badge as field 2, with a has-flag beside each value, plus its builder. Parsing goes
 * through the builder: ParseFrom creates one, the stream loop maps each tag to a field and writes
 * straight into the builder's private result, and BuildParsed returns it. Outgoing data goes
 * through WriteTo, which writes only the fields whose has-flag is set, after CalcSerializedSize
 * has cached the size. Equals, GetHashCode and PrintTo all take account of the has-flags, so a
 * field that is set differs from one that is unset.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildCreateReq : pb::GeneratedMessageLite<GuildCreateReq, GuildCreateReq.Builder> {
    private static readonly GuildCreateReq defaultInstance = new GuildCreateReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for the binary search in the parse loop, with the tags at
    /// matching positions: "badge" holds field 2 as a varint, (2 &lt;&lt; 3) | 0 = 16, and "name"
    /// holds field 1 as length-delimited data, (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _guildCreateReqFieldNames = new string[] { "badge", "name" };
    private static readonly uint[] _guildCreateReqFieldTags = new uint[] { 16, 10 };
    public const int MsgFieldNumber = 520;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildCreateReq> Msg;

    private GuildCreateReq() { }
    public static GuildCreateReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildCreateReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildCreateReq ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Set only by parsing or the builder's SetName; it is what tells an explicit value apart from
    /// the default returned when the field is absent.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int BadgeFieldNumber = 2;
    /// <summary>
    /// A badge of 0 that was set and an absent badge both read as 0 through Badge; only this flag
    /// separates them on the wire and in Equals.
    /// </summary>
    private bool hasBadge;
    private int badge_ = 0;
    public bool HasBadge {
      get { return hasBadge; }
    }
    public int Badge {
      get { return badge_; }
    }

    /// <summary>
    /// Both fields are optional, so every state counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildCreateReqFieldNames;
      if (hasName) {
        // Index 1 is "name" because the name table is sorted alphabetically, which puts "badge" at
        // index 0; the field numbers 1 and 2 fix the wire order.
        output.WriteString(1, field_names[1], Name);
      }
      if (hasBadge) {
        output.WriteInt32(2, field_names[0], Badge);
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
    /// Sums the encoded size of each set field and caches it. For a name of "abc" and badge 5: the
    /// string takes 1 tag byte, 1 length byte and 3 bytes, so 5, and the int32 takes 1 tag byte and
    /// 1 value byte, so 2, giving 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasBadge) {
        // A negative badge is encoded as a 10-byte varint, so with its tag it takes 11 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Badge);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only fields that are set are mixed in by XOR, so an unset field cannot change the hash of
      // otherwise equal messages.
      if (hasName) hash ^= name_.GetHashCode();
      if (hasBadge) hash ^= badge_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildCreateReq other = obj as GuildCreateReq;
      if (other == null) return false;
      // The has-flags must match before the values count: a badge set to 0 is not equal to an
      // absent badge, even though both read 0.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasBadge != other.hasBadge || (hasBadge && !badge_.Equals(other.badge_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed in field-number order, name before badge, each passed with its
      // has-flag.
      PrintField("name", hasName, name_, writer);
      PrintField("badge", hasBadge, badge_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same route: a fresh builder merges
    /// the input, and BuildParsed turns it into the message; overloads with an ExtensionRegistry
    /// pass it to the merge.
    /// </summary>
    public static GuildCreateReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildCreateReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildCreateReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildCreateReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildCreateReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildCreateReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildCreateReq, Builder> {
      private bool resultIsReadOnly;
      private GuildCreateReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildCreateReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write entry point that every setter, clear method and merge calls first, so a
      /// shared message such as DefaultInstance or a built result is never changed in place.
      /// </summary>
      private GuildCreateReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildCreateReq original = result;
          result = new GuildCreateReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildCreateReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to sharing the default instance instead of clearing fields, so a message already
      /// built from this builder keeps its values.
      /// </summary>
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
      public override GuildCreateReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildCreateReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared before returning it; a later SetName or SetBadge on this builder then
      /// copies first instead of altering the message handed out.
      /// </summary>
      public override GuildCreateReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildCreateReq) {
          return MergeFrom((GuildCreateReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set in other overwrite this builder. For example, a builder with name "a" and
      /// badge 3 merged with a message holding only badge 5 ends with name "a" and badge 5.
      /// </summary>
      public override Builder MergeFrom(GuildCreateReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildCreateReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // Goes through the property setter, so the value passes the null check and
          // PrepareBuilder in SetName.
          Name = other.Name;
        }
        if (other.HasBadge) {
          Badge = other.Badge;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// PrepareBuilder runs once up front, so the cases below can write straight into result's
      /// fields without going through the setters.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A name found in the table is turned into its wire tag and handled by the matching
            // case below; an unknown name is handed to ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_guildCreateReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildCreateReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // C# matches case labels by value, so default appearing before the numbered cases does
          // not catch tags 10 or 16.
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
              // ReadString writes into the field by reference and its return value becomes the
              // has-flag; if field 1 appears twice in the input, the later value replaces the
              // earlier.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              // Reads a varint into badge_; as with the name, a repeated field 2 leaves the last
              // value read.
              result.hasBadge = input.ReadInt32(ref result.badge_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // The null check comes before PrepareBuilder, so a rejected call leaves the builder as it
        // was and makes no copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        // Resets the value to its default and clears the flag, so the field is no longer written,
        // hashed or compared.
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasBadge {
        get { return result.hasBadge; }
      }
      public int Badge {
        get { return result.Badge; }
        set { SetBadge(value); }
      }
      public Builder SetBadge(int value) {
        // Any int is accepted, negatives included; see CalcSerializedSize for their encoded cost.
        PrepareBuilder();
        result.hasBadge = true;
        result.badge_ = value;
        return this;
      }
      public Builder ClearBadge() {
        PrepareBuilder();
        result.hasBadge = false;
        result.badge_ = 0;
        return this;
      }

    }
    static GuildCreateReq() {
      // Touching PBMessage.Descriptor makes that type's static initialization run before this
      // class is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
