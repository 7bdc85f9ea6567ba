/*
 * Defines a lite protocol-buffer message, Article, that carries a required enum type plus
 * message-valued extensions, and one payload message, Gold, that carries a required int32.
 * PBArticle's static constructor builds the extension handles, numbered 100 to 109, that attach
 * payload messages to Article, and RegisterAllExtensions adds them to a registry so parsing can
 * recognise those fields. Each message is built through its nested Builder, which shares an
 * existing message until the first change and then copies it. Parsing reads tags in a loop into
 * that builder and finishes with BuildParsed. The static constructors of Article and Gold read
 * PBArticle.Descriptor so that the extension handles exist before either type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class PBArticle {
    #region Extension registration
    /// <summary>
    /// Adds each Atc handle built in the static constructor to the given registry. The ParseFrom
    /// overloads that take an ExtensionRegistry need a registry filled this way to read fields 100
    /// to 109 of an Article as typed payloads. Because this is a static member of PBArticle, its
    /// static constructor has already run before the first Add, so no handle is still null here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Gold.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Diamond.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Popcorn.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Exp.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.HeroExp.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.HeroArticle.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.HeroShard.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.MaterialArticle.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.ItemArticle.Atc);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.Atc);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null. Its only use is to be read by the static constructors of the message types,
    /// because that read forces this class's static constructor to run first.
    /// </summary>
    internal static readonly object Descriptor;
    /// <summary>
    /// Each handle extends Article, uses its payload's default instance as the template for values
    /// read from the wire, and is encoded as a nested message. Numbers run from 100 for Gold to
    /// 109. Names and numbers must stay distinct from each other and must not reuse Article's own
    /// field number 1.
    /// </summary>
    static PBArticle() {
      Descriptor = null;
      // For field 100 with a message payload (wire type 2), the tag is (100 << 3) | 2 = 802. As a
      // varint, 802 is written as the bytes 0xA2 0x06.
      global::com.zenvovex.px.protocol.protobuf.Gold.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Gold>(
            "com.zenvovex.px.protocol.protobuf.Gold.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Gold.DefaultInstance,
            null,
            100,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.Diamond.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Diamond>(
            "com.zenvovex.px.protocol.protobuf.Diamond.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Diamond.DefaultInstance,
            null,
            101,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.Popcorn.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Popcorn>(
            "com.zenvovex.px.protocol.protobuf.Popcorn.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Popcorn.DefaultInstance,
            null,
            102,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.Exp.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Exp>(
            "com.zenvovex.px.protocol.protobuf.Exp.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Exp.DefaultInstance,
            null,
            103,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.HeroExp.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroExp>(
            "com.zenvovex.px.protocol.protobuf.HeroExp.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.HeroExp.DefaultInstance,
            null,
            104,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.HeroArticle.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroArticle>(
            "com.zenvovex.px.protocol.protobuf.HeroArticle.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.HeroArticle.DefaultInstance,
            null,
            105,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.HeroShard.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HeroShard>(
            "com.zenvovex.px.protocol.protobuf.HeroShard.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.HeroShard.DefaultInstance,
            null,
            106,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.MaterialArticle.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.MaterialArticle>(
            "com.zenvovex.px.protocol.protobuf.MaterialArticle.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.MaterialArticle.DefaultInstance,
            null,
            107,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.ItemArticle.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.ItemArticle>(
            "com.zenvovex.px.protocol.protobuf.ItemArticle.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.ItemArticle.DefaultInstance,
            null,
            108,
            pbd::FieldType.Message);
      global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.Atc = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle>(
            "com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.atc",
            global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.HollywoodItemArticle.DefaultInstance,
            null,
            109,
            pbd::FieldType.Message);
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Article : pb::ExtendableMessageLite<Article, Article.Builder> {
    /// <summary>
    /// A shared Article with no type set. Builders start from it, and MergeFrom(Article) skips it
    /// by reference comparison.
    /// </summary>
    private static readonly Article defaultInstance = new Article().MakeReadOnly();
    /// <summary>
    /// These arrays run in parallel: a field name and its wire tag share an index. The names must
    /// stay in ordinal sort order, because MergeFrom finds them with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _articleFieldNames = new string[] { "type" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type 0: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _articleFieldTags = new uint[] { 8 };
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// This is the value that Type returns while hasType is false. Presence is tracked only by
    /// hasType, never by comparing against this value.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Articles type_ = global::com.zenvovex.px.protocol.protobuf.Articles.GOLD;
    
    /// <summary>
    /// -1 means "not computed yet". 0 cannot serve that role, because an Article with no type and
    /// no extensions really does serialise to 0 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private Article() {}
    
    public static Article DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Article DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Article ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Articles Type {
      get { return type_; }
    }

    /// <summary>
    /// The type field is required, so an Article without it reports false whatever its extensions
    /// hold. The base class's extension check must also pass; for example, a Gold payload lacking
    /// its own required value would fail it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Size is computed and cached before anything is written. The extension writer is created
    /// before field 1 is written, and WriteUntil is given 2^29, one past the largest field number
    /// protobuf allows. As a result, every stored extension is emitted after the type field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _articleFieldNames;
      pb::ExtendableMessageLite<Article, Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        // Both the integer and the enum value are passed; the integer is what is encoded on the
        // wire.
        output.WriteEnum(1, field_names[0], (int) Type, Type);
      }
      extensionWriter.WriteUntil(536870912, output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: a type whose numeric value is 3 costs 1 tag byte plus 1 varint byte, so 2 bytes,
    /// and the extensions' size is added on top. The result is cached and never reset, so a message
    /// must not change once its size has been read. Builders keep to this by copying before editing
    /// a message they have handed out.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The type's hash is mixed in only when the field is present, matching Equals, which ignores
    /// type_ when hasType is false. The base class's hash is then XORed in.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match on both sides, and values are compared only when present. The base class
    /// then compares the remaining state.
    /// </summary>
    public override bool Equals(object obj) {
      Article other = obj as Article;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return base.Equals(other);
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      base.PrintTo(writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder, a MergeFrom of the input,
    /// then BuildParsed. Overloads without a registry end up using ExtensionRegistry.Empty, so
    /// fields 100 to 109 are not read as typed payloads.
    /// </summary>
    public static Article ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Article ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Article ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Article ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Article ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Article ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a varint length prefix and then only that many bytes. This lets
    /// several messages follow one another in a single stream.
    /// </summary>
    public static Article ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Article ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Article ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Article ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private Article MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first change, so the prototype itself is
    /// never modified.
    /// </summary>
    public static Builder CreateBuilder(Article prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<Article, Builder> {
      /// <summary>
      /// True while result may be shared with someone else (the default instance, a prototype or an
      /// already built message). While it is true, result must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private Article result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starting from the shared default instance means no Article is allocated until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Article cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, that inner call would copy again and
      /// recurse without end. If original is the default instance, MergeFrom returns at once and
      /// result stays an empty new Article.
      /// </summary>
      private Article PrepareBuilder() {
        if (resultIsReadOnly) {
          Article original = result;
          result = new Article();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking this does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that the base class always receives a private, writable
      /// instance rather than a shared one.
      /// </summary>
      protected override Article MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points the builder back at the shared default instance without touching the old result. A
      /// message built earlier from this builder therefore stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// While result is shared, the clone may share it too. Once result is private, its fields are
      /// merged into a new builder, so the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Article DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check is done here. Setting the flag makes the next setter copy first,
      /// so the returned Article is not changed afterwards. Calling this twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override Article BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Article) {
          return MergeFrom((Article) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are set in other overwrite this builder's fields; type is replaced, not
      /// combined. Extension fields are merged afterwards.
      /// </summary>
      public override Builder MergeFrom(Article other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        this.MergeExtensionFields(other);
        return this;
      }
      
      /// <summary>
      /// With an empty registry, extension fields are not recognised as typed payloads.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field name instead of a numeric tag. The name is mapped to its
          // tag so the switch handles both forms alike; for example, "type" is found at index 0
          // and becomes tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_articleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _articleFieldTags[field_ordinal];
            else {
              // An unrecognised name is handed on and the switch is skipped.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Field number 0 is never valid, so the merge stops with an exception. Fields
              // already read stay in the builder.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group. Returning here
              // leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes here along with the registry, including extension tags such as
              // 802 for field 100.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Reads directly into result.type_ by reference, and marks the field present only
              // when ReadEnum returns true. If field 1 appears more than once, the last readable
              // value wins.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      /// <summary>
      /// The getter reads result without copying; only the setter goes through PrepareBuilder.
      /// </summary>
      public global::com.zenvovex.px.protocol.protobuf.Articles Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.Articles value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field compares, hashes and serialises
      /// exactly like one that was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.Articles.GOLD;
        return this;
      }
    }
    /// <summary>
    /// The comparison's result is discarded. The read exists so that first use of Article runs
    /// PBArticle's static constructor, which assigns the Atc handles.
    /// </summary>
    static Article() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Gold : pb::GeneratedMessageLite<Gold, Gold.Builder> {
    /// <summary>
    /// A shared Gold with no value set. MergeFrom(Gold) skips it by reference comparison.
    /// </summary>
    private static readonly Gold defaultInstance = new Gold().MakeReadOnly();
    /// <summary>
    /// Same name-to-tag lookup as Article's. The single name must stay sorted for BinarySearch, and
    /// tag 8 is field 1 as a varint.
    /// </summary>
    private static readonly string[] _goldFieldNames = new string[] { "gold" };
    private static readonly uint[] _goldFieldTags = new uint[] { 8 };
    
    /// <summary>
    /// Must equal the number 100 passed when PBArticle builds Gold.Atc. Keep the two in step.
    /// </summary>
    public const int AtcFieldNumber = 100;
    /// <summary>
    /// Null until PBArticle's static constructor runs. It is publicly writable, so any later
    /// assignment replaces the handle used everywhere.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Article, global::com.zenvovex.px.protocol.protobuf.Gold> Atc;
    public const int Gold_FieldNumber = 1;
    private bool hasGold_;
    /// <summary>
    /// Holds 0 while hasGold_ is false. Presence is tracked only by hasGold_.
    /// </summary>
    private int gold_;
    
    private int memoizedSerializedSize = -1;
    
    private Gold() {}
    
    public static Gold DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Gold DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Gold ThisMessage {
      get { return this; }
    }
    
    public bool HasGold_ {
      get { return hasGold_; }
    }
    public int Gold_ {
      get { return gold_; }
    }

    /// <summary>
    /// The gold value is required. A Gold explicitly set to 0 passes this check, but a Gold never
    /// set fails it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGold_) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing when the value is unset. There is no extension writer, because Gold takes no
    /// extensions.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _goldFieldNames;
      if (hasGold_) {
        output.WriteInt32(1, field_names[0], Gold_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Examples: gold 5 gives 1 tag byte plus 1 varint byte, so 2 bytes. Gold -1 gives 1 + 10 = 11
    /// bytes, because a negative int32 is written as a ten-byte varint. An unset Gold gives 0,
    /// which is cached like any other size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGold_) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Gold_);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// An unset field adds nothing, so every Gold without a value hashes the same, namely the hash
    /// of the type alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGold_) hash ^= gold_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Unlike Article, there is no base comparison here: presence and, when present, the value are
    /// the whole test.
    /// </summary>
    public override bool Equals(object obj) {
      Gold other = obj as Gold;
      if (other == null) return false;
      if (hasGold_ != other.hasGold_ || (hasGold_ && !gold_.Equals(other.gold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gold", hasGold_, gold_, writer);
    }
    
    /// <summary>
    /// Same path as Article's parsers: a fresh Builder, a MergeFrom of the input, then BuildParsed.
    /// </summary>
    public static Gold ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Gold ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Gold ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Gold ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Gold ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Gold ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Gold ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Gold ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Gold ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Gold ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private Gold MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Gold prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Gold, Builder> {
      private bool resultIsReadOnly;
      private Gold result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Gold cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same copy-on-write as Article's builder. The flag is cleared before MergeFrom(original) so
      /// the nested PrepareBuilder call does not copy again.
      /// </summary>
      private Gold PrepareBuilder() {
        if (resultIsReadOnly) {
          Gold original = result;
          result = new Gold();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Gold MessageBeingBuilt {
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
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Gold DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Gold.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared, so later setters copy first and the returned Gold stays as it was.
      /// </summary>
      public override Gold BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Gold) {
          return MergeFrom((Gold) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set value replaces the builder's value rather than adding to it: merging a Gold holding
      /// 5 into a builder holding 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(Gold other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Gold.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGold_) {
          Gold_ = other.Gold_;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_goldFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _goldFieldTags[field_ordinal];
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
              // The return value of ReadInt32 becomes the presence flag. A repeated field 1
              // overwrites the earlier value.
              result.hasGold_ = input.ReadInt32(ref result.gold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGold_ {
        get { return result.hasGold_; }
      }
      public int Gold_ {
        get { return result.Gold_; }
        set { SetGold_(value); }
      }
      /// <summary>
      /// Copies a shared result first, so a Gold already built from this builder keeps its old
      /// value.
      /// </summary>
      public Builder SetGold_(int value) {
        PrepareBuilder();
        result.hasGold_ = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and 0, matching a never-set field in Equals, GetHashCode and
      /// serialisation.
      /// </summary>
      public Builder ClearGold_() {
        PrepareBuilder();
        result.hasGold_ = false;
        result.gold_ = 0;
        return this;
      }
    }
    /// <summary>
    /// As with Article, this read only forces PBArticle's static constructor to run, so Gold.Atc is
    /// assigned once Gold is used.
    /// </summary>
    static Gold() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArticle.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
