/*
 * Defines a protobuf-lite message: a required int32 shooter, a required AimNValue effect and an
 * optional AimNValue counter, plus the tag tables, size, equality and parse logic over them.
 * Parsing and mutation both go through the nested Builder. The Builder shares a read-only message
 * until its first change, then copies it into a private one; BuildPartial hands that message out
 * and marks it read-only again. MergeFrom decodes the wire tags 8, 18 and 26 into the three fields
 * and merges embedded messages rather than replacing them.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NormalStrike : pb::GeneratedMessageLite<NormalStrike, NormalStrike.Builder> {
    private static readonly NormalStrike defaultInstance = new NormalStrike().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, because MergeFrom finds them with Array.BinarySearch;
    /// reordering them would break name lookup.
    /// </summary>
    private static readonly string[] _normalStrikeFieldNames = new string[] { "counter", "effect", "shooter" };
    /// <summary>
    /// Parallel to the names array by index, each a wire tag computed as (field number &lt;&lt; 3)
    /// | wire type: counter 3&lt;&lt;3|2 = 26, effect 2&lt;&lt;3|2 = 18, shooter 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _normalStrikeFieldTags = new uint[] { 26, 18, 8 };
    #region Extensions
    /// <summary>
    /// Extension slot through which a BattleAction carries a NormalStrike under field number 100
    /// (ActionFieldNumber).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.NormalStrike> Action;
    #endregion
    
    #region Constructors
    private NormalStrike() { }
    static NormalStrike() {
      // Reading PBBattle.Descriptor makes that type's static initialization run before
      // NormalStrike is first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    #endregion
    
    public static NormalStrike DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NormalStrike DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NormalStrike ThisMessage {
      get { return this; }
    }
    
    public const int ActionFieldNumber = 100;
    #region Fields
    /// <summary>
    /// Each field keeps a separate presence flag, so a set value of 0 or an empty message is
    /// distinct from an unset field.
    /// </summary>
    private bool hasShooter;
    private int shooter_;
    public const int ShooterFieldNumber = 1;
    private bool hasEffect;
    private global::com.zenvovex.px.protocol.protobuf.AimNValue effect_;
    public const int EffectFieldNumber = 2;
    private bool hasCounter;
    private global::com.zenvovex.px.protocol.protobuf.AimNValue counter_;
    public const int CounterFieldNumber = 3;
    #endregion
    
    #region Properties
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public bool HasEffect {
      get { return hasEffect; }
    }
    public global::com.zenvovex.px.protocol.protobuf.AimNValue Effect {
      // Never returns null: an unset effect reads as the AimNValue default instance, and callers
      // must check HasEffect to tell the two apart.
      get { return effect_ ?? global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance; }
    }
    
    public bool HasCounter {
      get { return hasCounter; }
    }
    public global::com.zenvovex.px.protocol.protobuf.AimNValue Counter {
      get { return counter_ ?? global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Shooter and effect are required and counter is optional, but a counter that is present must
    /// itself be initialized.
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
    #endregion
    
    /// <summary>
    /// Fields are written in field-number order; the names array is sorted by name, so field 1 uses
    /// index 2 ("shooter") and field 3 uses index 0 ("counter").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _normalStrikeFieldNames;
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
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The result is cached in memoizedSerializedSize, with -1 meaning not yet computed. For
    /// example, with only shooter = 5 set, the size is 1 tag byte plus 1 varint byte, 2 in all. A
    /// negative shooter takes a 10-byte varint, giving 11.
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
    
    public override int GetHashCode() {
      // The type hash is XORed with the hash of each set field, matching Equals, which also looks
      // only at set fields, so equal messages hash alike.
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      if (hasEffect) hash ^= effect_.GetHashCode();
      if (hasCounter) hash ^= counter_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NormalStrike other = obj as NormalStrike;
      if (other == null) return false;
      // Presence flags must match first; a value is compared only when both sides have it, so
      // unset fields count as equal whatever they hold.
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if (hasEffect != other.hasEffect || (hasEffect && !effect_.Equals(other.effect_))) return false;
      if (hasCounter != other.hasCounter || (hasCounter && !counter_.Equals(other.counter_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each field is passed with its presence flag so PrintField can decide whether it appears in
      // the output.
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("effect", hasEffect, effect_, writer);
      PrintField("counter", hasCounter, counter_, writer);
    }
    #region MergeFrom methods
    /// <summary>
    /// Every overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed, so parsing never changes an existing message.
    /// </summary>
    public static NormalStrike ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NormalStrike ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NormalStrike ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NormalStrike ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NormalStrike ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NormalStrike ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited input starts with a varint byte length, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static NormalStrike ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NormalStrike ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NormalStrike ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NormalStrike ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private NormalStrike MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NormalStrike prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NormalStrike, Builder> {
      /// <summary>
      /// When true, result may be shared with other holders (the default instance, a prototype or a
      /// built message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private NormalStrike result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NormalStrike cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write step that every mutator calls first. It swaps in a new empty message, clears
      /// the read-only flag and merges the old one in. That inner MergeFrom calls PrepareBuilder
      /// again, but the flag is already false, so no loop occurs.
      /// </summary>
      private NormalStrike PrepareBuilder() {
        if (resultIsReadOnly) {
          NormalStrike original = result;
          result = new NormalStrike();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override NormalStrike MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a writable one is copied so the two
        // builders never mutate the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NormalStrike DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.NormalStrike.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns without checking required fields. Afterwards it marks the result read-only, so
      /// later setters copy it instead of changing the message just handed out.
      /// </summary>
      public override NormalStrike BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NormalStrike) {
          return MergeFrom((NormalStrike) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NormalStrike other) {
        // The default instance has no fields set, so merging it would change nothing; it is
        // skipped by reference.
        if (other == global::com.zenvovex.px.protocol.protobuf.NormalStrike.DefaultInstance) return this;
        PrepareBuilder();
        // Shooter is a scalar and is overwritten, while effect and counter are merged field-wise
        // by their Merge methods.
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
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Tags are taken as they come,
      /// in any order, and each occurrence of a scalar field overwrites the last.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag through the sorted tables, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_normalStrikeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _normalStrikeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name could resolve is not valid protobuf input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group; the outer
              // reader then continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into shooter_ by reference, and its return value becomes the
              // presence flag.
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 18: {
              // An effect that is already present is preloaded into the sub-builder, so a repeated
              // occurrence of field 2 merges into it instead of replacing it, as protobuf requires
              // for embedded messages.
              global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.AimNValue.CreateBuilder();
              if (result.hasEffect) {
                subBuilder.MergeFrom(Effect);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Effect setter, so the value is null-checked and the presence flag
              // is set.
              Effect = subBuilder.BuildPartial();
              break;
            }
            case 26: {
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
        
        
        return this;
      }
      
      public bool HasShooter {
        get { return result.hasShooter; }
      }
      public int Shooter {
        get { return result.Shooter; }
        set { SetShooter(value); }
      }
      public Builder SetShooter(int value) {
        PrepareBuilder();
        result.hasShooter = true;
        result.shooter_ = value;
        return this;
      }
      public Builder ClearShooter() {
        PrepareBuilder();
        result.hasShooter = false;
        // The value is reset to 0 along with the flag, so a cleared message compares and hashes
        // like one that never had a shooter.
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
        // The sub-builder is built at this point, so later changes to that builder do not reach
        // this message.
        result.effect_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEffect(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set, non-default effect is combined field by field through a builder copy of it.
        // Otherwise the given value is stored by reference. For example, with effect unset,
        // MergeEffect(v) leaves effect_ pointing at v itself.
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
        // Null is stored here, and the Effect getter then reports the AimNValue default instance.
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
      public Builder MergeCounter(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as MergeEffect: only a present, non-default counter is merged into;
        // otherwise the new value replaces it.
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
        // After clearing, the Counter getter returns the AimNValue default instance, and
        // IsInitialized no longer checks counter.
        result.counter_ = null;
        return this;
      }
    }
  }
  
}
