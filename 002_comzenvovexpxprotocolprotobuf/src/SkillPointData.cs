/*
 * A protocol-buffer lite message with three required int32 fields (numbers 1–3) and a mutable
 * Builder that produces it. Static ParseFrom overloads create a Builder, merge wire data into it,
 * and finish with BuildParsed. The Builder is copy-on-write: it holds a shared read-only message
 * until the first change, when PrepareBuilder copies it into a fresh private instance. Serialized
 * size is computed once per instance and cached. IsInitialized is true only when all three fields
 * are present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SkillPointData : pb::GeneratedMessageLite<SkillPointData, SkillPointData.Builder> {
    private SkillPointData() {}
    private static readonly SkillPointData defaultInstance = new SkillPointData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so BinarySearch in MergeFrom can find them. The tags
    /// array is parallel: buyTimes→24, points→8, startSeconds→16, each being field number shifted
    /// left by 3 with varint wire type 0.
    /// </summary>
    private static readonly string[] _skillPointDataFieldNames = new string[] { "buyTimes", "points", "startSeconds" };
    private static readonly uint[] _skillPointDataFieldTags = new uint[] { 24, 8, 16 };
    
    public const int PointsFieldNumber = 1;
    private bool hasPoints;
    private int points_;
    
    public const int StartSecondsFieldNumber = 2;
    private bool hasStartSeconds;
    private int startSeconds_;
    
    public const int BuyTimesFieldNumber = 3;
    private bool hasBuyTimes;
    private int buyTimes_;
    
    public static SkillPointData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SkillPointData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SkillPointData ThisMessage {
      get { return this; }
    }
    
    static SkillPointData() {
      // Evaluating PBRole.Descriptor and discarding the result forces that class's static
      // initialization to run before this type is used.
      object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
    
    public bool HasPoints {
      get { return hasPoints; }
    }
    public int Points {
      get { return points_; }
    }
    
    public bool HasStartSeconds {
      get { return hasStartSeconds; }
    }
    public int StartSeconds {
      get { return startSeconds_; }
    }
    
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasPoints) return false;
        if (!hasStartSeconds) return false;
        if (!hasBuyTimes) return false;
        return true;
      }
    }
    
    /// <summary>
    /// field_names is indexed by sorted position, not by field number: index 1 is "points", 2 is
    /// "startSeconds", 0 is "buyTimes". Unset fields are simply not written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _skillPointDataFieldNames;
      if (hasPoints) {
        output.WriteInt32(1, field_names[1], Points);
      }
      if (hasStartSeconds) {
        output.WriteInt32(2, field_names[2], StartSeconds);
      }
      if (hasBuyTimes) {
        output.WriteInt32(3, field_names[0], BuyTimes);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative. The cache is not reset, which
    /// holds because a built message is no longer mutated; the Builder copies before writing.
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
    /// Each set field costs one tag byte plus its varint. Example: Points=5, StartSeconds=300,
    /// BuyTimes=0 gives 2 + 3 + 2 = 7 bytes, since 300 needs nine bits and so two varint bytes. A
    /// negative int32 is sign-extended to ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPoints) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Points);
      }
      if (hasStartSeconds) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StartSeconds);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every ParseFrom overload goes the same way: a fresh Builder merges the input, then
    /// BuildParsed completes it. Any extension registry is only passed on to unknown-field
    /// handling.
    /// </summary>
    public static SkillPointData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SkillPointData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SkillPointData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SkillPointData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SkillPointData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SkillPointData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static SkillPointData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SkillPointData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SkillPointData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SkillPointData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only state is tracked by the Builder's flag, not by the
    /// message itself.
    /// </summary>
    private SkillPointData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies nothing until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SkillPointData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SkillPointData, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance or a message already handed out), so
      /// it must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private SkillPointData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = SkillPointData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SkillPointData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. Example:
      /// CreateBuilder(msg).SetPoints(7) finds the flag true, allocates a new message, merges msg's
      /// fields into it, and only then sets points, leaving msg untouched.
      /// </summary>
      private SkillPointData PrepareBuilder() {
        if (resultIsReadOnly) {
          SkillPointData original = result;
          result = new SkillPointData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SkillPointData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than zeroing fields, so the next change allocates
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = SkillPointData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, so the two
      /// builders never mutate the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SkillPointData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SkillPointData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and flips the flag, so later setters on this Builder copy first and the
      /// returned message does not change. Required fields are not checked here.
      /// </summary>
      public override SkillPointData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SkillPointData) {
          return MergeFrom((SkillPointData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(SkillPointData other) {
        // Reference check: merging the empty default is a no-op and avoids forcing a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.SkillPointData.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite; fields it lacks keep their current values here.
        if (other.HasPoints) {
          Points = other.Points;
        }
        if (other.HasStartSeconds) {
          StartSeconds = other.StartSeconds;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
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
        // ReadTag returns false at end of input, which ends the merge normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names fields instead of numbering them arrives with tag 0. The name is
          // mapped to its tag, e.g. "startSeconds" is ordinal 2 and becomes tag 16. Unknown names
          // go to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_skillPointDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _skillPointDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be valid protobuf.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge so an enclosing group parse can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field by ref and reports success, which becomes
              // the has flag. If a field appears twice, the last value wins.
              result.hasPoints = input.ReadInt32(ref result.points_);
              break;
            }
            case 16: {
              result.hasStartSeconds = input.ReadInt32(ref result.startSeconds_);
              break;
            }
            case 24: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasPoints {
        get { return result.hasPoints; }
      }
      public int Points {
        get { return result.Points; }
        set { SetPoints(value); }
      }
      public Builder SetPoints(int value) {
        PrepareBuilder();
        result.hasPoints = true;
        result.points_ = value;
        return this;
      }
      /// <summary>
      /// Clearing unsets the flag and zeroes the value, so IsInitialized turns false until the
      /// field is set again.
      /// </summary>
      public Builder ClearPoints() {
        PrepareBuilder();
        result.hasPoints = false;
        result.points_ = 0;
        return this;
      }
      
      public bool HasStartSeconds {
        get { return result.hasStartSeconds; }
      }
      public int StartSeconds {
        get { return result.StartSeconds; }
        set { SetStartSeconds(value); }
      }
      public Builder SetStartSeconds(int value) {
        PrepareBuilder();
        result.hasStartSeconds = true;
        result.startSeconds_ = value;
        return this;
      }
      public Builder ClearStartSeconds() {
        PrepareBuilder();
        result.hasStartSeconds = false;
        result.startSeconds_ = 0;
        return this;
      }
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order; PrintField receives the has flag along with each value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("points", hasPoints, points_, writer);
      PrintField("startSeconds", hasStartSeconds, startSeconds_, writer);
      PrintField("buyTimes", hasBuyTimes, buyTimes_, writer);
    }
    
    /// <summary>
    /// XOR of the set fields over the type's hash. Example: points=5 and buyTimes=5 cancel out to
    /// the same hash as an empty message, so equal hashes do not imply equality.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPoints) hash ^= points_.GetHashCode();
      if (hasStartSeconds) hash ^= startSeconds_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a field explicitly set to 0 is not equal to the
    /// same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      SkillPointData other = obj as SkillPointData;
      if (other == null) return false;
      if (hasPoints != other.hasPoints || (hasPoints && !points_.Equals(other.points_))) return false;
      if (hasStartSeconds != other.hasStartSeconds || (hasStartSeconds && !startSeconds_.Equals(other.startSeconds_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    
  }
  
}

#endregion


#pragma warning restore 1591, 0612, 3021
