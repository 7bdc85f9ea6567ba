/*
 * Defines a protobuf-lite message holding one optional int32 field, heroExp, and its builder; the
 * message is attached to Article as extension 104. C# forbids a member with the same name as its
 * enclosing type, so the field's members end in a trailing underscore (HeroExp_, HasHeroExp_). The
 * builder keeps a shared read-only message until its first change, then copies it in
 * PrepareBuilder. BuildPartial hands the working copy out and marks it shared again. Parsing, size
 * caching, equality and hashing all depend on the presence flag as well as the value.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HeroExp : pb::GeneratedMessageLite<HeroExp, HeroExp.Builder> {
    /// <summary>
    /// Empty shared instance. Builders start from it, and merging it is skipped by a reference
    /// check.
    /// </summary>
    private static readonly HeroExp defaultInstance = new HeroExp().MakeReadOnly();
    /// <summary>
    /// Must stay ordinally sorted and line up with the tag array, because the parser
    /// binary-searches it.
    /// </summary>
    private static readonly string[] _heroExpFieldNames = new string[] { "heroExp" };
    /// <summary>
    /// 8 = (field 1 &lt;&lt; 3) | wire type 0, a varint.
    /// </summary>
    private static readonly uint[] _heroExpFieldTags = new uint[] { 8 };
    public const int AtcFieldNumber = 104;
    /// <summary>
    /// Extension that places this message inside Article under field number 104.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroExp> Atc;

    private HeroExp() { }
    public static HeroExp DefaultInstance {
      get { return defaultInstance; }
    }
    public override HeroExp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override HeroExp ThisMessage {
      get { return this; }
    }

    public const int HeroExp_FieldNumber = 1;
    /// <summary>
    /// Tracks presence separately, so heroExp = 0 that was set explicitly is still written and
    /// compared.
    /// </summary>
    private bool hasHeroExp_;
    private int heroExp_ = 0;
    public bool HasHeroExp_ {
      get { return hasHeroExp_; }
    }
    /// <summary>
    /// Read-only on the message; only the Builder changes heroExp_.
    /// </summary>
    public int HeroExp_ {
      get { return heroExp_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _heroExpFieldNames;
      if (hasHeroExp_) {
        // Omitted when unset, which is why the default instance serializes to nothing.
        output.WriteInt32(1, field_names[0], HeroExp_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Computes the size once and caches it, which is only correct because a built message never
    /// changes. For heroExp = 300: 1 tag byte plus a 2-byte varint (300 needs 9 bits, at 7 bits per
    /// byte) = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHeroExp_) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroExp_);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is mixed in only when present, which keeps hashing consistent with Equals.
      if (hasHeroExp_) hash ^= heroExp_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      HeroExp other = obj as HeroExp;
      if (other == null) return false;
      // Two messages are equal only if both lack the field, or both have it with the same value.
      if (hasHeroExp_ != other.hasHeroExp_ || (hasHeroExp_ && !heroExp_.Equals(other.heroExp_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heroExp", hasHeroExp_, heroExp_, writer);
    }

    /// <summary>
    /// All parse overloads build through a new Builder and finish with BuildParsed.
    /// </summary>
    public static HeroExp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroExp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroExp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroExp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroExp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroExp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroExp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroExp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroExp ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HeroExp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A message with only scalar fields has nothing to freeze.
    /// </summary>
    private HeroExp MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeroExp prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<HeroExp, Builder> {
      /// <summary>
      /// Set whenever result may be seen outside this builder; PrepareBuilder copies before the
      /// next write.
      /// </summary>
      private bool resultIsReadOnly;
      private HeroExp result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeroExp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces a shared result with a private instance and merges the old values into it. The
      /// flag is cleared first, so the nested SetHeroExp_ reached through MergeFrom does not start
      /// a second copy. If the old result is the default instance, MergeFrom returns at once and
      /// the new instance stays empty.
      /// </summary>
      private HeroExp PrepareBuilder() {
        if (resultIsReadOnly) {
          HeroExp original = result;
          result = new HeroExp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override HeroExp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares the result only when it is read-only; otherwise the clone gets its own merged copy.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override HeroExp DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HeroExp.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result shared before returning it, so later edits on this builder cannot reach
      /// the returned message.
      /// </summary>
      public override HeroExp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HeroExp) {
          return MergeFrom((HeroExp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(HeroExp other) {
        // Merging the default instance is a no-op, checked by reference.
        if (other == global::com.zenvovex.px.protocol.protobuf.HeroExp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroExp_) {
          // The incoming value wins only when the other message has the field.
          HeroExp_ = other.HeroExp_;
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
        // The loop ends when ReadTag reports no more input.
        while (input.ReadTag(out tag, out field_name)) {
          // A named field with tag 0 is mapped to its real tag by name. An unrecognised name is
          // passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroExpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroExpFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group, so parsing stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown fields are passed on rather than treated as errors.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool returned by ReadInt32 is stored as the presence flag.
              result.hasHeroExp_ = input.ReadInt32(ref result.heroExp_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasHeroExp_ {
        get { return result.hasHeroExp_; }
      }
      public int HeroExp_ {
        get { return result.HeroExp_; }
        set { SetHeroExp_(value); }
      }
      public Builder SetHeroExp_(int value) {
        PrepareBuilder();
        result.hasHeroExp_ = true;
        result.heroExp_ = value;
        return this;
      }
      public Builder ClearHeroExp_() {
        PrepareBuilder();
        // Clears the flag and restores the value to 0, the same as a fresh message.
        result.hasHeroExp_ = false;
        result.heroExp_ = 0;
        return this;
      }

    }
    static HeroExp() {
      // Reading PBArticle.Descriptor runs that class's static initialization before this type is
      // used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
