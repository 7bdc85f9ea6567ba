/*
 * Defines a protocol-buffers-lite message with five required fields (three int32, one bool and one
 * string), plus a nested Builder that creates and changes it. Built messages are read through
 * getters. The Builder works copy-on-write: it points at a shared read-only instance until the
 * first change, then copies it into a private one. Serialization writes only fields whose has-flag
 * is set, always in field-number order, and caches the byte size once computed. Parsing reads tags
 * from a coded input stream and maps text field names to wire tags when the stream supplies names
 * instead of numbers.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildMatchResult : pb::GeneratedMessageLite<GuildMatchResult, GuildMatchResult.Builder> {
    private GuildMatchResult() {}
    public const int OffRoleIdFieldNumber = 1;
    public const int DefRoleIdFieldNumber = 2;
    public const int OffWinFieldNumber = 3;
    public const int HpRemainFieldNumber = 4;
    public const int VideoKeyFieldNumber = 5;
    /// <summary>
    /// Shared empty instance with no has-flags set. New and cleared builders start from it, and the
    /// typed MergeFrom skips any argument that is this exact reference.
    /// </summary>
    private static readonly GuildMatchResult defaultInstance = new GuildMatchResult().MakeReadOnly();
    
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with Array.BinarySearch, so a
    /// new name must be inserted in sorted position.
    /// </summary>
    private static readonly string[] _guildMatchResultFieldNames = new string[] { "defRoleId", "hpRemain", "offRoleId", "offWin", "videoKey" };
    /// <summary>
    /// Parallel to the name array, with each tag equal to fieldNumber * 8 + wireType. For example
    /// videoKey is field 5, length-delimited (wire type 2), giving 42, and offRoleId is field 1,
    /// varint (type 0), giving 8.
    /// </summary>
    private static readonly uint[] _guildMatchResultFieldTags = new uint[] { 16, 32, 8, 24, 42 };
    
    public static GuildMatchResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildMatchResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildMatchResult ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initialization to run before this class
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static GuildMatchResult() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    
    private bool hasOffRoleId;
    private int offRoleId_;
    public bool HasOffRoleId {
      get { return hasOffRoleId; }
    }
    public int OffRoleId {
      get { return offRoleId_; }
    }
    
    private bool hasDefRoleId;
    private int defRoleId_;
    public bool HasDefRoleId {
      get { return hasDefRoleId; }
    }
    public int DefRoleId {
      get { return defRoleId_; }
    }
    
    private bool hasOffWin;
    private bool offWin_;
    public bool HasOffWin {
      get { return hasOffWin; }
    }
    public bool OffWin {
      get { return offWin_; }
    }
    
    private bool hasHpRemain;
    private int hpRemain_;
    public bool HasHpRemain {
      get { return hasHpRemain; }
    }
    public int HpRemain {
      get { return hpRemain_; }
    }
    
    private bool hasVideoKey;
    private string videoKey_ = "";
    public bool HasVideoKey {
      get { return hasVideoKey; }
    }
    public string VideoKey {
      get { return videoKey_; }
    }
    
    /// <summary>
    /// Every one of the five fields is required, so a message missing any of them reports false,
    /// even if the others are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasOffRoleId) return false;
        if (!hasDefRoleId) return false;
        if (!hasOffWin) return false;
        if (!hasHpRemain) return false;
        if (!hasVideoKey) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled before writing. The field_names
    /// indexes point into the alphabetically sorted array, e.g. index 2 is offRoleId, while output
    /// follows field numbers 1 to 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchResultFieldNames;
      if (hasOffRoleId) {
        output.WriteInt32(1, field_names[2], OffRoleId);
      }
      if (hasDefRoleId) {
        output.WriteInt32(2, field_names[0], DefRoleId);
      }
      if (hasOffWin) {
        output.WriteBool(3, field_names[3], OffWin);
      }
      if (hasHpRemain) {
        output.WriteInt32(4, field_names[1], HpRemain);
      }
      if (hasVideoKey) {
        output.WriteString(5, field_names[4], VideoKey);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed, because any real size is zero or more.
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
    /// Sums tag plus payload bytes for set fields only. For example, with only OffRoleId = 5 set,
    /// this gives one tag byte plus one varint byte, 2 in total. A negative int32 is encoded as a
    /// 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOffRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OffRoleId);
      }
      if (hasDefRoleId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DefRoleId);
      }
      if (hasOffWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, OffWin);
      }
      if (hasHpRemain) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, HpRemain);
      }
      if (hasVideoKey) {
        size += pb::CodedOutputStream.ComputeStringSize(5, VideoKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hashes of set fields only, matching Equals, which also ignores
    /// unset fields. Because XOR ignores order, swapping values between two int fields gives the
    /// same hash, though Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOffRoleId) hash ^= offRoleId_.GetHashCode();
      if (hasDefRoleId) hash ^= defRoleId_.GetHashCode();
      if (hasOffWin) hash ^= offWin_.GetHashCode();
      if (hasHpRemain) hash ^= hpRemain_.GetHashCode();
      if (hasVideoKey) hash ^= videoKey_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree on has-flag, and values are compared only where set, so a stale value
    /// behind a cleared flag does not affect equality. Null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchResult other = obj as GuildMatchResult;
      if (other == null) return false;
      
      if (hasOffRoleId != other.hasOffRoleId || (hasOffRoleId && !offRoleId_.Equals(other.offRoleId_))) return false;
      if (hasDefRoleId != other.hasDefRoleId || (hasDefRoleId && !defRoleId_.Equals(other.defRoleId_))) return false;
      if (hasOffWin != other.hasOffWin || (hasOffWin && !offWin_.Equals(other.offWin_))) return false;
      if (hasHpRemain != other.hasHpRemain || (hasHpRemain && !hpRemain_.Equals(other.hpRemain_))) return false;
      if (hasVideoKey != other.hasVideoKey || (hasVideoKey && !videoKey_.Equals(other.videoKey_))) return false;
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offRoleId", hasOffRoleId, offRoleId_, writer);
      PrintField("defRoleId", hasDefRoleId, defRoleId_, writer);
      PrintField("offWin", hasOffWin, offWin_, writer);
      PrintField("hpRemain", hasHpRemain, hpRemain_, writer);
      PrintField("videoKey", hasVideoKey, videoKey_, writer);
    }
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. The registry overloads pass their registry on to unknown-field handling.
    /// </summary>
    public static GuildMatchResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several messages can be read one after another from
    /// the same stream.
    /// </summary>
    public static GuildMatchResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything. Read-only status is enforced by the
    /// Builder's resultIsReadOnly flag, which makes it copy before any write.
    /// </summary>
    private GuildMatchResult MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildMatchResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GuildMatchResult result;
      
      /// <summary>
      /// When result is shared, a fresh instance replaces it and the original's set fields are
      /// copied in. MergeFrom calls back here, but the flag is already false, so there is no
      /// recursion. If the original is DefaultInstance, MergeFrom returns at once and leaves the
      /// fresh instance empty.
      /// </summary>
      private GuildMatchResult PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchResult original = result;
          result = new GuildMatchResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads through without calling PrepareBuilder, so checking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildMatchResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating. Messages built earlier are untouched
      /// because they were marked read-only.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared. A mutable one is copied into a new builder so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildMatchResult DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. Setting the flag makes any later setter copy first, so the
      /// returned message stays unchanged, and repeated calls without changes return the same
      /// instance.
      /// </summary>
      public override GuildMatchResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type go to the typed overload; any other message goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchResult) {
          return MergeFrom((GuildMatchResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields set in other, overwriting the builder's values and leaving the rest
      /// alone. For example, if the builder holds OffRoleId = 1 and HpRemain = 50 and other has
      /// only HpRemain = 20, the result is OffRoleId = 1, HpRemain = 20.
      /// </summary>
      public override Builder MergeFrom(GuildMatchResult other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOffRoleId) {
          OffRoleId = other.OffRoleId;
        }
        if (other.HasDefRoleId) {
          DefRoleId = other.DefRoleId;
        }
        if (other.HasOffWin) {
          OffWin = other.OffWin;
        }
        if (other.HasHpRemain) {
          HpRemain = other.HpRemain;
        }
        if (other.HasVideoKey) {
          VideoKey = other.VideoKey;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returning false ends the loop. When the stream supplies a field name with tag 0,
      /// the name is mapped to its wire tag, and unknown names are passed to ParseUnknownField. A
      /// plain tag 0 is rejected. An end-group tag returns at once, ending a nested group. A known
      /// field number with an unexpected wire type is treated as unknown: field 1 as
      /// length-delimited is tag 10, which falls to default. A field seen twice keeps the last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchResultFieldTags[field_ordinal];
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
              // Writes straight into result's fields, bypassing the setters. This works because
              // PrepareBuilder at the top made result a private mutable instance. The has-flag
              // takes the Read call's return value.
              result.hasOffRoleId = input.ReadInt32(ref result.offRoleId_);
              break;
            }
            case 16: {
              result.hasDefRoleId = input.ReadInt32(ref result.defRoleId_);
              break;
            }
            case 24: {
              result.hasOffWin = input.ReadBool(ref result.offWin_);
              break;
            }
            case 32: {
              result.hasHpRemain = input.ReadInt32(ref result.hpRemain_);
              break;
            }
            case 42: {
              result.hasVideoKey = input.ReadString(ref result.videoKey_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's getters read result directly, so reading never triggers a copy.
      /// </summary>
      public bool HasOffRoleId {
        get { return result.hasOffRoleId; }
      }
      public int OffRoleId {
        get { return result.OffRoleId; }
        set { SetOffRoleId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a message already handed out by BuildPartial is never
      /// modified.
      /// </summary>
      public Builder SetOffRoleId(int value) {
        PrepareBuilder();
        result.hasOffRoleId = true;
        result.offRoleId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops the flag, so the field is left out of output and
      /// IsInitialized reports false.
      /// </summary>
      public Builder ClearOffRoleId() {
        PrepareBuilder();
        result.hasOffRoleId = false;
        result.offRoleId_ = 0;
        return this;
      }
      
      public bool HasDefRoleId {
        get { return result.hasDefRoleId; }
      }
      public int DefRoleId {
        get { return result.DefRoleId; }
        set { SetDefRoleId(value); }
      }
      public Builder SetDefRoleId(int value) {
        PrepareBuilder();
        result.hasDefRoleId = true;
        result.defRoleId_ = value;
        return this;
      }
      public Builder ClearDefRoleId() {
        PrepareBuilder();
        result.hasDefRoleId = false;
        result.defRoleId_ = 0;
        return this;
      }
      
      public bool HasOffWin {
        get { return result.hasOffWin; }
      }
      public bool OffWin {
        get { return result.OffWin; }
        set { SetOffWin(value); }
      }
      public Builder SetOffWin(bool value) {
        PrepareBuilder();
        result.hasOffWin = true;
        result.offWin_ = value;
        return this;
      }
      public Builder ClearOffWin() {
        PrepareBuilder();
        result.hasOffWin = false;
        result.offWin_ = false;
        return this;
      }
      
      public bool HasHpRemain {
        get { return result.hasHpRemain; }
      }
      public int HpRemain {
        get { return result.HpRemain; }
        set { SetHpRemain(value); }
      }
      public Builder SetHpRemain(int value) {
        PrepareBuilder();
        result.hasHpRemain = true;
        result.hpRemain_ = value;
        return this;
      }
      public Builder ClearHpRemain() {
        PrepareBuilder();
        result.hasHpRemain = false;
        result.hpRemain_ = 0;
        return this;
      }
      
      public bool HasVideoKey {
        get { return result.hasVideoKey; }
      }
      public string VideoKey {
        get { return result.VideoKey; }
        set { SetVideoKey(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder's state
      /// and sharing unchanged.
      /// </summary>
      public Builder SetVideoKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoKey = true;
        result.videoKey_ = value;
        return this;
      }
      /// <summary>
      /// Resets to an empty string rather than null, so the getter keeps returning a non-null value
      /// after clearing.
      /// </summary>
      public Builder ClearVideoKey() {
        PrepareBuilder();
        result.hasVideoKey = false;
        result.videoKey_ = "";
        return this;
      }
    }
  }
  
}
