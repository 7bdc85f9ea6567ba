/*
 * Holds a protobuf lite message with five required int32 fields (Id, Type, Total, Parts, Remain),
 * an optional int32 MostAmount and an optional string MostSharer, each stored beside a presence
 * flag, and a nested Builder that sets them. Parsing flows from the static ParseFrom overloads
 * into a fresh Builder, whose MergeFrom reads tags and writes directly into the builder's private
 * message before BuildParsed returns it. WriteTo and SerializedSize emit or count only fields
 * whose flag is set, in field-number order. The Builder shares the default or prototype message
 * until its first change and then copies it, so a message it has handed out is not altered by
 * later builder calls.
 */
namespace com.zenvovex.px.protocol.protobuf {
  #region Designer generated code
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildRedPacket : pb::GeneratedMessageLite<GuildRedPacket, GuildRedPacket.Builder> {
    /// <summary>
    /// These are the wire field numbers. WriteTo and CalcSerializedSize pass the same numbers as
    /// literals, so a change here must be matched there.
    /// </summary>
    public const int IdFieldNumber = 1;
    public const int TypeFieldNumber = 2;
    public const int TotalFieldNumber = 3;
    public const int PartsFieldNumber = 4;
    public const int RemainFieldNumber = 5;
    public const int MostAmountFieldNumber = 6;
    public const int MostSharerFieldNumber = 7;
    /// <summary>
    /// Shared empty message: every presence flag is false and MostSharer is the empty string.
    /// Builders start from it, Clear returns to it, and MergeFrom skips it.
    /// </summary>
    private static readonly GuildRedPacket defaultInstance = new GuildRedPacket().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so MergeFrom can binary-search them, and
    /// _guildRedPacketFieldTags is parallel to this array, so the two must be reordered together.
    /// </summary>
    private static readonly string[] _guildRedPacketFieldNames = new string[] { "id", "mostAmount", "mostSharer", "parts", "remain", "total", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. For example, id is
    /// 1&lt;&lt;3|0 = 8, and mostSharer is 7&lt;&lt;3|2 = 58 because strings are length-delimited.
    /// </summary>
    private static readonly uint[] _guildRedPacketFieldTags = new uint[] { 8, 48, 58, 32, 40, 24, 16 };
    
    /// <summary>
    /// Reading PBGuild.Descriptor forces that type's static initialization to run before this class
    /// is first used. The comparison result itself is discarded.
    /// </summary>
    static GuildRedPacket() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance and from Builder,
    /// which writes the private fields directly.
    /// </summary>
    private GuildRedPacket() { }
    public static GuildRedPacket DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildRedPacket DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildRedPacket ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field is a value plus a has-flag. The flag, not the value, decides whether the field is
    /// written, sized, hashed, compared or printed, so an Id explicitly set to 0 differs from an
    /// unset Id.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasTotal;
    private int total_;
    public bool HasTotal {
      get { return hasTotal; }
    }
    public int Total {
      get { return total_; }
    }
    
    private bool hasParts;
    private int parts_;
    public bool HasParts {
      get { return hasParts; }
    }
    public int Parts {
      get { return parts_; }
    }
    
    private bool hasRemain;
    private int remain_;
    public bool HasRemain {
      get { return hasRemain; }
    }
    public int Remain {
      get { return remain_; }
    }
    
    private bool hasMostAmount;
    private int mostAmount_;
    public bool HasMostAmount {
      get { return hasMostAmount; }
    }
    public int MostAmount {
      get { return mostAmount_; }
    }
    
    private bool hasMostSharer;
    /// <summary>
    /// Starts as the empty string rather than null, so MostSharer is not null even while
    /// HasMostSharer is false.
    /// </summary>
    private string mostSharer_ = "";
    public bool HasMostSharer {
      get { return hasMostSharer; }
    }
    public string MostSharer {
      get { return mostSharer_; }
    }
    
    /// <summary>
    /// Only the five fields Id through Remain are required, and MostAmount and MostSharer may be
    /// absent. A message lacking Remain, for example, reports false here, and the Builder's
    /// IsInitialized forwards to this property.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasTotal) return false;
        if (!hasParts) return false;
        if (!hasRemain) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in ascending field-number order. field_names follows the sorted name
    /// array, so Type uses index 6 and MostSharer uses index 2, not their field numbers minus one.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildRedPacketFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[6], Type);
      }
      if (hasTotal) {
        output.WriteInt32(3, field_names[5], Total);
      }
      if (hasParts) {
        output.WriteInt32(4, field_names[3], Parts);
      }
      if (hasRemain) {
        output.WriteInt32(5, field_names[4], Remain);
      }
      if (hasMostAmount) {
        output.WriteInt32(6, field_names[1], MostAmount);
      }
      if (hasMostSharer) {
        output.WriteString(7, field_names[2], MostSharer);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. 0 cannot serve as the marker because it is a valid
    /// size for a message with no fields set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums the tag and the encoded value for each set field, then caches the total. For example,
    /// Id = 1 alone gives one tag byte plus one varint byte, for 2; Id = 300 needs two varint
    /// bytes, for 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Total);
      }
      if (hasParts) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Parts);
      }
      if (hasRemain) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Remain);
      }
      if (hasMostAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, MostAmount);
      }
      if (hasMostSharer) {
        size += pb::CodedOutputStream.ComputeStringSize(7, MostSharer);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each set field, so unset fields contribute
    /// nothing. Equal messages share flags and values and therefore hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTotal) hash ^= total_.GetHashCode();
      if (hasParts) hash ^= parts_.GetHashCode();
      if (hasRemain) hash ^= remain_.GetHashCode();
      if (hasMostAmount) hash ^= mostAmount_.GetHashCode();
      if (hasMostSharer) hash ^= mostSharer_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and every set field has an
    /// equal value. Values behind a false flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      GuildRedPacket other = obj as GuildRedPacket;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
      if (hasParts != other.hasParts || (hasParts && !parts_.Equals(other.parts_))) return false;
      if (hasRemain != other.hasRemain || (hasRemain && !remain_.Equals(other.remain_))) return false;
      if (hasMostAmount != other.hasMostAmount || (hasMostAmount && !mostAmount_.Equals(other.mostAmount_))) return false;
      if (hasMostSharer != other.hasMostSharer || (hasMostSharer && !mostSharer_.Equals(other.mostSharer_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("total", hasTotal, total_, writer);
      PrintField("parts", hasParts, parts_, writer);
      PrintField("remain", hasRemain, remain_, writer);
      PrintField("mostAmount", hasMostAmount, mostAmount_, writer);
      PrintField("mostSharer", hasMostSharer, mostSharer_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a new Builder, merges the input into it and finishes with
    /// BuildParsed, so each call yields a separate message.
    /// </summary>
    public static GuildRedPacket ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildRedPacket ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static GuildRedPacket ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GuildRedPacket ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private GuildRedPacket MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildRedPacket prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildRedPacket, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared with the default instance, with a prototype or with a message
      /// already returned by BuildPartial. Any change must copy result first.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildRedPacket result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildRedPacket cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write step: when result is shared, it swaps in a new message and
      /// merges the old one into it. The flag is cleared before MergeFrom because MergeFrom and the
      /// setters call PrepareBuilder again, which would otherwise copy again and recurse without
      /// end.
      /// </summary>
      private GuildRedPacket PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildRedPacket original = result;
          result = new GuildRedPacket();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GuildRedPacket MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance without allocating, so the next setter copies
      /// it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A result still being edited is copied by
      /// merging it into a fresh Builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildRedPacket DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildRedPacket.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so a later setter on this builder copies it rather
      /// than changing the returned message.
      /// </summary>
      public override GuildRedPacket BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildRedPacket) {
          return MergeFrom((GuildRedPacket) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that are set in other and leaves the rest as they are. For
      /// example, if this holds Id = 1 and Type = 2 and other holds only Type = 9, the outcome is
      /// Id = 1 and Type = 9.
      /// </summary>
      public override Builder MergeFrom(GuildRedPacket other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildRedPacket.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTotal) {
          Total = other.Total;
        }
        if (other.HasParts) {
          Parts = other.Parts;
        }
        if (other.HasRemain) {
          Remain = other.Remain;
        }
        if (other.HasMostAmount) {
          MostAmount = other.MostAmount;
        }
        if (other.HasMostSharer) {
          MostSharer = other.MostSharer;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, storing each known
      /// field directly into result. If a field appears twice, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted name array and mapped to its wire tag, and unknown names go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildRedPacketFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildRedPacketFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved from a name is invalid and aborts the parse with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unrecognised tag is handed to ParseUnknownField and the loop
              // goes on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes the value that ReadInt32 returns, and the field receives
              // the value by reference.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasTotal = input.ReadInt32(ref result.total_);
              break;
            }
            case 32: {
              result.hasParts = input.ReadInt32(ref result.parts_);
              break;
            }
            case 40: {
              result.hasRemain = input.ReadInt32(ref result.remain_);
              break;
            }
            case 48: {
              result.hasMostAmount = input.ReadInt32(ref result.mostAmount_);
              break;
            }
            case 58: {
              // Tag 58 is field 7 with the length-delimited wire type, which strings use.
              result.hasMostSharer = input.ReadString(ref result.mostSharer_);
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
      /// <summary>
      /// Every setter and clear method calls PrepareBuilder first, so a shared message is copied
      /// before it changes, and each returns the builder for chaining.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so Id then reads 0 and Equals treats it as unset.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public int Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      public Builder SetTotal(int value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0;
        return this;
      }
      
      public bool HasParts {
        get { return result.hasParts; }
      }
      public int Parts {
        get { return result.Parts; }
        set { SetParts(value); }
      }
      public Builder SetParts(int value) {
        PrepareBuilder();
        result.hasParts = true;
        result.parts_ = value;
        return this;
      }
      public Builder ClearParts() {
        PrepareBuilder();
        result.hasParts = false;
        result.parts_ = 0;
        return this;
      }
      
      public bool HasRemain {
        get { return result.hasRemain; }
      }
      public int Remain {
        get { return result.Remain; }
        set { SetRemain(value); }
      }
      public Builder SetRemain(int value) {
        PrepareBuilder();
        result.hasRemain = true;
        result.remain_ = value;
        return this;
      }
      public Builder ClearRemain() {
        PrepareBuilder();
        result.hasRemain = false;
        result.remain_ = 0;
        return this;
      }
      
      public bool HasMostAmount {
        get { return result.hasMostAmount; }
      }
      public int MostAmount {
        get { return result.MostAmount; }
        set { SetMostAmount(value); }
      }
      public Builder SetMostAmount(int value) {
        PrepareBuilder();
        result.hasMostAmount = true;
        result.mostAmount_ = value;
        return this;
      }
      public Builder ClearMostAmount() {
        PrepareBuilder();
        result.hasMostAmount = false;
        result.mostAmount_ = 0;
        return this;
      }
      
      public bool HasMostSharer {
        get { return result.hasMostSharer; }
      }
      public string MostSharer {
        get { return result.MostSharer; }
        set { SetMostSharer(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves a shared result
      /// uncopied.
      /// </summary>
      public Builder SetMostSharer(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMostSharer = true;
        result.mostSharer_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string, matching the field's initial value, rather than to null.
      /// </summary>
      public Builder ClearMostSharer() {
        PrepareBuilder();
        result.hasMostSharer = false;
        result.mostSharer_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}
