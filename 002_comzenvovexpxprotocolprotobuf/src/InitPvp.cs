/*
 * Defines a message with two integer lists (heros, enemys) and five integer scalars (hp, fullHp,
 * enemyHp, enemyFullHp, roundMax), each scalar paired with a has-flag. It reads and writes the
 * protocol buffers lite wire format. Parsing runs ParseFrom, then a fresh Builder, then
 * Builder.MergeFrom(input), then BuildParsed. The Builder shares its result instance until the
 * first write, when PrepareBuilder copies it. BuildPartial freezes that instance, so a built
 * message is never changed afterwards. IsInitialized is true only when all five scalars are set;
 * the lists may be empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InitPvp : pb::GeneratedMessageLite<InitPvp, InitPvp.Builder> {
    /// <summary>
    /// Shared empty message, frozen at type initialization; builders start from it and Clear
    /// returns to it instead of allocating.
    /// </summary>
    private static readonly InitPvp defaultInstance = new InitPvp().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so MergeFrom can binary-search them; callers index this
    /// array by sorted position, not by field number.
    /// </summary>
    private static readonly string[] _initPvpFieldNames = new string[] { "enemyFullHp", "enemyHp", "enemys", "fullHp", "heros", "hp", "roundMax" };
    /// <summary>
    /// Parallel to the name array: each tag is field number times 8 plus wire type 0, e.g.
    /// "enemyFullHp" at index 0 maps to 6*8 = 48 and "heros" at index 4 to 1*8 = 8.
    /// </summary>
    private static readonly uint[] _initPvpFieldTags = new uint[] { 48, 40, 32, 24, 8, 16, 56 };

    static InitPvp() {
      // Reading PBBattle.Descriptor forces PBBattle's type initialization to run before InitPvp is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    public const int EventFieldNumber = 106;
    /// <summary>
    /// Extension handle for carrying an InitPvp inside a BattleEvent under field number 106;
    /// nothing in this class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitPvp> Event;
    public const int HerosFieldNumber = 1;
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    public const int HpFieldNumber = 2;
    private bool hasHp;
    private int hp_;
    public const int FullHpFieldNumber = 3;
    private bool hasFullHp;
    private int fullHp_;
    public const int EnemysFieldNumber = 4;
    private pbc::PopsicleList<int> enemys_ = new pbc::PopsicleList<int>();
    public const int EnemyHpFieldNumber = 5;
    private bool hasEnemyHp;
    private int enemyHp_;
    public const int EnemyFullHpFieldNumber = 6;
    private bool hasEnemyFullHp;
    private int enemyFullHp_;
    public const int RoundMaxFieldNumber = 7;
    private bool hasRoundMax;
    private int roundMax_;
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores the first result and
    /// returns it on every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private InitPvp() { }
    
    public static InitPvp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InitPvp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InitPvp ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }

    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }
    
    public bool HasFullHp {
      get { return hasFullHp; }
    }
    public int FullHp {
      get { return fullHp_; }
    }
    
    public scg::IList<int> EnemysList {
      get { return pbc::Lists.AsReadOnly(enemys_); }
    }
    public int EnemysCount {
      get { return enemys_.Count; }
    }
    public int GetEnemys(int index) {
      return enemys_[index];
    }
    
    public bool HasEnemyHp {
      get { return hasEnemyHp; }
    }
    public int EnemyHp {
      get { return enemyHp_; }
    }
    
    public bool HasEnemyFullHp {
      get { return hasEnemyFullHp; }
    }
    public int EnemyFullHp {
      get { return enemyFullHp_; }
    }
    
    public bool HasRoundMax {
      get { return hasRoundMax; }
    }
    public int RoundMax {
      get { return roundMax_; }
    }
    
    /// <summary>
    /// Only the five scalars are checked; a message with empty heros and enemys lists still counts
    /// as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHp) return false;
        if (!hasFullHp) return false;
        if (!hasEnemyHp) return false;
        if (!hasEnemyFullHp) return false;
        if (!hasRoundMax) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _initPvpFieldNames;
      if (heros_.Count > 0) {
        // field_names is indexed by sorted position, so index 4 is "heros"; each element is
        // written with field number 1, and nothing is written for an empty list.
        output.WriteInt32Array(1, field_names[4], heros_);
      }
      if (hasHp) {
        output.WriteInt32(2, field_names[5], Hp);
      }
      if (hasFullHp) {
        output.WriteInt32(3, field_names[3], FullHp);
      }
      if (enemys_.Count > 0) {
        output.WriteInt32Array(4, field_names[2], enemys_);
      }
      if (hasEnemyHp) {
        output.WriteInt32(5, field_names[1], EnemyHp);
      }
      if (hasEnemyFullHp) {
        output.WriteInt32(6, field_names[0], EnemyFullHp);
      }
      if (hasRoundMax) {
        output.WriteInt32(7, field_names[6], RoundMax);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present, otherwise computes and caches it.
    /// </summary>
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
      {
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, since tag 8 fits in one varint byte; e.g. heros {5, 300}
        // gives 1 + 2 data bytes plus 2 tag bytes = 5.
        size += 1 * heros_.Count;
      }
      if (hasHp) {
        // Counts tag plus varint value, e.g. hp 100 takes 1 + 1 = 2 bytes and hp 200 takes 1 + 2 =
        // 3; a negative int32 takes 10 value bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Hp);
      }
      if (hasFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, FullHp);
      }
      {
        int dataSize = 0;
        foreach (int element in EnemysList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Same rule as heros: field 4's tag 32 also fits in one byte, so each enemy element costs
        // one extra byte.
        size += 1 * enemys_.Count;
      }
      if (hasEnemyHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, EnemyHp);
      }
      if (hasEnemyFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, EnemyFullHp);
      }
      if (hasRoundMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, RoundMax);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines fields by XOR, so list order does not affect the hash and equal duplicates cancel,
    /// e.g. heros {3, 3} adds nothing. Unset scalars are skipped, which keeps the hash consistent
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in heros_)
        hash ^= i.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      if (hasFullHp) hash ^= fullHp_.GetHashCode();
      foreach(int i in enemys_)
        hash ^= i.GetHashCode();
      if (hasEnemyHp) hash ^= enemyHp_.GetHashCode();
      if (hasEnemyFullHp) hash ^= enemyFullHp_.GetHashCode();
      if (hasRoundMax) hash ^= roundMax_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element in order. A scalar matches only when both sides have it
    /// unset, or both have it set to the same value; the stored value of an unset scalar is
    /// ignored.
    /// </summary>
    public override bool Equals(object obj) {
      InitPvp other = obj as InitPvp;
      if (other == null) return false;
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++) {
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      }
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      if (hasFullHp != other.hasFullHp || (hasFullHp && !fullHp_.Equals(other.fullHp_))) return false;
      if(enemys_.Count != other.enemys_.Count) return false;
      for (int ix=0; ix < enemys_.Count; ix++) {
        if(!enemys_[ix].Equals(other.enemys_[ix])) return false;
      }
      if (hasEnemyHp != other.hasEnemyHp || (hasEnemyHp && !enemyHp_.Equals(other.enemyHp_))) return false;
      if (hasEnemyFullHp != other.hasEnemyFullHp || (hasEnemyFullHp && !enemyFullHp_.Equals(other.enemyFullHp_))) return false;
      if (hasRoundMax != other.hasRoundMax || (hasRoundMax && !roundMax_.Equals(other.roundMax_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form of every field; the flag passed with each scalar lets PrintField treat
    /// unset values as absent.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("fullHp", hasFullHp, fullHp_, writer);
      PrintField("enemys", enemys_, writer);
      PrintField("enemyHp", hasEnemyHp, enemyHp_, writer);
      PrintField("enemyFullHp", hasEnemyFullHp, enemyFullHp_, writer);
      PrintField("roundMax", hasRoundMax, roundMax_, writer);
    }
    #region MessageLite Methods
    public static InitPvp ParseFrom(pb::ByteString data) {
      // Each overload merges the input into a new builder and returns the frozen result of
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InitPvp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InitPvp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InitPvp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InitPvp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InitPvp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static InitPvp ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited variants expect a varint length prefix before the message bytes, so several
      // messages can follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static InitPvp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static InitPvp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InitPvp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes both lists. Scalars have no setters on the message, so after this the instance
    /// cannot change.
    /// </summary>
    private InitPvp MakeReadOnly() {
      heros_.MakeReadOnly();
      enemys_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InitPvp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<InitPvp, Builder> {
      /// <summary>
      /// True while result is a shared or frozen instance that must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private InitPvp result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InitPvp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) so the nested PrepareBuilder call inside MergeFrom returns at once
      /// instead of recursing.
      /// </summary>
      private InitPvp PrepareBuilder() {
        if (resultIsReadOnly) {
          InitPvp original = result;
          result = new InitPvp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly without copying, since checking flags does not change it.
        get { return result.IsInitialized; }
      }
      
      protected override InitPvp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the clone; a result still being edited is copied, so the
      /// two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override InitPvp DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.InitPvp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the builder's own instance. Because the flag is set again, any later
      /// edit through this builder copies first and leaves the returned message untouched.
      /// </summary>
      public override InitPvp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InitPvp) {
          return MergeFrom((InitPvp) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(InitPvp other) {
        // Merging the shared default is a no-op and skips the copy that PrepareBuilder would make.
        if (other == global::com.zenvovex.px.protocol.protobuf.InitPvp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          // Lists are appended, not replaced, e.g. builder heros {1} merged with {2, 3} gives {1,
          // 2, 3}.
          result.heros_.Add(other.heros_);
        }
        if (other.HasHp) {
          // A scalar is overwritten only when set in other, so unset fields there leave the
          // builder's values as they are.
          Hp = other.Hp;
        }
        if (other.HasFullHp) {
          FullHp = other.FullHp;
        }
        if (other.enemys_.Count != 0) {
          result.enemys_.Add(other.enemys_);
        }
        if (other.HasEnemyHp) {
          EnemyHp = other.EnemyHp;
        }
        if (other.HasEnemyFullHp) {
          EnemyFullHp = other.EnemyFullHp;
        }
        if (other.HasRoundMax) {
          RoundMax = other.RoundMax;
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
        // Loops until ReadTag reports no more fields; field_name is filled only by readers that
        // supply names.
        while (input.ReadTag(out tag, out field_name)) {
          
          // A zero tag with a name means a named field, which is turned into its numeric tag by
          // binary search; names not found are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal =  global::System.Array.BinarySearch(_initPvpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _initPvpFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning before
              // the outer stream ends.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are consumed here so parsing can continue past them.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 is accepted both packed (wire type 2, tag 10) and unpacked (wire type 0, tag
            // 8); the elements are appended to heros_.
            case 10:
            case 8: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 16: {
              // ReadInt32 reports whether a value was read, and that result becomes the has-flag.
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            case 24: {
              result.hasFullHp = input.ReadInt32(ref result.fullHp_);
              break;
            }
            // Field 4 likewise accepts packed tag 34 and unpacked tag 32.
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.enemys_);
              break;
            }
            case 40: {
              result.hasEnemyHp = input.ReadInt32(ref result.enemyHp_);
              break;
            }
            case 48: {
              result.hasEnemyFullHp = input.ReadInt32(ref result.enemyFullHp_);
              break;
            }
            case 56: {
              result.hasRoundMax = input.ReadInt32(ref result.roundMax_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public pbc::IPopsicleList<int> HerosList {
        // Returns the live list after copying, so edits made through it go straight into the
        // message being built.
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        // Count and indexed reads use result without copying, since reading a shared instance is
        // harmless.
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, int value) {
        PrepareBuilder();
        result.heros_[index] = value;
        return this;
      }
      public Builder AddHeros(int value) {
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value in order to the existing list; nothing already present is cleared.
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        // Clearing resets the flag and the value to 0, so IsInitialized becomes false until hp is
        // set again.
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      public bool HasFullHp {
        get { return result.hasFullHp; }
      }
      public int FullHp {
        get { return result.FullHp; }
        set { SetFullHp(value); }
      }
      public Builder SetFullHp(int value) {
        PrepareBuilder();
        result.hasFullHp = true;
        result.fullHp_ = value;
        return this;
      }
      public Builder ClearFullHp() {
        PrepareBuilder();
        result.hasFullHp = false;
        result.fullHp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Like HerosList, this copies first and then exposes the mutable enemy list.
      /// </summary>
      public pbc::IPopsicleList<int> EnemysList {
        get { return PrepareBuilder().enemys_; }
      }
      public int EnemysCount {
        get { return result.EnemysCount; }
      }
      public int GetEnemys(int index) {
        return result.GetEnemys(index);
      }
      public Builder SetEnemys(int index, int value) {
        PrepareBuilder();
        result.enemys_[index] = value;
        return this;
      }
      public Builder AddEnemys(int value) {
        PrepareBuilder();
        result.enemys_.Add(value);
        return this;
      }
      public Builder AddRangeEnemys(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.enemys_.Add(values);
        return this;
      }
      public Builder ClearEnemys() {
        PrepareBuilder();
        result.enemys_.Clear();
        return this;
      }
      
      public bool HasEnemyHp {
        get { return result.hasEnemyHp; }
      }
      public int EnemyHp {
        get { return result.EnemyHp; }
        set { SetEnemyHp(value); }
      }
      public Builder SetEnemyHp(int value) {
        PrepareBuilder();
        result.hasEnemyHp = true;
        result.enemyHp_ = value;
        return this;
      }
      public Builder ClearEnemyHp() {
        PrepareBuilder();
        result.hasEnemyHp = false;
        result.enemyHp_ = 0;
        return this;
      }
      
      public bool HasEnemyFullHp {
        get { return result.hasEnemyFullHp; }
      }
      public int EnemyFullHp {
        get { return result.EnemyFullHp; }
        set { SetEnemyFullHp(value); }
      }
      public Builder SetEnemyFullHp(int value) {
        PrepareBuilder();
        result.hasEnemyFullHp = true;
        result.enemyFullHp_ = value;
        return this;
      }
      public Builder ClearEnemyFullHp() {
        PrepareBuilder();
        result.hasEnemyFullHp = false;
        result.enemyFullHp_ = 0;
        return this;
      }
      
      public bool HasRoundMax {
        get { return result.hasRoundMax; }
      }
      public int RoundMax {
        get { return result.RoundMax; }
        set { SetRoundMax(value); }
      }
      public Builder SetRoundMax(int value) {
        PrepareBuilder();
        result.hasRoundMax = true;
        result.roundMax_ = value;
        return this;
      }
      /// <summary>
      /// Same as the other Clear methods: flag off and value 0, which leaves the message
      /// uninitialized until roundMax is set again.
      /// </summary>
      public Builder ClearRoundMax() {
        PrepareBuilder();
        result.hasRoundMax = false;
        result.roundMax_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
