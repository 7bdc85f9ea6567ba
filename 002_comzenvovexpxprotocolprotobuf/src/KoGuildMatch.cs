/*
 * Holds one immutable protocol buffer message with a bool end flag (field 1), a repeated list of
 * GuildMatchRound messages (field 2) and two int32 values, aRemainRoles and bRemainRoles (fields 3
 * and 4), along with the code to serialize, parse, compare and print it. New instances come only
 * from the nested Builder: callers set or merge fields on it, and BuildPartial freezes the result
 * and hands it out. The ParseFrom and ParseDelimitedFrom methods each create a builder, merge the
 * input into it and call BuildParsed. A builder shares its result object with the messages it
 * returns, so PrepareBuilder copies that object before any change once it is read-only. WriteTo
 * and SerializedSize share one memoized size that is computed once and then reused.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
namespace com.zenvovex.px.protocol.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class KoGuildMatch : pb::GeneratedMessageLite<KoGuildMatch, KoGuildMatch.Builder> {
    private KoGuildMatch() { }
    /// <summary>
    /// The shared empty instance, already frozen; new builders start from it, and MergeFrom skips
    /// it by reference equality.
    /// </summary>
    private static readonly KoGuildMatch defaultInstance = new KoGuildMatch().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so the parser can binary-search them, and each tag sits at
    /// the same index as its name.
    /// </summary>
    private static readonly string[] _koGuildMatchFieldNames = new string[] { "aRemainRoles", "bRemainRoles", "end", "rounds" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type, e.g. "end" is 1&lt;&lt;3|0
    /// = 8, "rounds" is 2&lt;&lt;3|2 = 18 (length-delimited), and the two ints are 3&lt;&lt;3 = 24
    /// and 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly uint[] _koGuildMatchFieldTags = new uint[] { 24, 32, 8, 18 };
    public static KoGuildMatch DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override KoGuildMatch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override KoGuildMatch ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has flag separates an unset field from one explicitly set to false, and only set fields
    /// are written, hashed and compared.
    /// </summary>
    private bool hasEnd;
    private bool end_;

    public const int EndFieldNumber = 1;
    public bool HasEnd {
      get { return hasEnd; }
    }
    public bool End {
      get { return end_; }
    }

    /// <summary>
    /// A list that MakeReadOnly can freeze once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> rounds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound>();
    public const int RoundsFieldNumber = 2;
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> RoundsList {
      get { return rounds_; }
    }
    public int RoundsCount { get {return rounds_.Count; } }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchRound GetRounds(int index) {
      return rounds_[index];
    }
    
    private bool hasARemainRoles;
    private int aRemainRoles_;

    public const int ARemainRolesFieldNumber = 3;
    public bool HasARemainRoles {
      get { return hasARemainRoles; }
    }
    public int ARemainRoles {
      get { return aRemainRoles_; }
    }

    private bool hasBRemainRoles;
    private int bRemainRoles_;

    public const int BRemainRolesFieldNumber = 4;
    public bool HasBRemainRoles {
      get { return hasBRemainRoles; }
    }
    public int BRemainRoles {
      get { return bRemainRoles_; }
    }

    /// <summary>
    /// Fields 1, 3 and 4 must all be set and every round must itself be initialized; an empty
    /// rounds list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEnd) return false;
        if (!hasARemainRoles) return false;
        if (!hasBRemainRoles) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    /// <summary>
    /// Fills the memoized size first, which also reaches each round through ComputeMessageSize.
    /// Fields are then written in field-number order, and field_names is indexed by its sorted
    /// position, so 2 is "end", 3 "rounds", 0 aRemainRoles and 1 bRemainRoles.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _koGuildMatchFieldNames;
      if (hasEnd) {
        output.WriteBool(1, field_names[2], End);
      }
      if (rounds_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], rounds_);
      }
      if (hasARemainRoles) {
        output.WriteInt32(3, field_names[0], ARemainRoles);
      }
      if (hasBRemainRoles) {
        output.WriteInt32(4, field_names[1], BRemainRoles);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed, since a real size is never negative.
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
    /// Adds up the tag and value bytes of each set field. For example, end=true alone costs 1 tag
    /// byte + 1 value byte = 2, and aRemainRoles=5 adds 2 more for 4 in total. A negative int32
    /// takes a 10-byte varint plus its tag byte, so it adds 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, End);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRound element in RoundsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasARemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ARemainRoles);
      }
      if (hasBRemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BRemainRoles);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    
    /// <summary>
    /// Combines the set fields by XOR, so the order of the rounds does not change the hash, and
    /// messages that Equals treats as equal hash alike.
    /// </summary>
    public override int GetHashCode() {
      int rateHash_ = GetType().GetHashCode();
      if (hasEnd) rateHash_ ^= end_.GetHashCode();
      foreach(GuildMatchRound i in rounds_)
        rateHash_ ^= i.GetHashCode();
      if (hasARemainRoles) rateHash_ ^= aRemainRoles_.GetHashCode();
      if (hasBRemainRoles) rateHash_ ^= bRemainRoles_.GetHashCode();
      return rateHash_;
    }
    
    /// <summary>
    /// Two messages are equal only if each has flag matches, each set value matches, and the rounds
    /// match one by one in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      KoGuildMatch other = obj as KoGuildMatch;
      if (other == null) return false;
      if (hasEnd != other.hasEnd || (hasEnd && !end_.Equals(other.end_))) return false;
      if(rounds_.Count != other.rounds_.Count) return false;
      for(int ix=0; ix < rounds_.Count; ix++) {
        if (!rounds_[ix].Equals(other.rounds_[ix])) return false;
      }
      if (hasARemainRoles != other.hasARemainRoles || (hasARemainRoles && !aRemainRoles_.Equals(other.aRemainRoles_))) return false;
      if (hasBRemainRoles != other.hasBRemainRoles || (hasBRemainRoles && !bRemainRoles_.Equals(other.bRemainRoles_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order, passing the has flags so that unset scalars can be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("end", hasEnd, end_, writer);
      PrintField("rounds", rounds_, writer);
      PrintField("aRemainRoles", hasARemainRoles, aRemainRoles_, writer);
      PrintField("bRemainRoles", hasBRemainRoles, bRemainRoles_, writer);
    }
    
    
    /// <summary>
    /// Each overload uses a fresh builder, merges the whole input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static KoGuildMatch ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then only that many bytes, so several messages can be read one
    /// after another from a single stream.
    /// </summary>
    public static KoGuildMatch ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static KoGuildMatch ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static KoGuildMatch ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the rounds list needs freezing, because the scalar fields have no setters on the
    /// message itself.
    /// </summary>
    private KoGuildMatch MakeReadOnly() {
      rounds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first change, which then copies it.
    /// </summary>
    public static Builder CreateBuilder(KoGuildMatch prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<KoGuildMatch, Builder> {
      /// <summary>
      /// True while result is shared, whether it is the default instance, a prototype, or a message
      /// already returned by BuildPartial; any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private KoGuildMatch result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(KoGuildMatch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps in a new message and merges the old one into it. The flag is
      /// cleared before MergeFrom, so the nested PrepareBuilder call inside MergeFrom does nothing.
      /// A default original makes MergeFrom return at once.
      /// </summary>
      private KoGuildMatch PrepareBuilder() {
        if (resultIsReadOnly) {
          KoGuildMatch original = result;
          result = new KoGuildMatch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override KoGuildMatch MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied into a fresh
      /// builder, so that neither builder's later changes reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override KoGuildMatch DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.KoGuildMatch.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. After freezing, later setters on this builder copy first, so
      /// the returned message stays unchanged.
      /// </summary>
      public override KoGuildMatch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is KoGuildMatch) {
          return MergeFrom((KoGuildMatch) other);
        } else {
          base.MergeFrom(other);
          return this;
         }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values and rounds are appended, e.g. [r1]
      /// merged with [r2, r3] gives [r1, r2, r3]. Unset fields in other leave this builder's values
      /// as they are.
      /// </summary>
      public override Builder MergeFrom(KoGuildMatch other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.KoGuildMatch.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEnd) {
          End = other.End;
        }
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        if (other.HasARemainRoles) {
          ARemainRoles = other.ARemainRoles;
        }
        if (other.HasBRemainRoles) {
          BRemainRoles = other.BRemainRoles;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. When the input reports a field by name
      /// with tag 0, the name is mapped to its tag through the sorted name table, and unknown names
      /// are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_koGuildMatchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _koGuildMatchFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag that is still 0 after name mapping is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, handing control back to an enclosing group
              // parse.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool's return value becomes the has flag, so the field counts as set only if a
              // value was read.
              result.hasEnd = input.ReadBool(ref result.end_);
              break;
            }
            case 18: {
              // Appends each round parsed with GuildMatchRound's default as prototype, so repeated
              // occurrences add up rather than replace.
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // When a scalar occurs more than once, the last value read wins.
              result.hasARemainRoles = input.ReadInt32(ref result.aRemainRoles_);
              break;
            }
            case 32: {
              result.hasBRemainRoles = input.ReadInt32(ref result.bRemainRoles_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's read-only getters read result directly and never trigger a copy.
      /// </summary>
      public bool HasEnd {
        get { return result.hasEnd; }
      }
      public bool End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      public Builder SetEnd(bool value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to its default as well as the flag, so a cleared field matches one that
      /// was never set.
      /// </summary>
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = false;
        return this;
      }
      
      /// <summary>
      /// Copies first if needed, then returns the builder's own mutable list, so callers can edit
      /// the rounds in place.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> RoundsList {
        get { return PrepareBuilder().rounds_; }
      }
      public int RoundsCount {
        get { return result.RoundsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the round right away, so later changes to builderForValue do not reach this list.
      /// </summary>
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.GuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every round in values, in order, to the current list.
      /// </summary>
      public Builder AddRangeRounds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> values) {
        PrepareBuilder();
        result.rounds_.Add(values);
        return this;
      }
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }
      
      public bool HasARemainRoles {
        get { return result.hasARemainRoles; }
      }
      public int ARemainRoles {
        get { return result.ARemainRoles; }
        set { SetARemainRoles(value); }
      }
      public Builder SetARemainRoles(int value) {
        PrepareBuilder();
        result.hasARemainRoles = true;
        result.aRemainRoles_ = value;
        return this;
      }
      public Builder ClearARemainRoles() {
        PrepareBuilder();
        result.hasARemainRoles = false;
        result.aRemainRoles_ = 0;
        return this;
      }
      
      public bool HasBRemainRoles {
        get { return result.hasBRemainRoles; }
      }
      public int BRemainRoles {
        get { return result.BRemainRoles; }
        set { SetBRemainRoles(value); }
      }
      public Builder SetBRemainRoles(int value) {
        PrepareBuilder();
        result.hasBRemainRoles = true;
        result.bRemainRoles_ = value;
        return this;
      }
      public Builder ClearBRemainRoles() {
        PrepareBuilder();
        result.hasBRemainRoles = false;
        result.bRemainRoles_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBGuild.Descriptor so that class is initialized before KoGuildMatch is first used; the
    /// comparison result is not used.
    /// </summary>
    static KoGuildMatch() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
