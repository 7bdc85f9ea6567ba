/*
 * Immutable protobuf-lite message with three optional int32 fields, each paired with a has-flag so
 * that an unset field differs from one set to zero. Instances come only from the nested Builder.
 * The static ParseFrom overloads create a builder, merge bytes into it and call BuildParsed, and
 * the builder's setters copy a shared instance before their first write. WriteTo and
 * SerializedSize share one cached size and walk the flags in field-number order. Equality and
 * hashing look only at fields whose flag is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Equip : pb::GeneratedMessageLite<Equip, Equip.Builder> {
    /// <summary>
    /// Shared empty instance with every flag false; builders start by pointing at it and copy it
    /// before any write, so it is never altered.
    /// </summary>
    private static readonly Equip defaultInstance = new Equip().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order, which the BinarySearch in the stream MergeFrom needs; index i
    /// here matches index i in _equipFieldTags.
    /// </summary>
    private static readonly string[] _equipFieldNames = new string[] { "id", "level", "quality" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0, so field 3
    /// gives 3&lt;&lt;3|0 = 24.
    /// </summary>
    private static readonly uint[] _equipFieldTags = new uint[] { 8, 16, 24 };

    private Equip() { }
    public static Equip DefaultInstance {
      get { return defaultInstance; }
    }
    public override Equip DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Equip ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Only the builder sets this; while it is false, Id reads as 0 and is not written, hashed or
    /// compared.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int QualityFieldNumber = 3;
    private bool hasQuality;
    private int quality_ = 0;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// A field is emitted only when its flag is set, in ascending field-number order, so a message
    /// with all flags false writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any field is written; the returned value is not needed here.
      CalcSerializedSize();
      string[] field_names = _equipFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[1], Level);
      }
      if (hasQuality) {
        output.WriteInt32(3, field_names[2], Quality);
      }
    }

    /// <summary>
    /// -1 means the size is not yet computed; a real size can't be negative, so any other value is
    /// a cached result.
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
    /// Adds tag bytes plus varint bytes for each set field. For example, Id=300 costs 1 tag byte
    /// plus 2 varint bytes, 3 in all, and a negative value takes 10 varint bytes because int32 is
    /// sign-extended. The total is stored so that later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasQuality) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Quality);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set value; Int32.GetHashCode returns the
      // value itself. So Id=5, Level=3 gives typeHash^6, the same as Id=3, Level=5, and Equals
      // then tells the two apart.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Equip other = obj as Equip;
      if (other == null) return false;
      // The has-flags must agree before values are compared, so an unset Id never equals an Id set
      // explicitly to 0.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      return true;
    }

    /// <summary>
    /// PrintField gets each has-flag so it can leave unset fields out of the text.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("quality", hasQuality, quality_, writer);
    }

    public static Equip ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload takes this path: a fresh builder, a merge from the source, then
      // BuildParsed to return the finished message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Equip ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Equip ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Equip ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Equip ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Equip ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Equip ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Equip ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static Equip ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Equip ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; the builder's resultIsReadOnly flag, not the message,
    /// records whether it may still be written.
    /// </summary>
    private Equip MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Equip prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Equip, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and so must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private Equip result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Equip cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a shared result is swapped for a fresh instance and the old values are
      /// merged into it, so setters never change a message another holder sees. When the original
      /// is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private Equip PrepareBuilder() {
        if (resultIsReadOnly) {
          Equip original = result;
          result = new Equip();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Equip MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied so that later
      /// edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Equip DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance; }
      }
      /// <summary>
      /// Marks result as shared again, so a setter called after building copies it first and the
      /// returned message keeps its values.
      /// </summary>
      public override Equip BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Equip) {
          return MergeFrom((Equip) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields set in other and leaves the builder's other fields as they were;
      /// merging the default instance does nothing.
      /// </summary>
      public override Builder MergeFrom(Equip other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result writable, because the cases below assign its fields directly instead of
        // going through the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop; a zero tag that comes
        // with a field name is resolved by name below.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_equipFieldNames, field_name, global::System.StringComparer.Ordinal);
            // A known name becomes its wire tag through the parallel array, so "level" at index 1
            // maps to 16. An unknown name goes to ParseUnknownField and the loop moves on.
            if(field_ordinal >= 0)
              tag = _equipFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name can't belong to any field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group, so parsing stops
              // and control returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores through the ref, and its bool result becomes the has-flag; if the
              // tag repeats, the later value replaces the earlier one.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Sets the flag together with the value, so even 0 is later written and compared.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Back to the unset state, flag false and value 0, the same as a newly created message.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }

      public bool HasQuality {
        get { return result.hasQuality; }
      }
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      public Builder ClearQuality() {
        PrepareBuilder();
        result.hasQuality = false;
        result.quality_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBEquip.Descriptor makes the runtime run PBEquip's static initialization when Equip
    /// is first used; the comparison result is thrown away.
    /// </summary>
    static Equip() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBEquip.Descriptor, null);
    }
  }
}
