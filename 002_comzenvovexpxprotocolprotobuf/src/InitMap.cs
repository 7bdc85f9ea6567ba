/*
 * Holds an immutable message with seven scalar fields that must be set (random seed, step, full
 * step, hp, full hp, location, exit) and four repeated fields (heros, keys, gears, buffs), and
 * converts it to and from the ProtocolBuffers wire format. The nested Builder is the only way to
 * set values: it shares a frozen InitMap until the first change, then edits a private copy, and
 * freezes that copy again when the message is built. Parsing always runs through a fresh Builder,
 * whose MergeFrom loop sends each tag to the matching field. The size is computed once and kept in
 * memoizedSerializedSize, which WriteTo and SerializedSize both read.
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
  public sealed class InitMap : pb::GeneratedMessageLite<InitMap, InitMap.Builder> {
    /// <summary>
    /// Shared empty instance with every presence flag false and all four lists frozen; Builder()
    /// and Clear() start from it, and MergeFrom treats a reference to it as having nothing to copy.
    /// </summary>
    private static readonly InitMap defaultInstance = new InitMap().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order and line up index by index with _initMapFieldTags, because
    /// MergeFrom looks names up with Array.BinarySearch using StringComparer.Ordinal; for example
    /// "fullHp" sorts before "fullStep" because 'H' (72) is below 'S' (83).
    /// </summary>
    private static readonly string[] _initMapFieldNames = new string[] { "buffs", "exit", "fullHp", "fullStep", "gears", "heros", "hp", "keys", "location", "randomSeed", "step" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, so "buffs" maps to 10 &lt;&lt; 3 | 2 = 82
    /// (length-delimited) and "randomSeed" maps to 1 &lt;&lt; 3 | 0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _initMapFieldTags = new uint[] { 82, 88, 32, 16, 74, 48, 40, 64, 56, 8, 24 };

    public const int EventFieldNumber = 100;
    /// <summary>
    /// Extension handle that lets an InitMap travel inside a BattleEvent under field number 100
    /// (EventFieldNumber).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitMap> Event;
    public const int RandomSeedFieldNumber = 1;
    /// <summary>
    /// Presence flags such as this one tell "set to 0" apart from "never set": only fields with
    /// their flag true are written, hashed and compared.
    /// </summary>
    private bool hasRandomSeed;
    private long randomSeed_;

    public const int FullStepFieldNumber = 2;
    private bool hasFullStep;
    private int fullStep_;

    public const int StepFieldNumber = 3;
    private bool hasStep;
    private int step_;

    public const int FullHpFieldNumber = 4;
    private bool hasFullHp;
    private int fullHp_;

    public const int HpFieldNumber = 5;
    private bool hasHp;
    private int hp_;

    public const int HerosFieldNumber = 6;
    /// <summary>
    /// Repeated fields have no presence flag; an empty list means the field is absent and nothing
    /// is written for it.
    /// </summary>
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();

    public const int LocationFieldNumber = 7;
    private bool hasLocation;
    private int location_;

    public const int KeysFieldNumber = 8;
    private pbc::PopsicleList<int> keys_ = new pbc::PopsicleList<int>();

    public const int GearsFieldNumber = 9;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Gear> gears_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Gear>();

    public const int BuffsFieldNumber = 10;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuff> buffs_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuff>();

    public const int ExitFieldNumber = 11;
    private bool hasExit;
    private int exit_;

    /// <summary>
    /// -1 is the sentinel for "not yet computed"; once CalcSerializedSize stores a value, it is
    /// never recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static InitMap() {
      // Reading PBBattle.Descriptor forces that type's static initialization to run before InitMap
      // is first used; the comparison result itself is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    /// <summary>
    /// Private so that instances come only from the Builder, DefaultInstance or the parse methods.
    /// </summary>
    private InitMap() { }
    
    public static InitMap DefaultInstance {
      get { return defaultInstance; }
    }

    public override InitMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override InitMap ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The message exposes getters only; its field values change only through Builder, which writes
    /// the private fields directly.
    /// </summary>
    public bool HasRandomSeed {
      get { return hasRandomSeed; }
    }
    public long RandomSeed {
      get { return randomSeed_; }
    }

    public bool HasFullStep {
      get { return hasFullStep; }
    }
    public int FullStep {
      get { return fullStep_; }
    }

    public bool HasStep {
      get { return hasStep; }
    }
    public int Step {
      get { return step_; }
    }

    public bool HasFullHp {
      get { return hasFullHp; }
    }
    public int FullHp {
      get { return fullHp_; }
    }

    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }

    /// <summary>
    /// Returns a read-only wrapper, so callers cannot change heros_ through it even before it is
    /// frozen.
    /// </summary>
    public scg::IList<int> HerosList {
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }

    public bool HasLocation {
      get { return hasLocation; }
    }
    public int Location {
      get { return location_; }
    }

    public scg::IList<int> KeysList {
      get { return pbc::Lists.AsReadOnly(keys_); }
    }
    public int KeysCount {
      get { return keys_.Count; }
    }
    public int GetKeys(int index) {
      return keys_[index];
    }

    /// <summary>
    /// Returns the list itself, not a wrapper; on a built message it has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Gear> GearsList {
      get { return gears_; }
    }
    public int GearsCount {
      get { return gears_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Gear GetGears(int index) {
      return gears_[index];
    }

    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ExploreBuff> BuffsList {
      get { return buffs_; }
    }
    public int BuffsCount {
      get { return buffs_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ExploreBuff GetBuffs(int index) {
      return buffs_[index];
    }

    public bool HasExit {
      get { return hasExit; }
    }
    public int Exit {
      get { return exit_; }
    }

    /// <summary>
    /// A message counts as complete only when all seven scalar flags are set and every nested gear
    /// and buff is itself complete; empty lists pass. DefaultInstance therefore reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRandomSeed) return false;
        if (!hasFullStep) return false;
        if (!hasStep) return false;
        if (!hasFullHp) return false;
        if (!hasHp) return false;
        if (!hasLocation) return false;
        if (!hasExit) return false;
        // Each nested message is checked in turn, so one incomplete Gear makes the whole InitMap
        // incomplete.
        foreach (global::com.zenvovex.px.protocol.protobuf.Gear element in GearsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.ExploreBuff element in BuffsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the return value is not used
      // here.
      CalcSerializedSize();
      // Indexes into this alphabetical array differ from field numbers; for example field 1
      // (randomSeed) is at index 9 and field 11 (exit) is at index 1.
      string[] field_names = _initMapFieldNames;
      if (hasRandomSeed) {
        // Fields are written in ascending field-number order, and each is written only if it is
        // present.
        output.WriteInt64(1, field_names[9], RandomSeed);
      }
      if (hasFullStep) {
        output.WriteInt32(2, field_names[3], FullStep);
      }
      if (hasStep) {
        output.WriteInt32(3, field_names[10], Step);
      }
      if (hasFullHp) {
        output.WriteInt32(4, field_names[2], FullHp);
      }
      if (hasHp) {
        output.WriteInt32(5, field_names[6], Hp);
      }
      if (heros_.Count > 0) {
        // Writes the list unpacked, as one tag plus one varint per element, which matches the one
        // tag byte per element counted in CalcSerializedSize.
        output.WriteInt32Array(6, field_names[5], (scg::IEnumerable<int>)heros_);
      }
      if (hasLocation) {
        output.WriteInt32(7, field_names[8], Location);
      }
      if (keys_.Count > 0) {
        output.WriteInt32Array(8, field_names[7], (scg::IEnumerable<int>)keys_);
      }
      if (gears_.Count > 0) {
        output.WriteMessageArray<global::com.zenvovex.px.protocol.protobuf.Gear>(9, field_names[4], gears_);
      }
      if (buffs_.Count > 0) {
        output.WriteMessageArray<global::com.zenvovex.px.protocol.protobuf.ExploreBuff>(10, field_names[0], buffs_);
      }
      if (hasExit) {
        output.WriteInt32(11, field_names[1], Exit);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists and computes it otherwise.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded length of every present field, following the same presence tests as
    /// WriteTo, so the total equals the number of bytes WriteTo emits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Example: if only hp = 5 is set, ComputeInt32Size(5, 5) gives 1 tag byte plus 1 varint
      // byte, so the size is 2; a negative int32 takes 10 varint bytes.
      size = 0;
      if (hasRandomSeed) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RandomSeed);
      }
      if (hasFullStep) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FullStep);
      }
      if (hasStep) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Step);
      }
      if (hasFullHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, FullHp);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Hp);
      }
      {
        // Example: heros [1, 300] gives dataSize 1 + 2 = 3 (300 needs two varint bytes), plus 2
        // tag bytes below, for 5 bytes in total.
        int dataSize = 0;
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field number 6 shifted by 3 is below 128, so every element's tag fits in one byte; the
        // same holds for keys (field 8).
        size += 1 * heros_.Count;
      }
      if (hasLocation) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Location);
      }
      {
        int dataSize = 0;
        foreach (int element in KeysList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * keys_.Count;
      }
      // ComputeMessageSize covers the tag, the length prefix and the nested message's own size.
      foreach (global::com.zenvovex.px.protocol.protobuf.Gear element in GearsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.ExploreBuff element in BuffsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      if (hasExit) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, Exit);
      }
      // Storing the result fixes the size for the life of this object; it is not refreshed if the
      // fields change later.
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash so that instances of other message types with the same values
      // tend to hash differently.
      int hash = GetType().GetHashCode();
      if (hasRandomSeed) hash ^= randomSeed_.GetHashCode();
      if (hasFullStep) hash ^= fullStep_.GetHashCode();
      if (hasStep) hash ^= step_.GetHashCode();
      if (hasFullHp) hash ^= fullHp_.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      // XOR does not depend on order, so lists that hold the same elements in a different order
      // hash alike; Equals still compares them by position.
      foreach(int i in HerosList) hash ^= i.GetHashCode();
      if (hasLocation) hash ^= location_.GetHashCode();
      foreach(int i in KeysList) hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Gear i in GearsList) hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.ExploreBuff i in BuffsList) hash ^= i.GetHashCode();
      if (hasExit) hash ^= exit_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when their presence flags match, their present scalars are
    /// equal, and their lists match element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      InitMap other = obj as InitMap;
      if (other == null) return false;
      // A field set on one side and unset on the other makes them unequal even if the stored value
      // is 0 on both.
      if (hasRandomSeed != other.hasRandomSeed || (hasRandomSeed && !randomSeed_.Equals(other.randomSeed_))) return false;
      if (hasFullStep != other.hasFullStep || (hasFullStep && !fullStep_.Equals(other.fullStep_))) return false;
      if (hasStep != other.hasStep || (hasStep && !step_.Equals(other.step_))) return false;
      if (hasFullHp != other.hasFullHp || (hasFullHp && !fullHp_.Equals(other.fullHp_))) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      // Comparing the counts first keeps the loop below from indexing past the end of the shorter
      // list.
      if(heros_.Count != other.heros_.Count) return false;
      for (int ix = 0; ix < heros_.Count; ix++)
        if(!heros_[ix].Equals(other.heros_[ix])) return false;
      if (hasLocation != other.hasLocation || (hasLocation && !location_.Equals(other.location_))) return false;
      if(keys_.Count != other.keys_.Count) return false;
      for (int ix = 0; ix < keys_.Count; ix++)
        if(!keys_[ix].Equals(other.keys_[ix])) return false;
      if(gears_.Count != other.gears_.Count) return false;
      for (int ix = 0; ix < gears_.Count; ix++)
        if(!gears_[ix].Equals(other.gears_[ix])) return false;
      if(buffs_.Count != other.buffs_.Count) return false;
      for (int ix = 0; ix < buffs_.Count; ix++)
        if(!buffs_[ix].Equals(other.buffs_[ix])) return false;
      if (hasExit != other.hasExit || (hasExit && !exit_.Equals(other.exit_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its name, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("randomSeed", hasRandomSeed, randomSeed_, writer);
      PrintField("fullStep", hasFullStep, fullStep_, writer);
      PrintField("step", hasStep, step_, writer);
      PrintField("fullHp", hasFullHp, fullHp_, writer);
      PrintField("hp", hasHp, hp_, writer);
      PrintField("heros", heros_, writer);
      PrintField("location", hasLocation, location_, writer);
      PrintField("keys", keys_, writer);
      PrintField("gears", gears_, writer);
      PrintField("buffs", buffs_, writer);
      PrintField("exit", hasExit, exit_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every overload builds a new Builder, merges the input into it and finishes with BuildParsed,
    /// so the returned message never shares a builder with the caller.
    /// </summary>
    public static InitMap ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static InitMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static InitMap ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static InitMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static InitMap ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static InitMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and then read exactly that many bytes
    /// as the message, which allows several messages to be stored back to back in one stream.
    /// </summary>
    public static InitMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static InitMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static InitMap ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static InitMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the four lists so that later Add or Clear calls on them fail; the scalar fields need
    /// no freezing because the message offers no setters. Returns this so it can be chained.
    /// </summary>
    private InitMap MakeReadOnly() {
      heros_.MakeReadOnly();
      keys_.MakeReadOnly();
      gears_.MakeReadOnly();
      buffs_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new builder starts by sharing DefaultInstance and makes a copy only when first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Shares the prototype without copying; PrepareBuilder copies it on the first change, so the
    /// prototype itself is never altered.
    /// </summary>
    public static Builder CreateBuilder(InitMap prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds InitMap values using copy-on-write: result is either a frozen message shared with
    /// others (resultIsReadOnly true) or a private copy that only this builder changes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<InitMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts with the shared empty instance marked read-only, so creating a builder allocates
      /// nothing until a setter runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InitMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with other holders; every change must first go through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private InitMap result;
      
      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, it replaces the shared
      /// result with a new InitMap and copies the old field values into it. Later calls return the
      /// private copy directly.
      /// </summary>
      private InitMap PrepareBuilder() {
        if (resultIsReadOnly) {
          InitMap original = result;
          result = new InitMap();
          resultIsReadOnly = false;
          // resultIsReadOnly is set to false before this call because MergeFrom calls
          // PrepareBuilder again; with the flag still true it would start copying again.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly, so asking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override InitMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the private copy and shares DefaultInstance again; no fields are reset one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a private one is copied through
        // MergeFrom so the two builders do not change each other's lists.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override InitMap DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.InitMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without checking required fields. Marking it
      /// read-only means the next change on this builder copies it first, so the returned message
      /// is not changed afterwards.
      /// </summary>
      public override InitMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // If result is already read-only, it is returned as is, so building twice without any
        // change in between returns the same instance.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// An InitMap goes to the typed merge below; any other message type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InitMap) {
          return MergeFrom((InitMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this builder's values, unset ones leave them alone, and
      /// list elements are appended after the existing ones. Example: merging heros [3] into heros
      /// [1, 2] gives [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(InitMap other) {
        // A reference to DefaultInstance has nothing set, so returning early avoids an unneeded
        // copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.InitMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRandomSeed) {
          RandomSeed = other.RandomSeed;
        }
        if (other.HasFullStep) {
          FullStep = other.FullStep;
        }
        if (other.HasStep) {
          Step = other.Step;
        }
        if (other.HasFullHp) {
          FullHp = other.FullHp;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        // Appends other's list in one step; the count test avoids work when the list is empty.
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.HasLocation) {
          Location = other.Location;
        }
        if (other.keys_.Count != 0) {
          result.keys_.Add(other.keys_);
        }
        if (other.gears_.Count != 0) {
          result.gears_.Add(other.gears_);
        }
        if (other.buffs_.Count != 0) {
          result.buffs_.Add(other.buffs_);
        }
        if (other.HasExit) {
          Exit = other.Exit;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, and stores each known field
      /// straight into result; unknown tags go to ParseUnknownField. A field that appears more than
      /// once keeps the last scalar value and appends to lists.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag reports either a numeric tag or, for inputs that name their fields, tag 0
        // together with a field name.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Maps a field name to the tag its wire form would carry, so named and numeric inputs
            // reach the same switch cases; a name not in the table is handed to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_initMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _initMapFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never valid in the wire format, so reaching it here with no usable name is
            // an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so control goes back
              // to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // 8 is field 1 as a varint; ReadInt64 writes the value into the field and its result
            // sets the presence flag.
            case 8: {
              result.hasRandomSeed = input.ReadInt64(ref result.randomSeed_);
              break;
            }
            case 16: {
              result.hasFullStep = input.ReadInt32(ref result.fullStep_);
              break;
            }
            case 24: {
              result.hasStep = input.ReadInt32(ref result.step_);
              break;
            }
            case 32: {
              result.hasFullHp = input.ReadInt32(ref result.fullHp_);
              break;
            }
            case 40: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
            // 48 is field 6 as one varint per element and 50 is field 6 packed (6 << 3 | 2); both
            // forms are accepted and appended to heros_. Cases 64 and 66 do the same for keys.
            case 48:
            case 50: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 56: {
              result.hasLocation = input.ReadInt32(ref result.location_);
              break;
            }
            case 64:
            case 66: {
              input.ReadInt32Array(tag, field_name, result.keys_);
              break;
            }
            // Each tag 74 (field 9, length-delimited) holds one Gear, read using
            // Gear.DefaultInstance as its prototype and appended to gears_.
            case 74: {
              input.ReadMessageArray(tag, field_name, result.gears_, global::com.zenvovex.px.protocol.protobuf.Gear.DefaultInstance, extensionRegistry);
              break;
            }
            case 82: {
              input.ReadMessageArray(tag, field_name, result.buffs_, global::com.zenvovex.px.protocol.protobuf.ExploreBuff.DefaultInstance, extensionRegistry);
              break;
            }
            // 88 is field 11 (exit) as a varint.
            case 88: {
              result.hasExit = input.ReadInt32(ref result.exit_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Getters read result without calling PrepareBuilder, so reading never causes a copy.
      /// </summary>
      public bool HasRandomSeed {
        get { return result.hasRandomSeed; }
      }
      public long RandomSeed {
        get { return result.RandomSeed; }
        set { SetRandomSeed(value); }
      }
      /// <summary>
      /// Setting a value, even 0, turns on the presence flag, so the field is written; for example
      /// SetStep(0) adds 2 bytes (tag 24 and value 0).
      /// </summary>
      public Builder SetRandomSeed(long value) {
        PrepareBuilder();
        result.hasRandomSeed = true;
        result.randomSeed_ = value;
        return this;
      }
      /// <summary>
      /// Clears the presence flag so the field is left out of the output, and resets the stored
      /// value to 0.
      /// </summary>
      public Builder ClearRandomSeed() {
        PrepareBuilder();
        result.hasRandomSeed = false;
        result.randomSeed_ = 0L;
        return this;
      }
      
      public bool HasFullStep {
        get { return result.hasFullStep; }
      }
      public int FullStep {
        get { return result.FullStep; }
        set { SetFullStep(value); }
      }
      public Builder SetFullStep(int value) {
        PrepareBuilder();
        result.hasFullStep = true;
        result.fullStep_ = value;
        return this;
      }
      public Builder ClearFullStep() {
        PrepareBuilder();
        result.hasFullStep = false;
        result.fullStep_ = 0;
        return this;
      }
      
      public bool HasStep {
        get { return result.hasStep; }
      }
      public int Step {
        get { return result.Step; }
        set { SetStep(value); }
      }
      public Builder SetStep(int value) {
        PrepareBuilder();
        result.hasStep = true;
        result.step_ = value;
        return this;
      }
      public Builder ClearStep() {
        PrepareBuilder();
        result.hasStep = false;
        result.step_ = 0;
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
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the list returned can be changed and belongs to this
      /// builder's private copy rather than to a shared frozen message.
      /// </summary>
      public pbc::IPopsicleList<int> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      /// <summary>
      /// Counts and indexed reads go through result, which avoids copying.
      /// </summary>
      public int HerosCount {
        get { return result.HerosCount; }
      }
      public int GetHeros(int index) {
        return result.GetHeros(index);
      }
      /// <summary>
      /// Replaces an existing element; the index must be within the current count.
      /// </summary>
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
      /// <summary>
      /// Appends all values after the existing elements; it does not replace them.
      /// </summary>
      public Builder AddRangeHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public bool HasLocation {
        get { return result.hasLocation; }
      }
      public int Location {
        get { return result.Location; }
        set { SetLocation(value); }
      }
      public Builder SetLocation(int value) {
        PrepareBuilder();
        result.hasLocation = true;
        result.location_ = value;
        return this;
      }
      public Builder ClearLocation() {
        PrepareBuilder();
        result.hasLocation = false;
        result.location_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> KeysList {
        get { return PrepareBuilder().keys_; }
      }
      public int KeysCount {
        get { return result.KeysCount; }
      }
      public int GetKeys(int index) {
        return result.GetKeys(index);
      }
      public Builder SetKeys(int index, int value) {
        PrepareBuilder();
        result.keys_[index] = value;
        return this;
      }
      public Builder AddKeys(int value) {
        PrepareBuilder();
        result.keys_.Add(value);
        return this;
      }
      public Builder AddRangeKeys(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.keys_.Add(values);
        return this;
      }
      public Builder ClearKeys() {
        PrepareBuilder();
        result.keys_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Gear> GearsList {
        get { return PrepareBuilder().gears_; }
      }
      public int GearsCount {
        get { return result.GearsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Gear GetGears(int index) {
        return result.GetGears(index);
      }
      /// <summary>
      /// A null value is rejected before the copy is made, so a failed call leaves the builder's
      /// state unchanged.
      /// </summary>
      public Builder SetGears(int index, global::com.zenvovex.px.protocol.protobuf.Gear value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gears_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at this moment; later changes to that
      /// builder do not reach this list.
      /// </summary>
      public Builder SetGears(int index, global::com.zenvovex.px.protocol.protobuf.Gear.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gears_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGears(global::com.zenvovex.px.protocol.protobuf.Gear value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gears_.Add(value);
        return this;
      }
      public Builder AddGears(global::com.zenvovex.px.protocol.protobuf.Gear.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gears_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGears(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Gear> values) {
        PrepareBuilder();
        result.gears_.Add(values);
        return this;
      }
      public Builder ClearGears() {
        PrepareBuilder();
        result.gears_.Clear();
        return this;
      }
      
      /// <summary>
      /// Works like GearsList: the returned list belongs to the private copy and may be changed.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ExploreBuff> BuffsList {
        get { return PrepareBuilder().buffs_; }
      }
      public int BuffsCount {
        get { return result.BuffsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ExploreBuff GetBuffs(int index) {
        return result.GetBuffs(index);
      }
      public Builder SetBuffs(int index, global::com.zenvovex.px.protocol.protobuf.ExploreBuff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.buffs_[index] = value;
        return this;
      }
      public Builder SetBuffs(int index, global::com.zenvovex.px.protocol.protobuf.ExploreBuff.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.buffs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBuffs(global::com.zenvovex.px.protocol.protobuf.ExploreBuff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.buffs_.Add(value);
        return this;
      }
      public Builder AddBuffs(global::com.zenvovex.px.protocol.protobuf.ExploreBuff.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.buffs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBuffs(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ExploreBuff> values) {
        PrepareBuilder();
        result.buffs_.Add(values);
        return this;
      }
      public Builder ClearBuffs() {
        PrepareBuilder();
        result.buffs_.Clear();
        return this;
      }
      
      public bool HasExit {
        get { return result.hasExit; }
      }
      public int Exit {
        get { return result.Exit; }
        set { SetExit(value); }
      }
      /// <summary>
      /// exit is one of the seven required fields checked by IsInitialized, so a message built
      /// without calling this is incomplete.
      /// </summary>
      public Builder SetExit(int value) {
        PrepareBuilder();
        result.hasExit = true;
        result.exit_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a required field makes IsInitialized false again until it is set.
      /// </summary>
      public Builder ClearExit() {
        PrepareBuilder();
        result.hasExit = false;
        result.exit_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
