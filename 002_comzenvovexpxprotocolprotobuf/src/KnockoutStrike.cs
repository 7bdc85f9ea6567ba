/*
 * Defines a lite protocol-buffer message that pairs a required integer shooter with a repeated
 * list of AimNValue messages, and the Builder that assembles it. Messages are immutable once
 * built: Builder edits a private copy, and BuildPartial freezes that copy and hands it out.
 * Parsing runs from the static ParseFrom overloads through Builder.MergeFrom, which matches wire
 * tags to fields. Serialization goes through WriteTo, and its byte count is computed once and
 * cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class KnockoutStrike : pb::GeneratedMessageLite<KnockoutStrike, KnockoutStrike.Builder> {
    private KnockoutStrike() {
    }
    
    public const int ActionFieldNumber = 102;
    /// <summary>
    /// Shared empty message whose effects list is frozen at class load; builders start from it and
    /// copy it only when first edited.
    /// </summary>
    private static readonly KnockoutStrike defaultInstance = new KnockoutStrike().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so the name lookup in Builder.MergeFrom can binary-search it;
    /// each entry lines up with the tag at the same index in _knockoutStrikeFieldTags.
    /// </summary>
    private static readonly string[] _knockoutStrikeFieldNames = new string[] { "effects", "shooter" };
    /// <summary>
    /// Wire tags are field number shifted left by three plus wire type: effects is 2&lt;&lt;3|2 =
    /// 18 (length-delimited), shooter is 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _knockoutStrikeFieldTags = new uint[] { 18, 8 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.KnockoutStrike> Action;
    
    public static KnockoutStrike DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override KnockoutStrike DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override KnockoutStrike ThisMessage {
      get { return this; }
    }
    
    static KnockoutStrike() {
      // The comparison result is thrown away; reading PBBattle.Descriptor only makes that type's
      // static initializer run before this class is used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    public const int ShooterFieldNumber = 1;
    private bool hasShooter;
    private int shooter_;
    public bool HasShooter {
      get { return hasShooter; }
    }
    public int Shooter {
      get { return shooter_; }
    }
    
    public const int EffectsFieldNumber = 2;
    private pb::Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.AimNValue> effects_ = new pb::Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.AimNValue>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.AimNValue> EffectsList {
      get { return effects_; }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="Reviewed.")]
    public int EffectsCount {
      get { return effects_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.AimNValue GetEffects(int index) {
      return effects_[index];
    }
    
    /// <summary>
    /// Fails when shooter was never set or when any effect is itself incomplete; an empty effects
    /// list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasShooter) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.AimNValue element in EffectsList) { 
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _knockoutStrikeFieldNames;
      if (hasShooter) {
        // field_names is sorted alphabetically, so shooter sits at index 1 and effects at index 0.
        output.WriteInt32(1, field_names[1], Shooter);
      }
      if (effects_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], effects_);
      }
    }
    
    public override int SerializedSize {
      // -1 marks "not yet computed"; caching is sound because a built message can no longer
      // change.
      get { return memoizedSerializedSize == -1 ? CalcSerializedSize() : memoizedSerializedSize; }
    }
    
    
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShooter) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Shooter);
      }
      // Each effect adds its own tag, length prefix and body, so the total grows per element
      // rather than as one packed block.
      foreach (global::com.zenvovex.px.protocol.protobuf.AimNValue element in EffectsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of effect order, while Equals checks order; equal messages
    /// still always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasShooter) hash ^= shooter_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.AimNValue i in effects_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      KnockoutStrike other = obj as KnockoutStrike;
      if (other == null) return false;
      // shooter values are compared only when both sides have one, so an unset shooter with
      // leftover value 0 equals another unset shooter.
      if (hasShooter != other.hasShooter || (hasShooter && !shooter_.Equals(other.shooter_))) return false;
      if(effects_.Count != other.effects_.Count) return false;
      for (int ix=0; ix < effects_.Count; ix++)
        if(!effects_[ix].Equals(other.effects_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shooter", hasShooter, shooter_, writer);
      PrintField("effects", effects_, writer);
    }
    
    public static KnockoutStrike ParseFrom(pb::ByteString data) {
      // BuildParsed checks IsInitialized, so input lacking a shooter is rejected here instead of
      // producing a partial message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KnockoutStrike ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and consumes only that many bytes, so several messages
      // can share one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static KnockoutStrike ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KnockoutStrike ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance; Builder calls it once, when it
    /// hands out its result.
    /// </summary>
    private KnockoutStrike MakeReadOnly() {
      effects_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(KnockoutStrike prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<KnockoutStrike, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already-built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private KnockoutStrike result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(KnockoutStrike cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first edit, replaces the shared result with a fresh message and
      /// merges the old contents into it, so instances already handed out never change. Every
      /// mutator calls this first.
      /// </summary>
      private KnockoutStrike PrepareBuilder() {
        if (resultIsReadOnly) {
          KnockoutStrike original = result;
          result = new KnockoutStrike();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override KnockoutStrike MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing lists, so nothing is allocated until
      /// the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, since each copies before writing; a
        // mutable one must be copied now or the two builders would write to the same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override KnockoutStrike DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.KnockoutStrike.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so a later edit on this builder triggers a fresh copy
      /// rather than changing the message just returned.
      /// </summary>
      public override KnockoutStrike BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is KnockoutStrike) {
          return MergeFrom((KnockoutStrike) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(KnockoutStrike other) {
        // Merging the empty default changes nothing, so the copy in PrepareBuilder is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.KnockoutStrike.DefaultInstance) return this;
        PrepareBuilder();
        // A set shooter in other overwrites this one; effects are appended, not replaced, so two
        // effects here plus three in other give five.
        if (other.HasShooter) {
          Shooter = other.Shooter;
        }
        if (other.effects_.Count != 0) {
          result.effects_.Add(other.effects_);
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
          // A zero tag with a field name comes from readers that identify fields by name; the name
          // is turned into its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_knockoutStrikeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _knockoutStrikeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is never valid on the wire, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group; it returns
              // without consuming further input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value by reference and returns whether it read one, which
              // becomes the has-flag.
              result.hasShooter = input.ReadInt32(ref result.shooter_);
              break;
            }
            case 18: {
              // Parses one AimNValue against its default instance and appends it; repeated tag-18
              // entries accumulate in arrival order.
              input.ReadMessageArray(tag, field_name, result.effects_, global::com.zenvovex.px.protocol.protobuf.AimNValue.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasShooter {
        get { return result.hasShooter; }
      }
      /// <summary>
      /// The getter reads result without copying; only the setter goes through PrepareBuilder.
      /// </summary>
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
        // Resets the value to 0 as well as the flag, so Equals and the next read see a clean
        // field.
        result.shooter_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.AimNValue> EffectsList {
        // Returns the live list of the private copy; changes made through it go straight into the
        // message being built.
        get { return PrepareBuilder().effects_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="Reviewed.")]
      public int EffectsCount {
        get { return result.EffectsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.AimNValue GetEffects(int index) {
        return result.GetEffects(index);
      }
      /// <summary>
      /// index must already exist in the list; this replaces an element and never extends the list.
      /// </summary>
      public Builder SetEffects(int index, global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.effects_[index] = value;
        return this;
      }
      public Builder SetEffects(int index, global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The element builder is built at this point, so later changes to builderForValue do not
        // reach this list.
        result.effects_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEffects(global::com.zenvovex.px.protocol.protobuf.AimNValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.effects_.Add(value);
        return this;
      }
      public Builder AddEffects(global::com.zenvovex.px.protocol.protobuf.AimNValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.effects_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEffects(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.AimNValue> values) {
        PrepareBuilder();
        result.effects_.Add(values);
        return this;
      }
      public Builder ClearEffects() {
        PrepareBuilder();
        result.effects_.Clear();
        return this;
      }
    }
  }
}
