/*
 * Defines a protocol-buffer lite message holding one optional 32-bit integer, field 1, plus a
 * declared extension slot (field 102) through which an Article can carry a Popcorn. A built
 * Popcorn exposes only getters. Every change goes through its nested Builder, which shares an
 * existing instance until the first write and then copies it into a fresh private instance
 * (copy-on-write). The static ParseFrom overloads all create a Builder, merge the input into it
 * and finish with BuildParsed. WriteTo and SerializedSize share a cached size that is computed
 * once per instance.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Popcorn : pb::GeneratedMessageLite<Popcorn, Popcorn.Builder> {
    /// <summary>
    /// Shared empty instance. Both Builder constructors and Clear point at it, and
    /// Builder.MergeFrom(Popcorn) skips any merge whose source is this exact reference, so it must
    /// never be mutated.
    /// </summary>
    private static readonly Popcorn defaultInstance = new Popcorn().MakeReadOnly();
    /// <summary>
    /// Parallel to _popcornFieldTags: index i of the name array maps to index i of the tag array.
    /// Names must stay in ordinal sort order because the parser looks them up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _popcornFieldNames = new string[] { "popcorn" };
    /// <summary>
    /// 8 is (field number 1 &lt;&lt; 3) | wire type 0 (varint), the tag the parser switches on for
    /// this field.
    /// </summary>
    private static readonly uint[] _popcornFieldTags = new uint[] { 8 };
    public const int AtcFieldNumber = 102;
    /// <summary>
    /// Extension descriptor for field 102 of Article whose payload is a Popcorn. It is only
    /// declared in this class and nothing here assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Popcorn> Atc;

    private Popcorn() { }
    public static Popcorn DefaultInstance {
      get { return defaultInstance; }
    }
    public override Popcorn DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Popcorn ThisMessage {
      get { return this; }
    }

    public const int Popcorn_FieldNumber = 1;
    /// <summary>
    /// A presence flag is kept apart from the value, so an explicitly set 0 differs from "never
    /// set" in WriteTo, Equals, hashing and merging.
    /// </summary>
    private bool hasPopcorn_;
    private int popcorn_ = 0;
    public bool HasPopcorn_ {
      get { return hasPopcorn_; }
    }
    public int Popcorn_ {
      get { return popcorn_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the cached size is filled before writing. The field is
    /// emitted only when its presence flag is set, so an empty message writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _popcornFieldNames;
      if (hasPopcorn_) {
        output.WriteInt32(1, field_names[0], Popcorn_);
      }
    }

    /// <summary>
    /// -1 marks "not yet computed". A real size is never negative, so any other value is treated as
    /// cached.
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
    /// Computes the size on first call and then reuses it. For example, Popcorn_ = 150 costs 1 tag
    /// byte plus 2 varint bytes, which is 3. A negative value is sign-extended to a 10-byte varint,
    /// giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPopcorn_) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Popcorn_);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and mixes in the value only when it is set, so an unset field
      // and a field set to 0 can hash differently.
      int hash = GetType().GetHashCode();
      if (hasPopcorn_) hash ^= popcorn_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Popcorn other = obj as Popcorn;
      if (other == null) return false;
      // Presence must match and, when present, values must match. So a message with 0 set is not
      // equal to an empty one.
      if (hasPopcorn_ != other.hasPopcorn_ || (hasPopcorn_ && !popcorn_.Equals(other.popcorn_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorn", hasPopcorn_, popcorn_, writer);
    }

    public static Popcorn ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Popcorn ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Popcorn ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Popcorn ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Popcorn ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Popcorn ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Popcorn ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Popcorn ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Popcorn ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Popcorn ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without doing any work. Read-only status is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private Popcorn MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Popcorn prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Popcorn, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or an already built
      /// message). Any write must first call PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private Popcorn result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Popcorn cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: swaps in a fresh instance and copies the old values into it. The flag is
      /// cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with the flag still
      /// set it would recurse.
      /// </summary>
      private Popcorn PrepareBuilder() {
        if (resultIsReadOnly) {
          Popcorn original = result;
          result = new Popcorn();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Popcorn MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by the clone. A private result is copied so the two
        // builders do not alias each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Popcorn DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Popcorn.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only and hands it out. A later setter on this builder copies it first,
      /// so the returned message is not changed afterwards.
      /// </summary>
      public override Popcorn BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Popcorn) {
          return MergeFrom((Popcorn) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Popcorn other) {
        // Merging the empty default instance changes nothing. Returning early also avoids the copy
        // in PrepareBuilder.
        if (other == global::com.zenvovex.px.protocol.protobuf.Popcorn.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPopcorn_) {
          Popcorn_ = other.Popcorn_;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Field 1 is decoded straight
      /// into result, and any other tag is handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_popcornFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _popcornFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid protobuf tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the merge at an end-group tag, so this message can be parsed while nested
              // inside a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the presence flag. If the tag repeats, the
              // last value read wins.
              result.hasPopcorn_ = input.ReadInt32(ref result.popcorn_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasPopcorn_ {
        get { return result.hasPopcorn_; }
      }
      public int Popcorn_ {
        // Reading does not call PrepareBuilder, so getters never trigger a copy.
        get { return result.Popcorn_; }
        set { SetPopcorn_(value); }
      }
      public Builder SetPopcorn_(int value) {
        PrepareBuilder();
        result.hasPopcorn_ = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder ClearPopcorn_() {
        PrepareBuilder();
        result.hasPopcorn_ = false;
        result.popcorn_ = 0;
        return this;
      }

    }
    static Popcorn() {
      // Reads PBArticle.Descriptor only for its side effect. Touching that static member forces
      // PBArticle's type initialization to run before Popcorn is used; the comparison result is
      // discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
