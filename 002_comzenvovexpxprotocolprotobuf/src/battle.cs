/*
 * Defines two protocol buffer lite messages that travel as extensions of BattleAction:
 * CombatResult, with a required bool and a required CombatResults enum, and AddBuff, with a
 * required nested IntPair. A message is not changed after it is built; changes go through its
 * nested Builder. The Builder keeps a result instance, copies it on the first write through
 * PrepareBuilder, and hands it back from BuildPartial marked read-only. The static ParseFrom
 * overloads create a builder, merge the input into it and call BuildParsed. WriteTo fills the
 * memoized size first, then writes only the fields whose presence flags are set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CombatResult : pb::GeneratedMessageLite<CombatResult, CombatResult.Builder> {
    /// <summary>
    /// Field number under which a CombatResult attaches to a BattleAction through the Action
    /// extension.
    /// </summary>
    public const int ActionFieldNumber = 106;
    private CombatResult() { }
    public static pb::GeneratedExtensionLite<com.zenvovex.px.protocol.protobuf.BattleAction, com.zenvovex.px.protocol.protobuf.CombatResult> Action;
    public const int WinFieldNumber = 1;
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Presence flags are kept apart from the values, because a false win_ or a KO type_ cannot be
    /// told apart from an unset field. IsInitialized, WriteTo, the size calculation, Equals and
    /// GetHashCode all check these flags.
    /// </summary>
    private bool hasWin;
    private bool win_;
    private bool hasType;
    /// <summary>
    /// Starts at KO, so Type reads KO while the field is unset, and ClearType puts this same value
    /// back.
    /// </summary>
    private com.zenvovex.px.protocol.protobuf.CombatResults type_ = com.zenvovex.px.protocol.protobuf.CombatResults.KO;

    public static CombatResult DefaultInstance {
      get { return defaultInstance; }
    }

    public override CombatResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CombatResult ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Shared empty instance. Builders start by pointing at it, and the builder's MergeFrom
    /// compares against it by reference so that merging an empty message does nothing.
    /// </summary>
    private static readonly CombatResult defaultInstance = new CombatResult().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so MergeFrom can binary-search them, and the tag array runs in
    /// parallel with it. "type" is field 2 as a varint, so its tag is 2&lt;&lt;3|0 = 16. "win" is
    /// field 1, so its tag is 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly string[] _combatResultFieldNames = new string[] { "type", "win" };
    private static readonly uint[] _combatResultFieldTags = new uint[] { 16, 8 };

    /// <summary>
    /// Reads PBBattle.Descriptor only so that PBBattle's static initialization runs before this
    /// type is used; the comparison result is thrown away.
    /// </summary>
    static CombatResult() {
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }

    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }

    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CombatResults Type {
      get { return type_; }
    }

    /// <summary>
    /// Both fields are required, so a message with only Win set reports false here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasWin) return false;
        if (!hasType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field-number order. Because the names array is sorted
    /// alphabetically, index 1 holds "win" and index 0 holds "type".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _combatResultFieldNames;
      if (hasWin) {
        output.WriteBool(1, field_names[1], Win);
      }
      if (hasType) {
        output.WriteEnum(2, field_names[0], (int) Type, Type);
      }
    }
    
    /// <summary>
    /// A value of -1 in memoizedSerializedSize means the size has not been computed yet. Any other
    /// value is returned as is.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Only fields with their flag set add bytes. Example: with Win set and a Type whose enum
    /// number is below 128, each field costs one tag byte plus one varint byte, so the size is 2 +
    /// 2 = 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Win);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Unset fields add nothing to the hash. Two messages that Equals treats as equal therefore
    /// agree on presence and values, and so produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match first. Values are compared only for fields that are set on both sides.
    /// </summary>
    public override bool Equals(object obj) {
      CombatResult other = obj as CombatResult;
      if (other == null) return false;
      if (hasWin != other.hasWin || hasWin && !win_.Equals(other.win_)) return false;
      if (hasType != other.hasType || hasType && !type_.Equals(other.type_)) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField gets the presence flag along with each value, so that unset fields can be told
    /// apart when printing.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("win", hasWin, win_, writer);
      PrintField("type", hasType, type_, writer);
    }
    
    /// <summary>
    /// BuildParsed is the last step of each ParseFrom overload, and it is where missing required
    /// fields in the parsed data are reported.
    /// </summary>
    public static CombatResult ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CombatResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CombatResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CombatResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CombatResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CombatResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix before the message, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static CombatResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CombatResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CombatResult ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CombatResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }    private CombatResult MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder wraps this instance without copying it; the first setter call makes the copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombatResult prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CombatResult, Builder> {
      /// <summary>
      /// True while result may be shared with others, such as the default instance, a prototype or
      /// a message already returned by BuildPartial. Any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CombatResult result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CombatResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }


      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom runs because MergeFrom
      /// itself calls PrepareBuilder; without that order the call would recurse forever. When
      /// original is the default instance, MergeFrom returns at once and the fresh instance stays
      /// empty.
      /// </summary>
      private CombatResult PrepareBuilder() {
        if (resultIsReadOnly) {
          CombatResult original = result;
          result = new CombatResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CombatResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so messages built earlier stay
      /// as they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A result still being written is copied
      /// by merging, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CombatResult DefaultInstanceForType {
         get { return global::com.zenvovex.px.protocol.protobuf.CombatResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. The result is marked read-only, so a later setter copies it
      /// instead of changing the returned message. Example: build with Win true, then call
      /// SetWin(false); the first message still reads true.
      /// </summary>
      public override CombatResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CombatResult) {
          return MergeFrom((CombatResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are set in other overwrite fields here. Unset fields in other leave the
      /// builder's values alone.
      /// </summary>
      public override Builder MergeFrom(CombatResult other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.CombatResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at end of input. When the reader supplies a field name with tag 0,
      /// the name is mapped to its numeric tag through the sorted names array. A name that is not
      /// found is passed to ParseUnknownField and the loop moves on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combatResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combatResultFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid protobuf tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, so an enclosing group can go on parsing
              // from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint. The presence flag takes whatever ReadBool returns.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 16: {
            object unknown;
            // hasType is set only when ReadEnum reports a value that CombatResults recognizes.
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
      
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so that a shared or already-built instance is never
      /// changed.
      /// </summary>
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      /// <summary>
      /// Puts back both the flag and the field's default value, so Win reads false afterwards.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CombatResults Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.CombatResults value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.CombatResults.KO;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AddBuff : pb::GeneratedMessageLite<AddBuff, AddBuff.Builder> {
    /// <summary>
    /// Field number under which an AddBuff attaches to a BattleAction through its Action extension.
    /// </summary>
    public const int ActionFieldNumber = 107;
    private AddBuff() { }
    public static pb::GeneratedExtensionLite<com.zenvovex.px.protocol.protobuf.BattleAction, com.zenvovex.px.protocol.protobuf.AddBuff> Action;
    public const int AimFieldNumber = 1;
    private bool hasAim;
    /// <summary>
    /// May be null when unset or cleared. The Aim getter returns IntPair.DefaultInstance in that
    /// case, so callers never see null.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.IntPair aim_;

    public static AddBuff DefaultInstance {
      get { return defaultInstance; }
    }

    public override AddBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override AddBuff ThisMessage {
      get { return this; }
    }

    private static readonly AddBuff defaultInstance = new AddBuff().MakeReadOnly();
    private static readonly string[] _addBuffFieldNames = new string[] { "aim" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _addBuffFieldTags = new uint[] { 10 };

    static AddBuff() {
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }

    public bool HasAim {
      get { return hasAim; }
    }
    public com.zenvovex.px.protocol.protobuf.IntPair Aim {
      get { return aim_ ?? global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance; }
    }

    /// <summary>
    /// Needs Aim to be present and IntPair's own required fields to be filled, so the check reaches
    /// into the nested message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAim) return false;
        if (!Aim.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// WriteMessage writes the tag, then the nested message's length, then its bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _addBuffFieldNames;
      if (hasAim) {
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
    int memoizedSerializedSize = -1;
    
    /// <summary>
    /// ComputeMessageSize covers the tag, the length prefix and the nested body. Example: a 4-byte
    /// IntPair gives 1 + 1 + 4 = 6.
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
    /// aim_ is read directly only when hasAim is set; the setters store a non-null IntPair in that
    /// case.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAim) hash ^= aim_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      AddBuff other = obj as AddBuff;
      if (other == null) return false;
      if (hasAim != other.hasAim || hasAim && !aim_.Equals(other.aim_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("aim", hasAim, aim_, writer);
    }
    
    public static AddBuff ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AddBuff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AddBuff ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static AddBuff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AddBuff ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AddBuff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static AddBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static AddBuff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AddBuff ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static AddBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }    private AddBuff MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AddBuff prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<AddBuff, Builder> {
      private bool resultIsReadOnly;
      private AddBuff result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default, following the same copy-on-write pattern as
      /// CombatResult.Builder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AddBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }


      /// <summary>
      /// Clears resultIsReadOnly before merging, so the nested MergeFrom call does not copy again.
      /// </summary>
      private AddBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          AddBuff original = result;
          result = new AddBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override AddBuff MessageBeingBuilt {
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
      
      public override AddBuff DefaultInstanceForType {
         get { return global::com.zenvovex.px.protocol.protobuf.AddBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking IsInitialized and marks it read-only, so later edits
      /// copy first.
      /// </summary>
      public override AddBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AddBuff) {
          return MergeFrom((AddBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Goes through MergeAim, so an incoming Aim is combined with the current one field by field
      /// rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(AddBuff other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AddBuff.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_addBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _addBuffFieldTags[field_ordinal];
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
            // Any Aim already present is loaded into the sub-builder before the new bytes are
            // read. A field 1 that appears more than once is therefore merged, as protobuf
            // requires for embedded messages.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.IntPair.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.IntPair.CreateBuilder();
              if (result.hasAim) {
                subBuilder.MergeFrom(Aim);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial lets an incomplete IntPair through at this point. Required fields are
              // checked later through IsInitialized.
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
      public com.zenvovex.px.protocol.protobuf.IntPair Aim {
        get { return result.Aim; }
        set { SetAim(value); }
      }
      public Builder SetAim(com.zenvovex.px.protocol.protobuf.IntPair value) {
        // A null value is rejected before the builder is changed.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder. An incomplete IntPair is therefore caught here, unlike
      /// on the parse path.
      /// </summary>
      public Builder SetAim(com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When an Aim is already set and is not the shared default, a new IntPair builder merges
      /// value over it; otherwise value is stored as is. Example: if the current Aim sets only its
      /// first field and value sets only its second, the result has both fields.
      /// </summary>
      public Builder MergeAim(com.zenvovex.px.protocol.protobuf.IntPair value) {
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
      /// Sets aim_ to null, so the Aim getter falls back to IntPair.DefaultInstance.
      /// </summary>
      public Builder ClearAim() {
        PrepareBuilder();
        result.hasAim = false;
        result.aim_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
