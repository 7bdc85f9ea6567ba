/*
 * Defines UpdateRage, a Protocol Buffers message that carries one optional int32, rage, and
 * attaches to a BattleAction as extension 103, together with its Builder. Parsing runs input
 * through a fresh Builder, which reads tag 8 into rage and passes every other field to
 * ParseUnknownField, then calls BuildParsed. The Builder shares its result until the first edit,
 * such as SetRage, ClearRage or a merge, and then copies it, so built messages and DefaultInstance
 * stay unchanged. Presence is tracked by the hasRage flag rather than by value, and that flag
 * governs writing, sizing, hashing, equality and merging.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UpdateRage : pb::GeneratedMessageLite<UpdateRage, UpdateRage.Builder> {
    /// <summary>
    /// The single shared message with rage unset. Builders start from it, and merging it changes
    /// nothing.
    /// </summary>
    private static readonly UpdateRage defaultInstance = new UpdateRage().MakeReadOnly();
    /// <summary>
    /// Names and tags are matched by index. "rage" maps to tag 8, which is field 1 shifted left
    /// three bits (1 &lt;&lt; 3 = 8) combined with wire type 0, a varint. More names must be added
    /// in ordinal order for BinarySearch to find them.
    /// </summary>
    private static readonly string[] _updateRageFieldNames = new string[] { "rage" };
    private static readonly uint[] _updateRageFieldTags = new uint[] { 8 };
    /// <summary>
    /// Extension number under which an UpdateRage is carried in a BattleAction. Action is its typed
    /// extension handle.
    /// </summary>
    public const int ActionFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.UpdateRage> Action;

    private UpdateRage() { }
    public static UpdateRage DefaultInstance {
      get { return defaultInstance; }
    }
    public override UpdateRage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UpdateRage ThisMessage {
      get { return this; }
    }

    public const int RageFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value. A rage explicitly set to 0 is therefore still
    /// written, hashed and compared, while an unset one is not.
    /// </summary>
    private bool hasRage;
    private int rage_ = 0;
    public bool HasRage {
      get { return hasRage; }
    }
    public int Rage {
      get { return rage_; }
    }

    /// <summary>
    /// No field is required, so every instance reports as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache first, then writes field 1 only when hasRage is set. An unset rage adds
    /// no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _updateRageFieldNames;
      if (hasRage) {
        output.WriteInt32(1, field_names[0], Rage);
      }
    }

    /// <summary>
    /// The value -1 marks the size as not yet computed. Once cached, it is reused for the life of
    /// the instance.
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
    /// Counts rage only when it is set. For example, rage 5 costs 1 tag byte plus 1 varint byte,
    /// giving 2. A negative value is sign-extended to a 10-byte varint, giving 11. An unset rage
    /// gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasRage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Rage);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Mixes in rage's hash only when it is set; an int hashes to itself. For example, rage 7 gives
    /// typeHash ^ 7, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRage) hash ^= rage_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      UpdateRage other = obj as UpdateRage;
      if (other == null) return false;
      // Two instances differ if only one has rage set, or if both have it with different values.
      // Two unset instances are equal.
      if (hasRage != other.hasRage || (hasRage && !rage_.Equals(other.rage_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence flag is passed along with the value, so the printer can tell an unset field
      // from a zero.
      PrintField("rage", hasRage, rage_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload creates a Builder, merges the given bytes, stream or coded input,
    /// and returns BuildParsed. Only the source type and the optional ExtensionRegistry vary.
    /// </summary>
    public static UpdateRage ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UpdateRage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UpdateRage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UpdateRage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UpdateRage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UpdateRage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UpdateRage ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UpdateRage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so consecutive messages on one stream can
    /// be separated.
    /// </summary>
    public static UpdateRage ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static UpdateRage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Hands back the same instance. Protection against edits comes from the Builder copying before
    /// it writes.
    /// </summary>
    private UpdateRage MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this instance with the new Builder, which copies it only on the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateRage prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<UpdateRage, Builder> {
      /// <summary>
      /// Set while result may be referenced from outside this builder; every write path checks it
      /// through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private UpdateRage result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UpdateRage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// If result is shared, swaps in a new instance and merges the old contents into it. The flag
      /// is cleared before the merge so that the PrepareBuilder call inside MergeFrom sees a
      /// private result and does not loop.
      /// </summary>
      private UpdateRage PrepareBuilder() {
        if (resultIsReadOnly) {
          UpdateRage original = result;
          result = new UpdateRage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Gives base-class code a writable message by copying first when needed.
      /// </summary>
      protected override UpdateRage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared default, dropping any rage set so far. No copy is made until the next
      /// edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is reused directly. A private one is copied through MergeFrom so the clone
      /// and the original do not write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override UpdateRage DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.UpdateRage.DefaultInstance; }
      }
      /// <summary>
      /// Returns result and marks it read-only. A later SetRage on this builder then works on a
      /// fresh copy, leaving the returned message unchanged.
      /// </summary>
      public override UpdateRage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// An UpdateRage takes the typed path. Other message types go to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UpdateRage) {
          return MergeFrom((UpdateRage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies rage only when the source has it set, so merging a message without rage keeps this
      /// builder's value. For example, merging rage 3 and then an unset message leaves 3, and the
      /// most recent set value wins.
      /// </summary>
      public override Builder MergeFrom(UpdateRage other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.UpdateRage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRage) {
          Rage = other.Rage;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Makes result private, then reads tags until the input has none left.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was identified by name. BinarySearch maps
          // "rage" to tag 8, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateRageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _updateRageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is invalid and stops parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the enclosing group reader. Other unexpected
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Reads the varint straight into result.rage_ and stores ReadInt32's returned flag in
            // hasRage. If the field appears twice, the later value replaces the earlier one.
            case 8: {
              result.hasRage = input.ReadInt32(ref result.rage_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads result directly and does not trigger a copy.
      /// </summary>
      public bool HasRage {
        get { return result.hasRage; }
      }
      public int Rage {
        get { return result.Rage; }
        set { SetRage(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder first so that a shared message is never modified, then marks the
      /// field present and stores the value.
      /// </summary>
      public Builder SetRage(int value) {
        PrepareBuilder();
        result.hasRage = true;
        result.rage_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 along with the flag, so result matches a fresh message's rage_.
      /// </summary>
      public Builder ClearRage() {
        PrepareBuilder();
        result.hasRage = false;
        result.rage_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Accessing PBBattle.Descriptor links UpdateRage's type initialization to PBBattle's. The
    /// comparison's result is ignored.
    /// </summary>
    static UpdateRage() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
