/*
 * An immutable arena-opponent message with a required ArenaRank sub-message (field 1) and a
 * required int ranking (field 2), plus a nested Builder that is the only code here that sets its
 * fields. Each static ParseFrom overload creates a fresh Builder, merges bytes or a stream into it
 * and calls BuildParsed, while the Builder's MergeFrom decodes tags straight into its private
 * result instance. The Builder shares that instance with the default instance, a prototype or an
 * already built message until a setter runs, when PrepareBuilder copies it first. WriteTo and
 * SerializedSize emit only fields whose has-flag is set, and the size is cached once computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ArenaOpponent : pb::GeneratedMessageLite<ArenaOpponent, ArenaOpponent.Builder> {
    private ArenaOpponent() { }
    /// <summary>
    /// Single shared empty instance: Builder() and Clear() point at it, and
    /// Builder.MergeFrom(ArenaOpponent) skips it by reference.
    /// </summary>
    private static readonly ArenaOpponent defaultInstance = new ArenaOpponent().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the BinarySearch in MergeFrom, and each name's index
    /// must match its tag below.
    /// </summary>
    private static readonly string[] _arenaOpponentFieldNames = new string[] { "rank", "ranking" };
    /// <summary>
    /// Tags are (field number &lt;&lt; 3) | wire type: field 1 as a length-delimited message gives
    /// 1*8+2 = 10, and field 2 as a varint gives 2*8+0 = 16.
    /// </summary>
    private static readonly uint[] _arenaOpponentFieldTags = new uint[] { 10, 16 };

    public static ArenaOpponent DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ArenaOpponent DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override ArenaOpponent ThisMessage {
      get { return this; }
    }

    public const int RankFieldNumber = 1;
    private bool hasRank;
    private global::com.zenvovex.px.protocol.protobuf.ArenaRank rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaRank Rank {
      // When unset, rank_ is null and ArenaRank's default instance is returned instead, so callers
      // never get null and must use HasRank to tell the cases apart.
      get { return rank_ ?? global::com.zenvovex.px.protocol.protobuf.ArenaRank.DefaultInstance; }
    }

    public const int RankingFieldNumber = 2;
    private bool hasRanking;
    private int ranking_;
    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }
    
    /// <summary>
    /// Both fields are required, and the nested rank must itself report initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRank) return false;
        if (!hasRanking) return false;
        if (!Rank.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _arenaOpponentFieldNames;
      if (hasRank) {
        output.WriteMessage(1, field_names[0], Rank);
      }
      if (hasRanking) {
        output.WriteInt32(2, field_names[1], Ranking);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the first CalcSerializedSize call stores the total here and later
    /// calls return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRank) {
        // Each size includes the field's tag byte; for example, a set ranking of 5 adds 1 tag byte
        // plus 1 varint byte = 2.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Rank);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Ranking);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields, so unset fields add nothing.
      int hash = GetType().GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ArenaOpponent other = obj as ArenaOpponent;
      if (other == null) return false;
      // Messages are equal only when the same fields are set and the set values are equal; values
      // of unset fields are ignored.
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rank", hasRank, rank_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
    }

    public static ArenaOpponent ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a varint length prefix first, so several messages can follow each
    /// other in one stream.
    /// </summary>
    public static ArenaOpponent ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaOpponent ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaOpponent ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance unchanged; whether it may still be written is tracked by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private ArenaOpponent MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaOpponent prototype) {
      return new Builder(prototype);
    }
    
    static ArenaOpponent() {
      // Reading PBArena.Descriptor forces that class's static setup to run before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBArena.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ArenaOpponent, Builder> {
      /// <summary>
      /// While true, result may be shared with the default instance, a prototype or a built
      /// message, so it must not be written until PrepareBuilder runs.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaOpponent result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaOpponent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again, which would otherwise copy again endlessly.
      /// </summary>
      private ArenaOpponent PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaOpponent original = result;
          result = new ArenaOpponent();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ArenaOpponent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can be shared again, but a mutable one is copied by merging so
      /// the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ArenaOpponent DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized; setting the flag makes later setters copy first, so the
      /// returned message stays unchanged.
      /// </summary>
      public override ArenaOpponent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaOpponent) {
          return MergeFrom((ArenaOpponent) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ArenaOpponent other) {
        // Only the default instance by reference is skipped; an equal but distinct empty message
        // still goes through PrepareBuilder.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaOpponent.DefaultInstance) return this;
        PrepareBuilder();
        // Rank is merged field by field into any existing rank, while Ranking below is simply
        // overwritten.
        if (other.HasRank) {
          MergeRank(other.Rank);
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; for example,
          // "ranking" is found at index 1 and becomes tag 16, while an unknown name is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaOpponentFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaOpponentFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 left after the name lookup is rejected; an end-group tag returns so an enclosing
          // group parse can continue.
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
            // A repeated field 1 is merged into the rank already read, and assigning Rank goes
            // through SetRank.
            case 10: {
              global::com.zenvovex.px.protocol.protobuf.ArenaRank.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.ArenaRank.CreateBuilder();
              if (result.hasRank) {
                subBuilder.MergeFrom(Rank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Rank = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes into ranking_ by reference and returns whether a value was read;
              // a later occurrence overwrites an earlier one.
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaRank Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
      public Builder SetRank(global::com.zenvovex.px.protocol.protobuf.ArenaRank value) {
        // Null is rejected; ClearRank is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRank = true;
        result.rank_ = value;
        return this;
      }
      public Builder SetRank(global::com.zenvovex.px.protocol.protobuf.ArenaRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRank = true;
        // The builder is built at this call, so later changes to builderForValue do not reach this
        // message.
        result.rank_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRank(global::com.zenvovex.px.protocol.protobuf.ArenaRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging happens only when a rank is already set and is not the shared default; otherwise
        // value is stored as given.
        if (result.hasRank &&
            result.rank_ != global::com.zenvovex.px.protocol.protobuf.ArenaRank.DefaultInstance) {
            result.rank_ = global::com.zenvovex.px.protocol.protobuf.ArenaRank.CreateBuilder(result.rank_).MergeFrom(value).BuildPartial();
        } else {
          result.rank_ = value;
        }
        result.hasRank = true;
        return this;
      }
      public Builder ClearRank() {
        PrepareBuilder();
        result.hasRank = false;
        // Null makes the Rank getter fall back to the default instance.
        result.rank_ = null;
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        // Reset to 0 so the Ranking getter reads 0 after clearing.
        result.ranking_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
