/*
 * Defines a message with one optional nested IdCountPair, a Builder for it, and an extension
 * handle that ties it to Article under field number 107. Unlike a scalar field, the nested value
 * is merged rather than overwritten: merging from another instance, or reading the field again
 * from input, combines the new pair with the one already held. The Builder shares a read-only
 * instance until its first change and copies into a private message after that. The message caches
 * its encoded size on first use.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MaterialArticle : pb::GeneratedMessageLite<MaterialArticle, MaterialArticle.Builder> {
    private static readonly MaterialArticle defaultInstance = new MaterialArticle().MakeReadOnly();
    private static readonly string[] _materialArticleFieldNames = new string[] { "material" };
    /// <summary>
    /// Field 1, length-delimited, gives 1 × 8 + 2 = 10.
    /// </summary>
    private static readonly uint[] _materialArticleFieldTags = new uint[] { 10 };
    public const int AtcFieldNumber = 107;
    /// <summary>
    /// Extension handle typed to carry a MaterialArticle inside an Article at AtcFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.MaterialArticle> Atc;

    private MaterialArticle() { }
    public static MaterialArticle DefaultInstance {
      get { return defaultInstance; }
    }
    public override MaterialArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MaterialArticle ThisMessage {
      get { return this; }
    }

    public const int MaterialFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately from material_, which stays null until a value is set.
    /// </summary>
    private bool hasMaterial;
    private global::com.zenvovex.px.protocol.protobuf.IdCountPair material_;
    public bool HasMaterial {
      get { return hasMaterial; }
    }
    /// <summary>
    /// Returns the shared empty IdCountPair when nothing is stored, so callers never get null.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair Material {
      get { return material_ ?? global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance; }
    }

    /// <summary>
    /// Checks the nested pair only when it is present, so an absent field never makes this false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasMaterial) {
          if (!Material.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _materialArticleFieldNames;
      // Written as a length-prefixed nested message under field 1, and only when present.
      if (hasMaterial) {
        output.WriteMessage(1, field_names[0], Material);
      }
    }

    /// <summary>
    /// -1 means not computed yet. The cached value is never reset afterwards.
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
    /// Adds the tag, the length prefix and the pair's own size. A 5-byte pair gives 1 + 1 + 5 = 7,
    /// and with no material the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMaterial) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Material);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Uses material_ directly. It is non-null whenever hasMaterial is true, because every setter
      // stores a non-null value.
      if (hasMaterial) hash ^= material_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      MaterialArticle other = obj as MaterialArticle;
      if (other == null) return false;
      // Presence must match, and the nested pairs are compared only when both sides have one.
      if (hasMaterial != other.hasMaterial || (hasMaterial && !material_.Equals(other.material_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("material", hasMaterial, material_, writer);
    }

    public static MaterialArticle ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MaterialArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MaterialArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static MaterialArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze, so the instance is returned as is.
    /// </summary>
    private MaterialArticle MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MaterialArticle prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<MaterialArticle, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype or a built
      /// message). Changes must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private MaterialArticle result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MaterialArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: the first change replaces the shared result with a fresh message and
      /// merges the old values into it.
      /// </summary>
      private MaterialArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          MaterialArticle original = result;
          result = new MaterialArticle();
          // Set before MergeFrom, which calls PrepareBuilder itself and would otherwise recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override MaterialArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A writable one is copied so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override MaterialArticle DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MaterialArticle.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result and marks it shared, so a later setter copies instead of changing the
      /// returned message.
      /// </summary>
      public override MaterialArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MaterialArticle) {
          return MergeFrom((MaterialArticle) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(MaterialArticle other) {
        // Reference check against the shared empty message, which has nothing to add.
        if (other == global::com.zenvovex.px.protocol.protobuf.MaterialArticle.DefaultInstance) return this;
        PrepareBuilder();
        // Routes through MergeMaterial, so an existing pair is combined with the other's pair
        // instead of being replaced.
        if (other.HasMaterial) {
          MergeMaterial(other.Material);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input, writing into the private message made
      /// by PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was identified by name. The name is mapped to
          // its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_materialArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _materialArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The fresh sub-builder is seeded with the current pair when one is present, so a
              // second occurrence of field 1 merges into the first instead of replacing it.
              global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder();
              if (result.hasMaterial) {
                subBuilder.MergeFrom(Material);
              }
              // Reads the length prefix and then that many bytes into the sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check. The setter stores the pair and sets
              // the presence flag.
              Material = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      public bool HasMaterial {
        get { return result.hasMaterial; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair Material {
        // Reads without copying, so only setters pass through PrepareBuilder.
        get { return result.Material; }
        set { SetMaterial(value); }
      }
      /// <summary>
      /// Replaces any stored pair outright. A null value throws before the builder copies.
      /// </summary>
      public Builder SetMaterial(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMaterial = true;
        result.material_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time, so later changes to it are not seen here.
      /// </summary>
      public Builder SetMaterial(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMaterial = true;
        result.material_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default pair is already stored, a builder is made from it, value is merged in,
      /// and the combined pair is stored. Otherwise value is stored as is. Either way the field
      /// becomes present.
      /// </summary>
      public Builder MergeMaterial(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMaterial &&
            result.material_ != global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance) {
          result.material_ = global::com.zenvovex.px.protocol.protobuf.IdCountPair.CreateBuilder(result.material_).MergeFrom(value).BuildPartial();
        } else {
          result.material_ = value;
        }
        result.hasMaterial = true;
        return this;
      }
      /// <summary>
      /// Sets material_ back to null, after which the getter returns the shared empty pair.
      /// </summary>
      public Builder ClearMaterial() {
        PrepareBuilder();
        result.hasMaterial = false;
        result.material_ = null;
        return this;
      }

    }
    /// <summary>
    /// Reads PBArticle.Descriptor so that class's static initialization runs when this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static MaterialArticle() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
}
