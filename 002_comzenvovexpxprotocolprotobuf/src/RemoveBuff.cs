/*
 * Holds an immutable protocol buffer message with one required sub-message field, aim, of type
 * IntPair, plus the Builder that creates and parses it. The builder shares its starting message
 * until the first change, when PrepareBuilder copies it into a new mutable instance. BuildPartial
 * then hands that instance out and marks it shared again. Aim is merged rather than replaced:
 * MergeFrom and stream parsing both combine an incoming IntPair with one already set.
 * Serialization caches the computed size and writes the single field under wire tag 10.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RemoveBuff : pb::GeneratedMessageLite<RemoveBuff, RemoveBuff.Builder> {
    public const int ActionFieldNumber = 108;
    public const int AimFieldNumber = 1;
    /// <summary>
    /// Shared empty instance with aim_ null and hasAim false, so reading Aim on it falls back to
    /// IntPair.DefaultInstance.
    /// </summary>
    private static readonly RemoveBuff defaultInstance = new RemoveBuff().MakeReadOnly();
    private static readonly string[] _removeBuffFieldNames = new string[] { "aim" };
    /// <summary>
    /// Field 1 with wire type 2 (length-delimited): (1&lt;&lt;3)|2 = 10.
    /// </summary>
    private static readonly uint[] _removeBuffFieldTags = new uint[] { 10 };
    
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.RemoveBuff> Action;
    
    private bool hasAim;
    /// <summary>
    /// Null while unset; read it through Aim, which substitutes the IntPair default instance.
    /// </summary>
    private com.zenvovex.px.protocol.protobuf.IntPair aim_;
    private int memoizedSerializedSize = -1;
    
    private RemoveBuff() { }
    
    public static RemoveBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RemoveBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RemoveBuff ThisMessage {
      get { return this; }
    }
    
    public bool HasAim {
      get { return hasAim; }
    }
    public com.zenvovex.px.protocol.protobuf.IntPair Aim {
      get { return aim_ ?? global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance; }
    }
    
    /// <summary>
    /// Aim is required, so a message without it is incomplete even though it serializes to zero
    /// bytes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAim) return false;
        if (!Aim.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _removeBuffFieldNames;
      if (hasAim) {
        // Writes the whole nested IntPair as one length-prefixed field.
        output.WriteMessage(1, field_names[0], Aim);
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
    /// When set, the size is one tag byte, plus the length prefix, plus the IntPair's own size.
    /// Example: a 4-byte IntPair costs 1 + 1 + 4 = 6; an unset aim costs 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAim) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Aim);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every setter rejects null and ClearAim also clears hasAim, so hasAim true means aim_ is
    /// non-null. That is why aim_ is used directly here and in Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAim) hash ^= aim_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RemoveBuff other = obj as RemoveBuff;
      if (other == null) return false;
      if (hasAim != other.hasAim || (hasAim && !aim_.Equals(other.aim_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("aim", hasAim, aim_, writer);
    }
    
    public static RemoveBuff ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RemoveBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static RemoveBuff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RemoveBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing here, so the same object is returned unchanged.
    /// </summary>
    private RemoveBuff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RemoveBuff prototype) {
      return new Builder(prototype);
    }
    
    static RemoveBuff() {
      // Reading PBBattle.Descriptor makes that class initialize before this type is used; the
      // result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RemoveBuff, Builder> {
      private bool resultIsReadOnly;
      private RemoveBuff result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(RemoveBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. It swaps a shared result for a fresh message and copies the old aim in
      /// through MergeFrom; when the old result is the default instance, MergeFrom returns at once
      /// and the copy stays empty.
      /// </summary>
      private RemoveBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          RemoveBuff original = result;
          result = new RemoveBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RemoveBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared directly; a mutable one is copied so the two builders do not
      /// edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RemoveBuff DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RemoveBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, the next edit copies first, so the message handed out is never changed
      /// by this builder.
      /// </summary>
      public override RemoveBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RemoveBuff) {
          return MergeFrom((RemoveBuff) other);
        } else {
          base.MergeFrom(other);
        	return this;
        }
      }
      
      /// <summary>
      /// Goes through MergeAim, so an aim already set in this builder is combined with other's
      /// instead of being replaced.
      /// </summary>
      public override Builder MergeFrom(RemoveBuff other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.RemoveBuff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAim) {
          MergeAim(other.Aim);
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
          // A name-keyed reader reports tag 0 with a field name. The name is mapped to tag 10
          // through the sorted arrays; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_removeBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _removeBuffFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is invalid and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; other unknown tags
              // go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Repeated occurrences of field 1 are merged: the existing aim seeds a sub-builder
              // and the new bytes are read on top of it.
              global::com.zenvovex.px.protocol.protobuf.IntPair.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.IntPair.CreateBuilder();
              if (result.hasAim) {
                subBuilder.MergeFrom(Aim);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial returns the IntPair without checking that it is initialized. The Aim
              // setter stores it and sets hasAim.
              Aim = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAim {
        get { return result.hasAim; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntPair Aim {
        get { return result.Aim; }
        set { SetAim(value); }
      }
      /// <summary>
      /// Replaces any current aim outright, unlike MergeAim.
      /// </summary>
      public Builder SetAim(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = value;
        return this;
      }
      public Builder SetAim(global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If aim is already set to something other than the shared default, the two IntPairs are
      /// combined through IntPair's builder MergeFrom; otherwise value is stored as it is. Either
      /// way hasAim ends true.
      /// </summary>
      public Builder MergeAim(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAim &&
            result.aim_ != global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance) {
            result.aim_ = global::com.zenvovex.px.protocol.protobuf.IntPair.CreateBuilder(result.aim_).MergeFrom(value).BuildPartial();
        } else {
          result.aim_ = value;
        }
        result.hasAim = true;
        return this;
      }
      /// <summary>
      /// Resets aim_ to null rather than to the default instance; Aim still returns the IntPair
      /// default afterwards.
      /// </summary>
      public Builder ClearAim() {
        PrepareBuilder();
        result.hasAim = false;
        result.aim_ = null;
        return this;
      }
    }
  }
  
}
