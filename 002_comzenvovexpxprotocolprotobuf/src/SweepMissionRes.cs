/*
 * Defines the response message that carries a repeated list of Article rewards, together with its
 * builder. The builder uses the same copy-on-write scheme as the request: result is shared until
 * PrepareBuilder copies it. BuildPartial freezes the list through MakeReadOnly before handing the
 * message out. Parsing appends each length-delimited Article to the list, and merging joins two
 * lists. Serialization sums each element's framed size, then writes all elements under field 1.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SweepMissionRes : pb::GeneratedMessageLite<SweepMissionRes, SweepMissionRes.Builder> {
    private static readonly SweepMissionRes defaultInstance = new SweepMissionRes().MakeReadOnly();
    /// <summary>
    /// Single-entry name table that MergeFrom searches for name-keyed input. "rewards" maps to tag
    /// 10 at the same index.
    /// </summary>
    private static readonly string[] _sweepMissionResFieldNames = new string[] { "rewards" };
    /// <summary>
    /// Tag 10 is field 1 shifted left by three plus wire type 2 (length-delimited), the wire type
    /// used for embedded messages.
    /// </summary>
    private static readonly uint[] _sweepMissionResFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Field number under which this response is carried as an extension of Message.
    /// </summary>
    public const int MsgFieldNumber = 183;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.SweepMissionRes> Msg;
    
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Storage for the repeated field. MakeReadOnly freezes it when the message is built, while a
    /// builder's private copy stays writable.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> rewards_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private SweepMissionRes() { }

    public static SweepMissionRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SweepMissionRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SweepMissionRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run first. The result
    /// is discarded.
    /// </summary>
    static SweepMissionRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    /// <summary>
    /// Returns the list itself, not a copy. On a built message the list is frozen, so changes must
    /// go through a builder.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so index must lie between 0 and RewardsCount minus one.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
      return rewards_[index];
    }
    
    /// <summary>
    /// This message has no required fields of its own. An empty list gives true, and otherwise the
    /// result is true only if every Article reports initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache. An empty list writes nothing at all.
      int size = SerializedSize;
      string[] field_names = _sweepMissionResFieldNames;
      if (rewards_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], rewards_);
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
    /// Each element contributes its tag, a length prefix and its body. An Article with a 3-byte
    /// body costs 1 + 1 + 3 = 5 bytes, so two such rewards give 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the hash of every reward onto the hash of the type.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in rewards_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Order matters: the lists must have the same length and equal Articles at each position.
    /// </summary>
    public override bool Equals(object obj) {
      SweepMissionRes other = obj as SweepMissionRes;
      if (other == null) return false;
      if(rewards_.Count != other.rewards_.Count) return false;
      for(int ix=0; ix < rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload runs a fresh builder through MergeFrom and then BuildParsed. The
    /// registry variants pass the registry to the tag loop and on to each Article.
    /// </summary>
    public static SweepMissionRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SweepMissionRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SweepMissionRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SweepMissionRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the rewards list so the built message cannot be changed through RewardsList.
    /// </summary>
    private SweepMissionRes MakeReadOnly() {
      rewards_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SweepMissionRes prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result and its list are shared and
    /// must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SweepMissionRes, Builder> {
      private bool resultIsReadOnly;
      private SweepMissionRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SweepMissionRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new message starts with its own empty list, and MergeFrom appends the old rewards into
      /// it. The prototype's frozen list is therefore never written.
      /// </summary>
      private SweepMissionRes PrepareBuilder() {
        if (resultIsReadOnly) {
          SweepMissionRes original = result;
          result = new SweepMissionRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SweepMissionRes MessageBeingBuilt {
      	get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without copying, dropping any rewards added so far.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A private result is copied into a new
      /// builder, so the two lists are separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override SweepMissionRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SweepMissionRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result read-only before returning it, so any later edit on this
      /// builder first makes a fresh copy.
      /// </summary>
      public override SweepMissionRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SweepMissionRes) {
          return MergeFrom((SweepMissionRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's rewards after the existing ones instead of replacing them. A builder
      /// holding 2 rewards merged with a message holding 3 ends with 5.
      /// </summary>
      public override Builder MergeFrom(SweepMissionRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SweepMissionRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each occurrence of tag 10 appends Articles, so rewards spread across the input are joined
      /// in the order read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. "rewards" maps to tag 10, and any
          // other name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sweepMissionResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sweepMissionResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name throws. An end-group tag ends this message inside an enclosing
          // group. Other unlisted tags are handed to ParseUnknownField.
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
            case 10: {
              // Each Article is parsed starting from Article.DefaultInstance as the prototype, and
              // the registry is passed along.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list is this builder's writable copy and edits made
      /// through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      /// <summary>
      /// Reads result without copying, because counting and indexing do not modify it.
      /// </summary>
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Rejects null and copies the shared result if needed. It then replaces the element at
      /// index, which must already exist.
      /// </summary>
      public Builder SetRewards(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at the time of this call.
      /// </summary>
      public Builder SetRewards(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRewards(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_.Add(value);
        return this;
      }
      public Builder AddRewards(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rewards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values, in order, after the existing rewards.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy. Unlike Clear, it keeps this builder's own result instead of
      /// returning to the shared default.
      /// </summary>
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
