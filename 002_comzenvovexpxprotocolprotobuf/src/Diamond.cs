/*
 * Defines a message with one optional int32 under field 1, paired with a presence flag, and
 * carried as extension number 101 of Article. A value counts only when its flag is set, so an
 * explicit 0 differs from absence. A set 0 is written, counted in the size, hashed and compared.
 * The nested Builder shares a read-only instance until its first change, copies it in
 * PrepareBuilder, and returns it as read-only from BuildPartial. Parsing goes through
 * Builder.MergeFrom, and writing goes through WriteTo and CalcSerializedSize.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Diamond : pb::GeneratedMessageLite<Diamond, Diamond.Builder> {
    /// <summary>
    /// Shared empty instance with the field unset. Builders start from it and copy it on their
    /// first change.
    /// </summary>
    private static readonly Diamond defaultInstance = new Diamond().MakeReadOnly();
    private static readonly string[] _diamondFieldNames = new string[] { "diamond" };
    /// <summary>
    /// The name "diamond" maps to tag 8, which is field 1 shifted left by 3 plus wire type 0 for a
    /// varint. The name array must stay ordinally sorted for the binary search in MergeFrom.
    /// </summary>
    private static readonly uint[] _diamondFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message is carried inside an Article as an extension.
    /// </summary>
    public const int AtcFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Diamond> Atc;

    private Diamond() { }
    public static Diamond DefaultInstance {
      get { return defaultInstance; }
    }
    public override Diamond DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Diamond ThisMessage {
      get { return this; }
    }

    public const int Diamond_FieldNumber = 1;
    /// <summary>
    /// Presence flag. The value alone cannot tell an unset field from an explicit 0.
    /// </summary>
    private bool hasDiamond_;
    private int diamond_ = 0;
    public bool HasDiamond_ {
      get { return hasDiamond_; }
    }
    public int Diamond_ {
      get { return diamond_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _diamondFieldNames;
      // Writes the field only when it is set. A set 0 is still written, as the tag byte plus one
      // zero byte.
      if (hasDiamond_) {
        output.WriteInt32(1, field_names[0], Diamond_);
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
      // An int32 takes one tag byte plus its varint. For example, 5 gives 1 + 1 = 2 bytes, 300
      // gives 1 + 2 = 3, and any negative value is sign-extended to 10 bytes, giving 11.
      if (hasDiamond_) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Diamond_);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value enters the hash only when it is set, which matches Equals.
      if (hasDiamond_) hash ^= diamond_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Diamond other = obj as Diamond;
      if (other == null) return false;
      // Both instances must agree on presence, and values are compared only when set. So two unset
      // instances are equal whatever diamond_ holds.
      if (hasDiamond_ != other.hasDiamond_ || (hasDiamond_ && !diamond_.Equals(other.diamond_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamond", hasDiamond_, diamond_, writer);
    }

    public static Diamond ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Diamond ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Diamond ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Diamond ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Diamond ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Diamond ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Diamond ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Diamond ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Diamond ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Diamond ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, because the only field is a value type.
    /// </summary>
    private Diamond MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Diamond prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Diamond, Builder> {
      private bool resultIsReadOnly;
      private Diamond result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Diamond cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write. A shared result is replaced by a new instance, and the old value is merged
      /// in. The flag is cleared first, so the nested PrepareBuilder call inside MergeFrom does not
      /// recurse.
      /// </summary>
      private Diamond PrepareBuilder() {
        if (resultIsReadOnly) {
          Diamond original = result;
          result = new Diamond();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Diamond MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so later edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Diamond DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Diamond.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only, so the next change through this builder copies it and the
      /// returned message stays as it is.
      /// </summary>
      public override Diamond BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Diamond) {
          return MergeFrom((Diamond) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Diamond other) {
        // Merging the default instance changes nothing, so it returns before any copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.Diamond.DefaultInstance) return this;
        PrepareBuilder();
        // A set field in other overwrites this builder's value; an unset one leaves the builder's
        // value as it is.
        if (other.HasDiamond_) {
          Diamond_ = other.Diamond_;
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
        // The loop ends when ReadTag returns false at the end of input. A tag of 0 with a name is
        // looked up in the sorted name table and replaced by its numeric tag. Unmatched names go
        // to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_diamondFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _diamondFieldTags[field_ordinal];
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
              // An end-group tag means this message was read as a group and has reached its end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into result.diamond_ by reference, and its return value becomes
              // the presence flag. If the field occurs more than once, the last value wins.
              result.hasDiamond_ = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasDiamond_ {
        get { return result.hasDiamond_; }
      }
      public int Diamond_ {
        get { return result.Diamond_; }
        set { SetDiamond_(value); }
      }
      /// <summary>
      /// Marks the field present even when the value is 0, so a set 0 is still written.
      /// </summary>
      public Builder SetDiamond_(int value) {
        PrepareBuilder();
        result.hasDiamond_ = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond_() {
        PrepareBuilder();
        result.hasDiamond_ = false;
        // Resets the value as well as the flag, so the Diamond_ getter returns 0 after a clear.
        result.diamond_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBArticle.Descriptor runs that class's static initialization before this type is
    /// first used.
    /// </summary>
    static Diamond() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
