/*
 * Defines an immutable Protocol Buffers lite message holding one optional int32 id (field 1) that
 * can also carry extension fields. A Builder produces it, starting from a shared read-only
 * instance and copying it on the first change. Extension handling is inherited from
 * ExtendableMessageLite and ExtendableBuilderLite. Serialization, size, equality, hashing and
 * printing each combine the id with the extension data kept in the base class.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Character : pb::ExtendableMessageLite<Character, Character.Builder> {
    /// <summary>
    /// Shared empty instance, used as the Builder's starting point and as the "nothing to merge"
    /// marker.
    /// </summary>
    private static readonly Character defaultInstance = new Character().MakeReadOnly();
    private static readonly string[] _characterFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag 8 is field 1 shifted left by three with wire type 0 (varint). Its position matches "id"
    /// in the names array.
    /// </summary>
    private static readonly uint[] _characterFieldTags = new uint[] { 8 };

    private Character() { }
    public static Character DefaultInstance {
      get { return defaultInstance; }
    }
    public override Character DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Character ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Paired with hasId so an explicit 0 differs from an absent id.
    /// </summary>
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public override bool IsInitialized {
      get {
        // Only the extensions can make this message uninitialized. The id itself is never
        // required.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _characterFieldNames;
      // The writer is created before any output so it can emit the stored extensions once the
      // regular field is written.
      pb::ExtendableMessageLite<Character, Character.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      // 536870912 is one past the largest valid protobuf field number (2^29 − 1), so every stored
      // extension is written.
      extensionWriter.WriteUntil(536870912, output);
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
    /// The size is the id's tag byte plus its varint, plus the extensions' size. For example, id =
    /// 5 with no extensions gives 1 + 1 = 2 bytes, and id = -1 gives 1 + 10 = 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      size += ExtensionsSerializedSize;
      // Cached after the first call. SerializedSize and WriteTo both reuse it.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      // Folds in the base class hash so that extension contents affect the result.
      hash ^= base.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Character other = obj as Character;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      // Only if the id matches in both presence and value does the base class go on to compare
      // extensions.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      // Prints the id first, then whatever the base class prints for the extensions.
      base.PrintTo(writer);
    }

    public static Character ParseFrom(pb::ByteString data) {
      // Each overload feeds a new Builder and finishes with BuildParsed. Only the overloads taking
      // an ExtensionRegistry pass one in.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Character ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Character ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Character ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Character ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Character ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Character ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Character ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Character ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Character ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing to the object. The Builder's flag decides whether an instance may still be
    /// changed.
    /// </summary>
    private Character MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Character prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<Character, Builder> {
      /// <summary>
      /// When resultIsReadOnly is true, result may be shared and is copied by PrepareBuilder before
      /// any change.
      /// </summary>
      private bool resultIsReadOnly;
      private Character result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Character cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before copying so that the nested MergeFrom, which calls
      /// PrepareBuilder again, does not start another copy.
      /// </summary>
      private Character PrepareBuilder() {
        if (resultIsReadOnly) {
          Character original = result;
          result = new Character();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Character MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares result if it is read-only, otherwise merges it into a fresh Builder so edits on one
      /// do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Character DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Character.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the current result for this Builder, so the next setter makes a new copy instead
      /// of altering the returned message.
      /// </summary>
      public override Character BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Character) {
          return MergeFrom((Character) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Character other) {
        // Merging the shared empty instance changes nothing, so the method returns before any copy
        // is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.Character.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        // Copies the other message's extension values after the id, through the base builder.
        this.MergeExtensionFields(other);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// With an empty registry (the one-argument overload), extension fields go through
      /// ParseUnknownField like any unrecognised tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name is translated through the sorted names array. Unmatched
          // names go to ParseUnknownField without reaching the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_characterFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _characterFieldTags[field_ordinal];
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
              // Reads the varint into the result's id, and the call's return value sets hasId.
              result.hasId = input.ReadInt32(ref result.id_);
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
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the presence flag and the stored value.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reads PBCharacter.Descriptor only so that class is initialized first. The returned value is
    /// ignored.
    /// </summary>
    static Character() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBCharacter.Descriptor, null);
    }
  }
}
