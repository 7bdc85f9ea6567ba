/*
 * Defines a protocol buffer message that holds one int field (shooter) and two nested AimNValue
 * messages (effect, counter), along with a nested Builder that creates and changes instances. The
 * static ParseFrom methods read a message by filling a fresh Builder through MergeFrom and then
 * building it. WriteTo writes a message using the same tags that MergeFrom reads. Each field keeps
 * a presence flag beside its value, and equality, hashing, size, printing and serialization look
 * at a value only when its flag is set. The Builder shares one message instance with its source
 * until the first change, then copies it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  /// <summary>
  /// Callers get instances only through DefaultInstance, the ParseFrom methods or a Builder,
  /// because the constructor is private.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CriticalStrike : pb::GeneratedMessageLite<CriticalStrike, CriticalStrike.Builder> {
    /// <summary>
    /// Shared empty message with no flags set. Builder.Clear and the default Builder constructor
    /// point at it, and Builder.MergeFrom treats it, by reference, as nothing to merge.
    /// </summary>
    private static readonly CriticalStrike defaultInstance = new CriticalStrike().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch. Each index
    /// lines up with the tag at the same index in _criticalStrikeFieldTags, and WriteTo picks names
    /// by index: 2 for shooter, 1 for effect, 0 for counter.
    /// </summary>
    private static readonly string[] _criticalStrikeFieldNames = new string[] { "counter", "effect", "shooter" };
    /// <summary>
    /// Each wire tag is the field number shifted left by three, plus the wire type: 8 =
    /// 1&lt;&lt;3|0 (shooter, varint), 18 = 2&lt;&lt;3|2 and 26 = 3&lt;&lt;3|2 (effect and counter,
    /// length-delimited).
    /// </summary>
    private static readonly uint[] _criticalStrikeFieldTags = new uint[] { 26, 18, 8 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.CriticalStrike> Action;
    
    private CriticalStrike() { }
    
    public static CriticalStrike DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CriticalStrike DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CriticalStrike ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBBattle.Descriptor runs that class's static initialization before this type is
    /// used; the result of the comparison is thrown away.
    /// </summary>
    static CriticalStrike() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    public const int ActionFieldNumber = 101;
    public const int ShooterFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so HasShooter, Equals and serialization can tell a
    /// shooter explicitly set to 0 from an absent one.
    /// </summary>
    private bool hasShooter;
    private int shooter_;
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public const int EffectFieldNumber = 2;
    private bool hasEffect;
    private global::com.zenvovex.px.protocol.protobuf.AimNValue effect_;
    public bool HasEffect {
      get { return hasEffect; }
    }
    public global::com.zenvovex.px.protocol.protobuf.AimNValue Effect {
      // Never returns null: an absent effect reads as AimNValue.DefaultInstance, so callers must
      // check HasEffect to tell an absent effect from an empty one.
      get { return effect_ ?? global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance; }
    }
    
    public const int CounterFieldNumber = 3;
    private bool hasCounter;
    private global::com.zenvovex.px.protocol.protobuf.AimNValue counter_;
    public bool HasCounter {
      get { return hasCounter; }
    }
    public global::com.zenvovex.px.protocol.protobuf.AimNValue Counter {
      get { return counter_ ?? global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Shooter and effect are required; counter is optional, but when present its own required
    /// fields must be set too. For example, a message with a shooter and a complete effect but no
    /// counter counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        if (!hasEffect) return false;
        if (!Effect.IsInitialized) return false;
        if (HasCounter) {
          if (!Counter.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _criticalStrikeFieldNames;
      // Fields are written in ascending field-number order and only when their flag is set, so an
      // absent field takes no bytes.
      if (hasShooter) {
        output.WriteInt32(1, field_names[2], Shooter);
      }
      if (hasEffect) {
        output.WriteMessage(2, field_names[1], Effect);
      }
      if (hasCounter) {
        output.WriteMessage(3, field_names[0], Counter);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Caches the size in memoizedSerializedSize, where -1 means not yet computed; the first call
    /// adds up the per-field sizes and later calls return the cached number. A message holding only
    /// shooter = 5 gives 2 bytes: one tag byte and one varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      if (hasEffect) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Effect);
      }
      if (hasCounter) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Counter);
      }
      memoizedSerializedSize = size;
      return size;
    }
    private int memoizedSerializedSize = -1;
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value, so absent fields leave the
      // hash unchanged.
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      if (hasEffect) hash ^= effect_.GetHashCode();
      if (hasCounter) hash ^= counter_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CriticalStrike other = obj as CriticalStrike;
      if (other == null) return false;
      // Presence flags must match first. Values are compared only when both sides have the field,
      // so two messages that both lack an effect are equal whatever effect_ holds.
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if (hasEffect != other.hasEffect || (hasEffect && !effect_.Equals(other.effect_))) return false;
      if (hasCounter != other.hasCounter || (hasCounter && !counter_.Equals(other.counter_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives each field's name, its presence flag and its raw backing value.
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("effect", hasEffect, effect_, writer);
      PrintField("counter", hasCounter, counter_, writer);
    }
    
    public static CriticalStrike ParseFrom(pb::ByteString data) {
      // Each overload starts from a fresh Builder, merges the input into it and builds the result.
      // The extensionRegistry overloads pass the registry down to ParseUnknownField and to nested
      // ReadMessage calls.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited overloads read a length prefix before the message bytes, through
    /// MergeDelimitedFrom.
    /// </summary>
    public static CriticalStrike ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CriticalStrike ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CriticalStrike ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CriticalStrike MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start the Builder on the existing instance, and
    /// nothing is copied until the Builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CriticalStrike prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by editing a single result instance, copy-on-write: while resultIsReadOnly
    /// is true, result may be shared with DefaultInstance, a prototype or an already built message,
    /// so PrepareBuilder must run before any field is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CriticalStrike, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CriticalStrike cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True means result is shared and must not be written; PrepareBuilder clears the flag after
      /// copying.
      /// </summary>
      private bool resultIsReadOnly;
      private CriticalStrike result;
      
      /// <summary>
      /// Replaces a shared result with a new instance and copies the old instance's fields in with
      /// MergeFrom. The flag is cleared before MergeFrom, so MergeFrom's own PrepareBuilder call
      /// returns at once instead of copying again. If the original is DefaultInstance, MergeFrom
      /// returns early and the new instance stays empty.
      /// </summary>
      private CriticalStrike PrepareBuilder() {
        if (resultIsReadOnly) {
          CriticalStrike original = result;
          result = new CriticalStrike();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CriticalStrike MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty message rather than clearing fields, so the next change
      /// allocates a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again by the clone; a private one is copied so that the
        // two builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CriticalStrike DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CriticalStrike.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later change on this Builder copies first and
      /// the returned message keeps its values. No required-field check happens here.
      /// </summary>
      public override CriticalStrike BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type go to the base class's merge.
        if (other is CriticalStrike) {
          return MergeFrom((CriticalStrike) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CriticalStrike other) {
        // Merging the shared empty default adds nothing, so the method returns without copying.
        if (other == global::com.zenvovex.px.protocol.protobuf.CriticalStrike.DefaultInstance) return this;
        PrepareBuilder();
        // Shooter is overwritten with the other message's value, while effect and counter are
        // merged field by field through MergeEffect and MergeCounter.
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.HasEffect) {
          MergeEffect(other.Effect);
        }
        if (other.HasCounter) {
          MergeCounter(other.Counter);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means the input gave a field name instead of a number.
          // The name is mapped to its tag through the sorted names table, and unknown names are
          // handed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_criticalStrikeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _criticalStrikeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of zero is invalid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message and returns to the enclosing read; any other
              // unmatched tag is kept through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills shooter_ through the ref, and its return value sets the presence
              // flag.
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 18: {
              // If an effect already exists, the new bytes are merged into it, so a repeated field
              // 2 combines with the earlier one instead of replacing it. BuildPartial skips the
              // nested required-field check, and the assignment goes through SetEffect, which sets
              // hasEffect.
              global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.AimNValue.CreateBuilder();
              if (result.hasEffect) {
                subBuilder.MergeFrom(Effect);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Effect = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Handles a repeated field 3 the same way as effect: it is merged into any counter
              // already present.
              global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.AimNValue.CreateBuilder();
              if (result.hasCounter) {
                subBuilder.MergeFrom(Counter);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Counter = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached when the stream has no more tags.
        return this;
      }
      
      
      public bool HasShooter {
        get { return result.hasShooter; }
      }
      public int Shooter {
        get { return result.Shooter; }
        set { SetShooter(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a shared result is copied before it is
      /// written.
      /// </summary>
      public Builder SetShooter(int value) {
        PrepareBuilder();
        result.hasShooter = true;
        result.shooter_ = value;
        return this;
      }
      public Builder ClearShooter() {
        PrepareBuilder();
        result.hasShooter = false;
        // Resets both the flag and the value, so Shooter reads 0 afterwards.
        result.shooter_ = 0;
        return this;
      }
      
      public bool HasEffect {
        get { return result.hasEffect; }
      }
      public global::com.zenvovex.px.protocol.protobuf.AimNValue Effect {
        get { return result.Effect; }
        set { SetEffect(value); }
      }
      public Builder SetEffect(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        // Null throws; clear an effect with ClearEffect instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffect = true;
        result.effect_ = value;
        return this;
      }
      public Builder SetEffect(global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEffect = true;
        result.effect_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEffect(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into the existing effect only when one is present and is not the shared empty
        // instance; otherwise value is stored as is. For example, with no effect set,
        // MergeEffect(v) leaves effect_ referring to v itself.
        if (result.hasEffect &&
            result.effect_ != global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance) {
              result.effect_ = global::com.zenvovex.px.protocol.protobuf.AimNValue.CreateBuilder(result.effect_).MergeFrom(value).BuildPartial();
        } else {
          result.effect_ = value;
        }
        result.hasEffect = true;
        return this;
      }
      public Builder ClearEffect() {
        PrepareBuilder();
        result.hasEffect = false;
        // Setting effect_ to null makes Effect read as AimNValue.DefaultInstance again.
        result.effect_ = null;
        return this;
      }
      
      public bool HasCounter {
        get { return result.hasCounter; }
      }
      public global::com.zenvovex.px.protocol.protobuf.AimNValue Counter {
        get { return result.Counter; }
        set { SetCounter(value); }
      }
      public Builder SetCounter(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCounter = true;
        result.counter_ = value;
        return this;
      }
      public Builder SetCounter(global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCounter = true;
        result.counter_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeEffect: merge into a present, non-default counter, otherwise
      /// store value directly.
      /// </summary>
      public Builder MergeCounter(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCounter &&
            result.counter_ != global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance) {
              result.counter_ = global::com.zenvovex.px.protocol.protobuf.AimNValue.CreateBuilder(result.counter_).MergeFrom(value).BuildPartial();
        } else {
          result.counter_ = value;
        }
        result.hasCounter = true;
        return this;
      }
      public Builder ClearCounter() {
        PrepareBuilder();
        result.hasCounter = false;
        result.counter_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
