/*
 * Defines an immutable protocol-buffers lite message holding two optional 32-bit integers: id as
 * field 1 and count as field 2. Each field has a has-flag, so an unset field differs from one set
 * to 0. Changes go through the nested Builder, which shares an instance until its first write and
 * then edits a private copy; BuildPartial hands that copy out and marks it shared again. Parsing
 * runs through Builder.MergeFrom, which maps each tag to a field. WriteTo and CalcSerializedSize
 * emit and size only the fields whose flags are set.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class IdCountPair : pb::GeneratedMessageLite<IdCountPair, IdCountPair.Builder> {
    private static readonly IdCountPair defaultInstance = new IdCountPair().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in MergeFrom, and each tag sits at the
    /// same index as its name. "count" maps to 16 (field 2 &lt;&lt; 3, varint wire type 0) and "id"
    /// maps to 8 (field 1 &lt;&lt; 3).
    /// </summary>
    private static readonly string[] _idCountPairFieldNames = new string[] { "count", "id" };
    private static readonly uint[] _idCountPairFieldTags = new uint[] { 16, 8 };

    private IdCountPair() { }
    public static IdCountPair DefaultInstance {
      get { return defaultInstance; }
    }
    public override IdCountPair DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override IdCountPair ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Set only by SetId, parsing or merging. ClearId resets both the flag and the value.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int CountFieldNumber = 2;
    private bool hasCount;
    private int count_ = 0;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }

    /// <summary>
    /// Both fields are optional, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fields go out in field-number order. Because the names are sorted, id uses field_names[1]
    /// and count uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _idCountPairFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[0], Count);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Built messages are not edited by this code, so
    /// the first computed value is reused.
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
    /// Each set field adds a tag byte plus its varint value. Id 1 and Count 300 give (1+1)+(1+2) =
    /// 5 bytes. A negative int32 takes ten value bytes, because protobuf sign-extends it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only set fields feed the hash, which matches Equals ignoring the value of an unset field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Each field must have the same flag in both messages and, when set, the same value. An Id
    /// explicitly set to 0 therefore differs from an unset Id.
    /// </summary>
    public override bool Equals(object obj) {
      IdCountPair other = obj as IdCountPair;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }

    /// <summary>
    /// Prints id, then count, under the same names used by the lookup array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("count", hasCount, count_, writer);
    }

    /// <summary>
    /// Each overload creates a fresh Builder, merges the input and returns what BuildParsed
    /// produces.
    /// </summary>
    public static IdCountPair ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static IdCountPair ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static IdCountPair ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static IdCountPair ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static IdCountPair ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static IdCountPair ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static IdCountPair ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static IdCountPair ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static IdCountPair ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static IdCountPair ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Immutability rests on the Builder's read-only flag.
    /// </summary>
    private IdCountPair MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IdCountPair prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<IdCountPair, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a clone source or a message already
      /// returned, so setters must copy before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private IdCountPair result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IdCountPair cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that replaces a shared result with a new instance and merges the old
      /// values in. The flag is cleared first, so the PrepareBuilder call inside MergeFrom sees a
      /// writable copy and returns without copying again.
      /// </summary>
      private IdCountPair PrepareBuilder() {
        if (resultIsReadOnly) {
          IdCountPair original = result;
          result = new IdCountPair();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override IdCountPair MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default with the flag set, so the next setter copies rather than
      /// writing into DefaultInstance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared, because each builder copies before writing. A private one
      /// is copied field by field through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override IdCountPair DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance; }
      }
      /// <summary>
      /// Returns the private copy and marks it shared, so later setters on this builder copy it
      /// instead of changing the returned message. With no writes since the last call, it returns
      /// the same object.
      /// </summary>
      public override IdCountPair BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IdCountPair) {
          return MergeFrom((IdCountPair) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set on other overwrite; unset ones keep their current value. A builder with Id
      /// 5 and Count 2, merged with an other that has only Count 7, ends with Id 5 and Count 7. The
      /// default is skipped, so a builder that still holds it stays shared.
      /// </summary>
      public override Builder MergeFrom(IdCountPair other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until the input ends or an end-group tag closes an enclosing group. Fields are
      /// overwritten as their tags arrive, so a repeated tag leaves the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. The sorted name
          // array turns a known name into its wire tag, and an unknown name is passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_idCountPairFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _idCountPairFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero wire tag is invalid.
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
              // ReadInt32 fills id_ by reference, and its result becomes the has-flag, so a parsed
              // value sets HasId just as SetId would.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads the current result without copying; only writes call PrepareBuilder.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks id as set. A value of 0 is stored as set, unlike
      /// after ClearId.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores 0, so Id reads 0 and the field is neither written nor sized.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }

      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      /// <summary>
      /// Follows the same copy-then-write steps as SetId, for field 2.
      /// </summary>
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Referencing PBBag.Descriptor makes PBBag's static initialization run before this type is
    /// first used.
    /// </summary>
    static IdCountPair() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBag.Descriptor, null);
    }
  }
}
