/*
 * Defines an immutable protobuf-lite message that holds a battle action type and an offensive
 * flag, together with the mutable Builder that creates it. Setters and stream parsing write into
 * the builder's private result instance. BuildPartial hands that instance out and marks it shared,
 * so any later edit copies it first. Serialization writes only fields whose has-flag is set, then
 * extensions, and caches the computed byte size. Equality, hashing and printing also look only at
 * set fields and then defer to the extension-aware base class.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BattleAction : pb::ExtendableMessageLite<BattleAction, BattleAction.Builder> {
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip merging it.
    /// </summary>
    private static readonly BattleAction defaultInstance = new BattleAction().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, which Array.BinarySearch in the parsing loop needs.
    /// _battleActionFieldTags is parallel to this array, so "offensive" maps to 16 and "type" to 8.
    /// Because of this order, WriteTo passes field_names[1] for type and field_names[0] for
    /// offensive.
    /// </summary>
    private static readonly string[] _battleActionFieldNames = new string[] { "offensive", "type" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus wire type 0 (varint): field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _battleActionFieldTags = new uint[] { 16, 8 };

    private BattleAction() { }
    public static BattleAction DefaultInstance {
      get { return defaultInstance; }
    }
    public override BattleAction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override BattleAction ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The has-flag, not the value, decides whether type is written, hashed, compared or printed.
    /// While it is false, type_ stays NORMAL_STRIKE.
    /// </summary>
    private bool hasType;
    private global::com.zenvovex.px.protocol.protobuf.BattleActions type_ = global::com.zenvovex.px.protocol.protobuf.BattleActions.NORMAL_STRIKE;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleActions Type {
      get { return type_; }
    }

    public const int OffensiveFieldNumber = 2;
    private bool hasOffensive;
    private bool offensive_ = false;
    public bool HasOffensive {
      get { return hasOffensive; }
    }
    public bool Offensive {
      get { return offensive_; }
    }

    /// <summary>
    /// The message has no required fields, so only extension state can make it incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written. The returned size is discarded
      // here.
      CalcSerializedSize();
      string[] field_names = _battleActionFieldNames;
      pb::ExtendableMessageLite<BattleAction, BattleAction.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasOffensive) {
        output.WriteBool(2, field_names[0], Offensive);
      }
      // 536870912 is 2^29, above the largest field number protobuf permits, so every extension is
      // emitted after the two regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }

    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so a size of 0 (an empty message)
    /// is cached like any other value.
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
    /// Sums the tag-plus-value bytes of each set field and the extensions. Example: with only type
    /// set to an enum value below 128, this gives one tag byte plus one varint byte, so 2; setting
    /// offensive adds 2 more, giving 4. This class writes the cache once and never resets it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasOffensive) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Offensive);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Unset fields are skipped here just as in Equals, so equal messages always produce equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasOffensive) hash ^= offensive_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      BattleAction other = obj as BattleAction;
      if (other == null) return false;
      // A set field never equals an unset one, even when the stored values match. For example, a
      // message with type explicitly set to NORMAL_STRIKE is unequal to one with no type.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasOffensive != other.hasOffensive || (hasOffensive && !offensive_.Equals(other.offensive_))) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("offensive", hasOffensive, offensive_, writer);
      base.PrintTo(writer);
    }

    /// <summary>
    /// Each ParseFrom overload fills a fresh builder and finishes with BuildParsed. The registry
    /// variants let extensions be recognized while reading.
    /// </summary>
    public static BattleAction ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleAction ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleAction ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BattleAction ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BattleAction ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleAction ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BattleAction ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BattleAction ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from a single stream.
    /// </summary>
    public static BattleAction ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static BattleAction ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private BattleAction MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it. The copy happens on the builder's first
    /// edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BattleAction prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<BattleAction, Builder> {
      /// <summary>
      /// True while result is DefaultInstance or has been handed to a caller. PrepareBuilder must
      /// copy the result before any write while this is true.
      /// </summary>
      private bool resultIsReadOnly;
      private BattleAction result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BattleAction cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: swaps in a fresh message and merges the shared one into it. The flag is
      /// cleared before MergeFrom, so the nested PrepareBuilder call inside MergeFrom returns at
      /// once instead of recursing.
      /// </summary>
      private BattleAction PrepareBuilder() {
        if (resultIsReadOnly) {
          BattleAction original = result;
          result = new BattleAction();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override BattleAction MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        // Points back to the shared empty instance rather than clearing fields. An earlier result
        // that was already built stays untouched.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can simply be shared again. A private one is copied by merging, so the
        // two builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override BattleAction DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns the current result without copying. Later setters on this builder make
      /// a new copy, so the returned message does not change. Two calls with no edits in between
      /// return the same instance.
      /// </summary>
      public override BattleAction BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BattleAction) {
          return MergeFrom((BattleAction) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(BattleAction other) {
        // Only fields set in other are copied, so unset fields in other never clear values already
        // held here.
        if (other == global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasOffensive) {
          Offensive = other.Offensive;
        }
        this.MergeExtensionFields(other);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports end of input or an end-group tag appears. A field seen
      /// twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field is identified by name. The name is mapped to
          // its numeric tag through the sorted table, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_battleActionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _battleActionFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never a valid protobuf tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum reports failure and the value comes back through unknown, hasType is
              // left as it was.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadBool's return value directly.
              result.hasOffensive = input.ReadBool(ref result.offensive_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleActions Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.BattleActions value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Restores the default, so Type on a cleared builder reads NORMAL_STRIKE, as it does on a
        // fresh message.
        result.type_ = global::com.zenvovex.px.protocol.protobuf.BattleActions.NORMAL_STRIKE;
        return this;
      }

      public bool HasOffensive {
        get { return result.hasOffensive; }
      }
      public bool Offensive {
        get { return result.Offensive; }
        set { SetOffensive(value); }
      }
      public Builder SetOffensive(bool value) {
        PrepareBuilder();
        result.hasOffensive = true;
        result.offensive_ = value;
        return this;
      }
      public Builder ClearOffensive() {
        PrepareBuilder();
        result.hasOffensive = false;
        result.offensive_ = false;
        return this;
      }

    }
    /// <summary>
    /// The comparison result is discarded. Reading PBBattle.Descriptor forces PBBattle's type
    /// initializer to run before BattleAction's static members are used.
    /// </summary>
    static BattleAction() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
