/*
 * Defines a protocol-buffers lite message with one optional int32 field, field 1, usable as an
 * extension of Article under number 103, plus its builder. A set-flag travels with the value, so
 * an unset field and one set to 0 are told apart in writing, sizing, hashing and equality. Parsing
 * runs through the Builder: MergeFrom reads tag 8 into the field and passes other tags on as
 * unknown, and then BuildParsed returns the message. The builder keeps the shared instance until a
 * setter, a merge or a parse calls PrepareBuilder to copy it.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Exp : pb::GeneratedMessageLite<Exp, Exp.Builder> {
    private static readonly Exp defaultInstance = new Exp().MakeReadOnly();
    /// <summary>
    /// Names and tags must line up by index, and the names must stay sorted in ordinal order,
    /// because MergeFrom looks them up with a binary search. 8 is field 1 with the varint wire
    /// type: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _expFieldNames = new string[] { "exp" };
    private static readonly uint[] _expFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message is carried as an extension of Article, paired with the
    /// Atc extension below.
    /// </summary>
    public const int AtcFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Exp> Atc;

    private Exp() { }
    public static Exp DefaultInstance {
      get { return defaultInstance; }
    }
    public override Exp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Exp ThisMessage {
      get { return this; }
    }

    public const int Exp_FieldNumber = 1;
    /// <summary>
    /// Set only by a parse of tag 8 or by SetExp_; ClearExp_ resets it.
    /// </summary>
    private bool hasExp_;
    private int exp_ = 0;
    public bool HasExp_ {
      get { return hasExp_; }
    }
    /// <summary>
    /// Returns 0 when unset, so check HasExp_ to tell a sent 0 from a missing value.
    /// </summary>
    public int Exp_ {
      get { return exp_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Field 1 is written only when set, so an unset field takes no bytes on the wire.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _expFieldNames;
      if (hasExp_) {
        output.WriteInt32(1, field_names[0], Exp_);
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
    /// Adds the tagged varint size of field 1 when it is set. For example, 5 takes 1 tag byte plus
    /// 1 value byte, 2 in all, while a negative value is encoded as a 10-byte varint, 11 in all.
    /// The result is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasExp_) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Exp_);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Mixes in the value only when it is set, in step with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasExp_) hash ^= exp_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Exp other = obj as Exp;
      if (other == null) return false;
      // The set flags must match before the values are compared, so an unset field and one set to
      // 0 are not equal.
      if (hasExp_ != other.hasExp_ || (hasExp_ && !exp_.Equals(other.exp_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("exp", hasExp_, exp_, writer);
    }

    public static Exp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Exp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Exp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Exp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Exp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Exp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Exp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Exp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Exp ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Exp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Exp holds only a scalar, so there is nothing to freeze.
    /// </summary>
    private Exp MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Exp prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Exp, Builder> {
      private bool resultIsReadOnly;
      private Exp result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Exp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies a shared result into a private one before a write. Clearing the flag first keeps
      /// the nested MergeFrom, which calls back here, from copying again.
      /// </summary>
      private Exp PrepareBuilder() {
        if (resultIsReadOnly) {
          Exp original = result;
          result = new Exp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Exp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Sharing is allowed only while the result is read-only; otherwise the content is copied so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Exp DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Exp.DefaultInstance; }
      }
      /// <summary>
      /// After this call the builder treats its result as shared, so any further setter copies it
      /// first and the returned message keeps its value.
      /// </summary>
      public override Exp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Exp) {
          return MergeFrom((Exp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// A set field in other overwrites the value here; an unset one leaves this builder's value
      /// as it is. Assigning Exp_ goes through SetExp_, which sets the flag too.
      /// </summary>
      public override Builder MergeFrom(Exp other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Exp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasExp_) {
          Exp_ = other.Exp_;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Tag 8 reads a varint into exp_, and ReadInt32's return value becomes the set flag. A
      /// repeated tag 8 overwrites the earlier value, so the last occurrence wins. A tag of 0 with
      /// a field name is mapped by name first, other tags go to ParseUnknownField, and an end-group
      /// tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_expFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _expFieldTags[field_ordinal];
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
              result.hasExp_ = input.ReadInt32(ref result.exp_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasExp_ {
        get { return result.hasExp_; }
      }
      public int Exp_ {
        get { return result.Exp_; }
        set { SetExp_(value); }
      }
      /// <summary>
      /// Sets the flag and the value together on the private copy.
      /// </summary>
      public Builder SetExp_(int value) {
        PrepareBuilder();
        result.hasExp_ = true;
        result.exp_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the value to their defaults, so the field is left out again
      /// when written.
      /// </summary>
      public Builder ClearExp_() {
        PrepareBuilder();
        result.hasExp_ = false;
        result.exp_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Touches PBArticle.Descriptor so that class is initialized before this one is used; only the
    /// read matters.
    /// </summary>
    static Exp() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
