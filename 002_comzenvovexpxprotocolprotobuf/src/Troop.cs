/*
 * Holds a troop record for the Protocol Buffers lite runtime: five int fields (id, bossId, leader,
 * me, key) that IsInitialized requires, an optional bool fastJoin, and a repeated list of
 * TroopMember messages. Values enter only through the nested Builder, by its setters, by merging
 * another Troop, or by reading a coded stream; the parse helpers wrap that path. The Builder keeps
 * its current result shared and read-only until the first change, then copies it, so edits after a
 * build or clone go to a fresh object. Output writes the fields in field-number order and caches
 * the computed byte size.
 */
namespace com.zenvovex.px.protocol.protobuf {
  
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Troop : pb::GeneratedMessageLite<Troop, Troop.Builder> {
    private Troop() { }
    /// <summary>
    /// Shared empty message with a frozen members list; the Builder starts from it and MergeFrom
    /// compares against it by reference to skip merging an empty source.
    /// </summary>
    private static readonly Troop defaultInstance = new Troop().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom(ICodedInputStream) binary-searches it; each
    /// entry lines up with the tag at the same index, e.g. "key" is index 3 and maps to tag 48.
    /// </summary>
    private static readonly string[] _troopFieldNames = new string[] { "bossId", "fastJoin", "id", "key", "leader", "me", "members" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: id is 1&lt;&lt;3|0
    /// = 8, and members is 5&lt;&lt;3|2 = 42 because it is length-delimited.
    /// </summary>
    private static readonly uint[] _troopFieldTags = new uint[] { 16, 56, 8, 48, 24, 32, 42 };
    
    public static Troop DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Troop DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Troop ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Troop, Builder> {
      /// <summary>
      /// True while result may be shared with a built message, a clone source or the default
      /// instance; any mutation must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private Troop result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Troop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared it is replaced by a new Troop and the old
      /// contents are merged in. After that, later calls return the same private object without
      /// copying again.
      /// </summary>
      private Troop PrepareBuilder() {
        if (resultIsReadOnly) {
          Troop original = result;
          result = new Troop();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking readiness never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Troop MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so the next setter
      /// makes a fresh copy and nothing built earlier is touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again at no cost. A private, still-mutable result is merged
      /// into a new builder instead, so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Troop DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and marks it shared, so a later change on this builder copies
      /// first and the returned message stays as it was.
      /// </summary>
      public override Troop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field path below; any other message is
      /// handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Troop) {
          return MergeFrom((Troop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Troop other) {
        // Reference check only: a different empty Troop still goes through the merge and changes
        // nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.Troop.DefaultInstance) return this;
        // Ensures result is private before the property setters write into it; the setters call
        // PrepareBuilder again, which is then a no-op.
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasBossId) {
          BossId = other.BossId;
        }
        if (other.HasLeader) {
          Leader = other.Leader;
        }
        if (other.HasMe) {
          Me = other.Me;
        }
        // Repeated field: members from other are appended after the existing ones rather than
        // replacing them, while each scalar set in other overwrites.
        if (other.members_.Count != 0) {
          result.members_.Add(other.members_);
        }
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasFastJoin) {
          FastJoin = other.FastJoin;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the stream ends or an end-group tag appears, merging into the
      /// existing values; a repeated scalar tag keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name: "members" gives ordinal 6
          // and tag 42, and an unknown name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify a field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other unknown
              // tag is skipped or kept by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the has flag, so the field counts as present only
              // when a value was read into id_.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasBossId = input.ReadInt32(ref result.bossId_);
              break;
            }
            case 24: {
              result.hasLeader = input.ReadInt32(ref result.leader_);
              break;
            }
            case 32: {
              result.hasMe = input.ReadInt32(ref result.me_);
              break;
            }
            case 42: {
              // Each occurrence of tag 42 reads TroopMember entries using the default instance as
              // a prototype and appends them to members_.
              input.ReadMessageArray(tag, field_name, result.members_, global::com.zenvovex.px.protocol.protobuf.TroopMember.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 56: {
              result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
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
      /// Same pattern for every scalar setter: copy if shared, set the has flag, store the value,
      /// and return the builder for chaining.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so Equals and GetHashCode, which skip
      /// unset fields, treat a cleared field like one never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasBossId {
        get { return result.hasBossId; }
      }
      public int BossId {
        get { return result.BossId; }
        set { SetBossId(value); }
      }
      public Builder SetBossId(int value) {
        PrepareBuilder();
        result.hasBossId = true;
        result.bossId_ = value;
        return this;
      }
      public Builder ClearBossId() {
        PrepareBuilder();
        result.hasBossId = false;
        result.bossId_ = 0;
        return this;
      }
      
      public bool HasLeader {
        get { return result.hasLeader; }
      }
      public int Leader {
        get { return result.Leader; }
        set { SetLeader(value); }
      }
      public Builder SetLeader(int value) {
        PrepareBuilder();
        result.hasLeader = true;
        result.leader_ = value;
        return this;
      }
      public Builder ClearLeader() {
        PrepareBuilder();
        result.hasLeader = false;
        result.leader_ = 0;
        return this;
      }
      
      public bool HasMe {
        get { return result.hasMe; }
      }
      public int Me {
        get { return result.Me; }
        set { SetMe(value); }
      }
      public Builder SetMe(int value) {
        PrepareBuilder();
        result.hasMe = true;
        result.me_ = value;
        return this;
      }
      public Builder ClearMe() {
        PrepareBuilder();
        result.hasMe = false;
        result.me_ = 0;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy first, so the caller gets the builder's own mutable list and not a
      /// list shared with a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.TroopMember> MembersList {
        get { return PrepareBuilder().members_; }
      }
      public int MembersCount {
        get { return result.MembersCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.TroopMember GetMembers(int index) {
        return result.GetMembers(index);
      }
      /// <summary>
      /// Replaces an existing entry, so index must fall within the current count; null is rejected
      /// before any copy is made.
      /// </summary>
      public Builder SetMembers(int index, global::com.zenvovex.px.protocol.protobuf.TroopMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_[index] = value;
        return this;
      }
      public Builder SetMembers(int index, global::com.zenvovex.px.protocol.protobuf.TroopMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The member builder is built at this point, so later changes to builderForValue do not
        // reach the stored element.
        result.members_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMembers(global::com.zenvovex.px.protocol.protobuf.TroopMember value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.members_.Add(value);
        return this;
      }
      public Builder AddMembers(global::com.zenvovex.px.protocol.protobuf.TroopMember.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.members_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing members.
      /// </summary>
      public Builder AddRangeMembers(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.TroopMember> values) {
        PrepareBuilder();
        result.members_.Add(values);
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.members_.Clear();
        return this;
      }
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      public Builder SetKey(int value) {
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      public Builder ClearKey() {
        PrepareBuilder();
        result.hasKey = false;
        result.key_ = 0;
        return this;
      }
      
      public bool HasFastJoin {
        get { return result.hasFastJoin; }
      }
      public bool FastJoin {
        get { return result.FastJoin; }
        set { SetFastJoin(value); }
      }
      public Builder SetFastJoin(bool value) {
        PrepareBuilder();
        result.hasFastJoin = true;
        result.fastJoin_ = value;
        return this;
      }
      public Builder ClearFastJoin() {
        PrepareBuilder();
        result.hasFastJoin = false;
        result.fastJoin_ = false;
        return this;
      }
    }
    static Troop() {
      // Reading PBTroop.Descriptor forces that type's static initialization before Troop is first
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBTroop.Descriptor, null);
    }
    #endregion
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int BossIdFieldNumber = 2;
    private bool hasBossId;
    private int bossId_;
    
    public bool HasBossId {
      get { return hasBossId; }
    }
    public int BossId {
      get { return bossId_; }
    }
    
    public const int LeaderFieldNumber = 3;
    private bool hasLeader;
    private int leader_;
    
    public bool HasLeader {
      get { return hasLeader; }
    }
    public int Leader {
      get { return leader_; }
    }
    
    public const int MeFieldNumber = 4;
    private bool hasMe;
    private int me_;
    
    public bool HasMe {
      get { return hasMe; }
    }
    public int Me {
      get { return me_; }
    }
    
    public const int MembersFieldNumber = 5;
    /// <summary>
    /// Shares one list object with its builder until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.TroopMember> members_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.TroopMember>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.TroopMember> MembersList {
      get { return members_; }
    }
    public int MembersCount {
      get { return members_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.TroopMember GetMembers(int index) {
      return members_[index];
    }
    
    public const int KeyFieldNumber = 6;
    private bool hasKey;
    private int key_;
    
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
    }
    
    public const int FastJoinFieldNumber = 7;
    private bool hasFastJoin;
    private bool fastJoin_;
    
    public bool HasFastJoin {
      get { return hasFastJoin; }
    }
    public bool FastJoin {
      get { return fastJoin_; }
    }
    
    /// <summary>
    /// Fails while any of id, bossId, leader, me or key is unset; fastJoin may be absent. Each
    /// member must itself be initialized, and an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasBossId) return false;
        if (!hasLeader) return false;
        if (!hasMe) return false;
        if (!hasKey) return false;
        foreach (TroopMember element in MembersList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The second argument names each field through its sorted index in _troopFieldNames; for
    /// example id uses index 2 and members index 6.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasBossId) {
        output.WriteInt32(2, field_names[0], BossId);
      }
      if (hasLeader) {
        output.WriteInt32(3, field_names[4], Leader);
      }
      if (hasMe) {
        output.WriteInt32(4, field_names[5], Me);
      }
      // An empty members list writes nothing, whereas scalars are written whenever their has flag
      // is set, even when the value is 0.
      if (members_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], members_);
      }
      if (hasKey) {
        output.WriteInt32(6, field_names[3], Key);
      }
      if (hasFastJoin) {
        output.WriteBool(7, field_names[1], FastJoin);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once computed it is never reset here.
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
    /// Sums the encoded size of each present field, tag included, and stores it so later calls
    /// return the cached number.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasBossId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BossId);
      }
      if (hasLeader) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Leader);
      }
      if (hasMe) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Me);
      }
      // Each member adds its own tag and length prefix, so three members add three message sizes.
      foreach (TroopMember element in MembersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Key);
      }
      if (hasFastJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, FastJoin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with each present field, so member order does not change the hash and two
    /// equal members cancel out, while Equals still compares members in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasBossId) hash ^= bossId_.GetHashCode();
      if (hasLeader) hash ^= leader_.GetHashCode();
      if (hasMe) hash ^= me_.GetHashCode();
      foreach(TroopMember i in members_)
        hash ^= i.GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every has flag matches and each set value is equal; values
    /// behind a cleared flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      Troop other = obj as Troop;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasBossId != other.hasBossId || (hasBossId && !bossId_.Equals(other.bossId_))) return false;
      if (hasLeader != other.hasLeader || (hasLeader && !leader_.Equals(other.leader_))) return false;
      if (hasMe != other.hasMe || (hasMe && !me_.Equals(other.me_))) return false;
      // Members must match in count and in order, e.g. [A, B] and [B, A] are unequal.
      if(members_.Count != other.members_.Count) return false;
      for (int ix=0; ix < members_.Count; ix++) {
        if(!members_[ix].Equals(other.members_[ix])) return false;
      }
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasFastJoin != other.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other.fastJoin_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order, passing each has flag alongside its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("bossId", hasBossId, bossId_, writer);
      PrintField("leader", hasLeader, leader_, writer);
      PrintField("me", hasMe, me_, writer);
      PrintField("members", members_, writer);
      PrintField("key", hasKey, key_, writer);
      PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
    }
    #region MessageLite methods
    public static Troop ParseFrom(pb::ByteString data) {
      // Every parse overload starts a fresh builder, merges the input into it and returns the
      // result of BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Troop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Troop ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Troop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Troop ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Troop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Troop ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and then only that many bytes, so several messages can follow
      // one another on one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Troop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Troop ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Troop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the members list so later edits cannot change a message that has already been handed
    /// out.
    /// </summary>
    private Troop MakeReadOnly() {
      members_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Troop prototype) {
      return new Builder(prototype);
    }
    #endregion
    
  }
  
}
