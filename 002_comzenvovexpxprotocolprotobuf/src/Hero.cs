/*
 * Holds a hero record as an immutable message: six int32 fields that IsInitialized requires, a
 * repeated int32 skillLevel list, and four optional Equip sub-messages. A nested Builder fills a
 * private Hero instance and freezes it on BuildPartial. The ParseFrom overloads run a fresh
 * Builder's MergeFrom over the input and then call BuildParsed. WriteTo and CalcSerializedSize
 * emit only the fields whose presence flag is set. The same flags drive Equals, GetHashCode,
 * PrintTo and IsInitialized, so a field set to 0 and an unset field are different states.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Hero : pb::GeneratedMessageLite<Hero, Hero.Builder> {
    private Hero() { }
    /// <summary>
    /// The shared empty message is frozen at type load, so its skillLevel list cannot be changed.
    /// Builders start from it and copy it before their first edit.
    /// </summary>
    private static readonly Hero defaultInstance = new Hero().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order, because MergeFrom looks field names up in this array
    /// with Array.BinarySearch and StringComparer.Ordinal. Adding a name out of order would break
    /// that lookup for every name after it.
    /// </summary>
    private static readonly string[] _heroFieldNames = new string[] { "bottom", "exp", "hwExp", "hwLevel", "jewelry", "level", "quality", "skillLevel", "star", "top", "weapon" };
    /// <summary>
    /// Each entry is parallel to _heroFieldNames and holds that field's wire tag, computed as
    /// (field number &lt;&lt; 3) | wire type. For example, "bottom" is field 8 holding a
    /// length-delimited message, so 8&lt;&lt;3|2 = 66. "level" is field 1 as a varint, so
    /// 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _heroFieldTags = new uint[] { 66, 16, 88, 80, 74, 8, 32, 40, 24, 58, 50 };
    /// <summary>
    /// Field number 100 under which a Hero can be attached to a Character message as an extension
    /// through Character_.
    /// </summary>
    public const int Character_FieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Character, global::com.zenvovex.px.protocol.protobuf.Hero> Character_;

    public static Hero DefaultInstance {
      get { return defaultInstance; }
    }

    public override Hero DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Hero ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Every scalar field follows the same pattern: a field-number constant, a has-flag, and a
    /// backing value. The getter returns the value even when the flag is false, so callers must
    /// check the Has property to tell "unset" from 0.
    /// </summary>
    public const int LevelFieldNumber = 1;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int ExpFieldNumber = 2;
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    public const int StarFieldNumber = 3;
    private bool hasStar;
    private int star_;
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }

    public const int QualityFieldNumber = 4;
    private bool hasQuality;
    private int quality_;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }

    public const int SkillLevelFieldNumber = 5;
    /// <summary>
    /// Unlike the scalar fields, the repeated field has no presence flag, and an empty list counts
    /// as absent. MakeReadOnly freezes this list once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> skillLevel_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// The message exposes the list only through a read-only wrapper, so callers cannot edit a
    /// built message through it.
    /// </summary>
    public scg::IList<int> SkillLevelList {
      get { return pbc::Lists.AsReadOnly(skillLevel_); }
    }
    public int SkillLevelCount {
      get { return skillLevel_.Count; }
    }
    public int GetSkillLevel(int index) {
      return skillLevel_[index];
    }

    public const int WeaponFieldNumber = 6;
    private bool hasWeapon;
    private global::com.zenvovex.px.protocol.protobuf.Equip weapon_;
    public bool HasWeapon {
      get { return hasWeapon; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Equip Weapon {
      // When the field is unset, or was cleared to null by the builder, the getter returns
      // Equip.DefaultInstance instead of null. Top, Bottom and Jewelry behave the same way.
      get { return weapon_ ?? global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance; }
    }

    public const int TopFieldNumber = 7;
    private bool hasTop;
    private global::com.zenvovex.px.protocol.protobuf.Equip top_;
    public bool HasTop {
      get { return hasTop; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Equip Top {
      get { return top_ ?? global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance; }
    }

    public const int BottomFieldNumber = 8;
    private bool hasBottom;
    private global::com.zenvovex.px.protocol.protobuf.Equip bottom_;
    public bool HasBottom {
      get { return hasBottom; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Equip Bottom {
      get { return bottom_ ?? global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance; }
    }

    public const int JewelryFieldNumber = 9;
    private bool hasJewelry;
    private global::com.zenvovex.px.protocol.protobuf.Equip jewelry_;
    public bool HasJewelry {
      get { return hasJewelry; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Equip Jewelry {
      get { return jewelry_ ?? global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance; }
    }

    public const int HwLevelFieldNumber = 10;
    private bool hasHwLevel;
    private int hwLevel_;
    public bool HasHwLevel {
      get { return hasHwLevel; }
    }
    public int HwLevel {
      get { return hwLevel_; }
    }

    public const int HwExpFieldNumber = 11;
    private bool hasHwExp;
    private int hwExp_;
    public bool HasHwExp {
      get { return hasHwExp; }
    }
    public int HwExp {
      get { return hwExp_; }
    }

    /// <summary>
    /// The message is complete only when all six scalar flags are set. skillLevel may be empty.
    /// Each Equip sub-message is checked recursively, but only when present, so an absent weapon
    /// never makes a Hero incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLevel) return false;
        if (!hasExp) return false;
        if (!hasStar) return false;
        if (!hasQuality) return false;
        if (!hasHwLevel) return false;
        if (!hasHwExp) return false;
        if (HasWeapon) {
          if (!Weapon.IsInitialized) return false;
        }
        if (HasTop) {
          if (!Top.IsInitialized) return false;
        }
        if (HasBottom) {
          if (!Bottom.IsInitialized) return false;
        }
        if (HasJewelry) {
          if (!Jewelry.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written. The returned value is not
      // needed here.
      CalcSerializedSize();
      // The indexes into field_names refer to the sorted name array, not to field numbers. For
      // example, Level uses index 5 ("level") and Exp uses index 1 ("exp").
      string[] field_names = _heroFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[5], Level);
      }
      if (hasExp) {
        output.WriteInt32(2, field_names[1], Exp);
      }
      if (hasStar) {
        output.WriteInt32(3, field_names[8], Star);
      }
      if (hasQuality) {
        output.WriteInt32(4, field_names[6], Quality);
      }
      // An empty list writes nothing. A non-empty list is passed with field number 5, and
      // CalcSerializedSize counts one tag byte per element, which matches the unpacked form.
      if (skillLevel_.Count > 0) {
        output.WriteInt32Array(5, field_names[7], skillLevel_);
      }
      if (hasWeapon) {
        output.WriteMessage(6, field_names[10], Weapon);
      }
      if (hasTop) {
        output.WriteMessage(7, field_names[9], Top);
      }
      if (hasBottom) {
        output.WriteMessage(8, field_names[0], Bottom);
      }
      if (hasJewelry) {
        output.WriteMessage(9, field_names[4], Jewelry);
      }
      if (hasHwLevel) {
        output.WriteInt32(10, field_names[3], HwLevel);
      }
      if (hasHwExp) {
        output.WriteInt32(11, field_names[2], HwExp);
      }
    }
    
    /// <summary>
    /// The value -1 marks "not yet computed". Any real size is 0 or more, so the sentinel cannot
    /// collide with a result.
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
    /// Returns the cached size if one exists. Otherwise it sums the tag and payload size of each
    /// present field and stores the total, so later calls cost nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Exp);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Star);
      }
      if (hasQuality) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Quality);
      }
      {
        // skillLevel is sized as unpacked: the varint payload of each element plus one tag byte
        // each, since tag 40 fits in one byte. For example, [3, 200] gives payloads of 1 + 2 = 3
        // bytes plus 2 tag bytes, 5 in total.
        int dataSize = 0;
        foreach (int element in SkillLevelList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * skillLevel_.Count;
      }
      if (hasWeapon) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, Weapon);
      }
      if (hasTop) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Top);
      }
      if (hasBottom) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, Bottom);
      }
      if (hasJewelry) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Jewelry);
      }
      if (hasHwLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, HwLevel);
      }
      if (hasHwExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, HwExp);
      }
      // The cache is not invalidated anywhere in this class, so the stored size stays valid only
      // while the fields stay unchanged.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields leave the hash
    /// untouched, matching Equals, which ignores the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      // XOR makes the list's contribution independent of element order. Equal values cancel in
      // pairs, so [2, 2] contributes the same as an empty list. Equal messages still hash equally.
      foreach (int i in skillLevel_)
        hash ^= i.GetHashCode();
      if (hasWeapon) hash ^= weapon_.GetHashCode();
      if (hasTop) hash ^= top_.GetHashCode();
      if (hasBottom) hash ^= bottom_.GetHashCode();
      if (hasJewelry) hash ^= jewelry_.GetHashCode();
      if (hasHwLevel) hash ^= hwLevel_.GetHashCode();
      if (hasHwExp) hash ^= hwExp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or for a non-Hero. Otherwise it compares field by field in
    /// declaration order and stops at the first difference.
    /// </summary>
    public override bool Equals(object obj) {
      Hero other = obj as Hero;
      if (other == null) return false;
      // Presence must match first. The values are compared only when both sides have the field, so
      // two unset fields are equal whatever their backing values hold.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      // The lists must have the same length and match element by element in order. Unlike the
      // hash, order matters here.
      if(skillLevel_.Count != other.skillLevel_.Count) return false;
      for (int ix=0; ix < skillLevel_.Count; ix++) {
        if (!skillLevel_[ix].Equals(other.skillLevel_[ix])) return false;
      }
      // Sub-messages are compared with Equip.Equals on the stored references, which is reached
      // only when both presence flags are true.
      if (hasWeapon != other.hasWeapon || (hasWeapon && !weapon_.Equals(other.weapon_))) return false;
      if (hasTop != other.hasTop || (hasTop && !top_.Equals(other.top_))) return false;
      if (hasBottom != other.hasBottom || (hasBottom && !bottom_.Equals(other.bottom_))) return false;
      if (hasJewelry != other.hasJewelry || (hasJewelry && !jewelry_.Equals(other.jewelry_))) return false;
      if (hasHwLevel != other.hasHwLevel || (hasHwLevel && !hwLevel_.Equals(other.hwLevel_))) return false;
      if (hasHwExp != other.hasHwExp || (hasHwExp && !hwExp_.Equals(other.hwExp_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field by name in field-number order. The has-flags are passed along with the
    /// values so that PrintField can decide how to handle unset fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("quality", hasQuality, quality_, writer);
      PrintField("skillLevel", skillLevel_, writer);
      PrintField("weapon", hasWeapon, weapon_, writer);
      PrintField("top", hasTop, top_, writer);
      PrintField("bottom", hasBottom, bottom_, writer);
      PrintField("jewelry", hasJewelry, jewelry_, writer);
      PrintField("hwLevel", hasHwLevel, hwLevel_, writer);
      PrintField("hwExp", hasHwExp, hwExp_, writer);
    }

    public static Hero ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload runs the same path: a new empty Builder, MergeFrom over the given
      // input, then BuildParsed on the result. The overloads differ only in input type and
      // extension registry.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Hero ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static Hero ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Hero ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Hero ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Hero ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Hero ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variants go through MergeDelimitedFrom, so the stream can hold several
      // messages one after another.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Hero ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Hero ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Hero ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list and returns this, so the call can be chained at construction and
    /// in BuildPartial. Scalar and message fields have no setters on Hero itself, so only the list
    /// needs freezing.
    /// </summary>
    private Hero MakeReadOnly() {
      skillLevel_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder starts a builder that shares this message until the first edit. CreateBuilder()
    /// and CreateBuilderForType start from the empty default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Hero prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds Hero values copy-on-write. It holds one Hero in result and mutates that instance
    /// directly through its private fields. It first calls PrepareBuilder whenever the current
    /// instance may be shared with a built message or the default instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Hero, Builder> {

      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial). Any edit in that state must copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private Hero result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts by sharing the frozen default instance. No copy is made until the first mutation.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it, so ToBuilder is cheap. The read-only flag forces a
      /// copy before any edit touches the prototype.
      /// </summary>
      internal Builder(Hero cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// When result is shared, this swaps in a fresh Hero and copies the old one's fields into it
      /// through MergeFrom(Hero). The flag must be cleared before that call: MergeFrom calls
      /// PrepareBuilder again, and a still-true flag would recurse. It returns the now-private
      /// instance.
      /// </summary>
      private Hero PrepareBuilder() {
        if (resultIsReadOnly) {
          Hero original = result;
          result = new Hero();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Hero MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default. The discarded instance is not
      /// touched, so messages already built from it stay intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied into a new builder, so the
      /// two builders never mutate the same Hero.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Hero DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Hero.DefaultInstance; }
      }

      /// <summary>
      /// Returns result without checking IsInitialized. It marks the result shared and freezes it,
      /// so later builder edits copy it first and the returned message never changes.
      /// </summary>
      public override Hero BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A Hero is routed to the typed merge. Any other message type is passed to the base class's
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Hero) {
          return MergeFrom((Hero) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      /// <summary>
      /// Merges field by field. Scalars that other has set overwrite this builder's values, and
      /// skillLevel elements are appended. For example, [1] merged with [2, 3] becomes [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(Hero other) {
        // Merging the default instance would change nothing, so the method returns early by
        // reference comparison, before PrepareBuilder can copy a shared result.
        if (other == global::com.zenvovex.px.protocol.protobuf.Hero.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        if (other.skillLevel_.Count != 0) {
          result.skillLevel_.Add(other.skillLevel_);
        }
        // Present sub-messages are combined with MergeWeapon and its siblings instead of being
        // replaced, so fields already set on the existing Equip survive unless other overrides
        // them.
        if (other.HasWeapon) {
          MergeWeapon(other.Weapon);
        }
        if (other.HasTop) {
          MergeTop(other.Top);
        }
        if (other.HasBottom) {
          MergeBottom(other.Bottom);
        }
        if (other.HasJewelry) {
          MergeJewelry(other.Jewelry);
        }
        if (other.HasHwLevel) {
          HwLevel = other.HwLevel;
        }
        if (other.HasHwExp) {
          HwExp = other.HwExp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more. Each known tag fills its field. Tags that
      /// match no case are handed to ParseUnknownField. An end-group tag returns early, leaving the
      /// rest of the input for the enclosing reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input identifies fields by name. The
          // name is mapped to its wire tag through the two parallel arrays. Unknown names are
          // handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid wire tag, so reaching this case (a zero tag with no usable
            // name) makes the input invalid.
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
            // ReadInt32 stores into the private field by ref, and its return value becomes the
            // presence flag. A repeated occurrence of the same field overwrites the earlier value.
            case 8: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 24: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 32: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            // Field 5 arrives either as individual varints (tag 40 = 5<<3|0) or as one
            // length-delimited packed block (tag 42 = 5<<3|2). Both forms append to the same list.
            case 42:
            case 40: {
              input.ReadInt32Array(tag, field_name, result.skillLevel_);
              break;
            }
            // An existing weapon is first loaded into a sub-builder, and the incoming bytes are
            // merged over it. This way a repeated occurrence of field 6 combines with the earlier
            // one instead of replacing it. Cases 58, 66 and 74 do the same for top, bottom and
            // jewelry.
            case 50: {
              global::com.zenvovex.px.protocol.protobuf.Equip.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder();
              if (result.hasWeapon) {
                subBuilder.MergeFrom(Weapon);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Weapon = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::com.zenvovex.px.protocol.protobuf.Equip.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder();
              if (result.hasTop) {
                subBuilder.MergeFrom(Top);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Top = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.zenvovex.px.protocol.protobuf.Equip.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder();
              if (result.hasBottom) {
                subBuilder.MergeFrom(Bottom);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Bottom = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::com.zenvovex.px.protocol.protobuf.Equip.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder();
              if (result.hasJewelry) {
                subBuilder.MergeFrom(Jewelry);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Jewelry = subBuilder.BuildPartial();
              break;
            }
            case 80: {
              result.hasHwLevel = input.ReadInt32(ref result.hwLevel_);
              break;
            }
            case 88: {
              result.hasHwExp = input.ReadInt32(ref result.hwExp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder before writing, so the write never reaches a shared or
      /// already built Hero. Each setter returns this for chaining.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      /// <summary>
      /// Resets the backing value to 0 as well as the flag, so the Level getter reads 0 again after
      /// clearing.
      /// </summary>
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
      public bool HasQuality {
        get { return result.hasQuality; }
      }
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      public Builder ClearQuality() {
        PrepareBuilder();
        result.hasQuality = false;
        result.quality_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the message's read-only view, this returns the builder's own mutable list after
      /// ensuring a private copy. Edits made through it change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> SkillLevelList {
        get { return PrepareBuilder().skillLevel_; }
      }
      public int SkillLevelCount {
        get { return result.SkillLevelCount; }
      }
      public int GetSkillLevel(int index) {
        return result.GetSkillLevel(index);
      }
      /// <summary>
      /// The index must already exist in the list. This replaces an element in place, while
      /// AddSkillLevel and AddRangeSkillLevel append.
      /// </summary>
      public Builder SetSkillLevel(int index, int value) {
        PrepareBuilder();
        result.skillLevel_[index] = value;
        return this;
      }
      public Builder AddSkillLevel(int value) {
        PrepareBuilder();
        result.skillLevel_.Add(value);
        return this;
      }
      public Builder AddRangeSkillLevel(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.skillLevel_.Add(values);
        return this;
      }
      public Builder ClearSkillLevel() {
        PrepareBuilder();
        result.skillLevel_.Clear();
        return this;
      }
      
      public bool HasWeapon {
       get { return result.hasWeapon; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Equip Weapon {
        get { return result.Weapon; }
        set { SetWeapon(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder unchanged.
      /// Clearing must go through ClearWeapon.
      /// </summary>
      public Builder SetWeapon(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWeapon = true;
        result.weapon_ = value;
        return this;
      }
      /// <summary>
      /// Build is called on the given sub-builder at this moment, so later edits to that builder do
      /// not affect this weapon.
      /// </summary>
      public Builder SetWeapon(global::com.zenvovex.px.protocol.protobuf.Equip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWeapon = true;
        result.weapon_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines the incoming Equip with the current one. When no weapon is present, or the
      /// current one is the default instance, the incoming value is stored directly without
      /// copying.
      /// </summary>
      public Builder MergeWeapon(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path creates a new Equip from the existing value plus the incoming one. The
        // Equip previously held is not modified.
        if (result.hasWeapon &&
            result.weapon_ != global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance) {
            result.weapon_ = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder(result.weapon_).MergeFrom(value).BuildPartial();
        } else {
          result.weapon_ = value;
        }
        result.hasWeapon = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null rather than to the default instance. The Weapon getter still
      /// returns Equip.DefaultInstance afterwards.
      /// </summary>
      public Builder ClearWeapon() {
        PrepareBuilder();
        result.hasWeapon = false;
        result.weapon_ = null;
        return this;
      }
      
      public bool HasTop {
       get { return result.hasTop; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Equip Top {
        get { return result.Top; }
        set { SetTop(value); }
      }
      public Builder SetTop(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTop = true;
        result.top_ = value;
        return this;
      }
      public Builder SetTop(global::com.zenvovex.px.protocol.protobuf.Equip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTop = true;
        result.top_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTop(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTop &&
            result.top_ != global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance) {
            result.top_ = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder(result.top_).MergeFrom(value).BuildPartial();
        } else {
          result.top_ = value;
        }
        result.hasTop = true;
        return this;
      }
      public Builder ClearTop() {
        PrepareBuilder();
        result.hasTop = false;
        result.top_ = null;
        return this;
      }
      
      public bool HasBottom {
       get { return result.hasBottom; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Equip Bottom {
        get { return result.Bottom; }
        set { SetBottom(value); }
      }
      public Builder SetBottom(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBottom = true;
        result.bottom_ = value;
        return this;
      }
      public Builder SetBottom(global::com.zenvovex.px.protocol.protobuf.Equip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBottom = true;
        result.bottom_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBottom(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBottom &&
            result.bottom_ != global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance) {
            result.bottom_ = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder(result.bottom_).MergeFrom(value).BuildPartial();
        } else {
          result.bottom_ = value;
        }
        result.hasBottom = true;
        return this;
      }
      public Builder ClearBottom() {
        PrepareBuilder();
        result.hasBottom = false;
        result.bottom_ = null;
        return this;
      }
      
      public bool HasJewelry {
       get { return result.hasJewelry; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Equip Jewelry {
        get { return result.Jewelry; }
        set { SetJewelry(value); }
      }
      public Builder SetJewelry(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJewelry = true;
        result.jewelry_ = value;
        return this;
      }
      public Builder SetJewelry(global::com.zenvovex.px.protocol.protobuf.Equip.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJewelry = true;
        result.jewelry_ = builderForValue.Build();
        return this;
      }
      public Builder MergeJewelry(global::com.zenvovex.px.protocol.protobuf.Equip value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasJewelry &&
            result.jewelry_ != global::com.zenvovex.px.protocol.protobuf.Equip.DefaultInstance) {
            result.jewelry_ = global::com.zenvovex.px.protocol.protobuf.Equip.CreateBuilder(result.jewelry_).MergeFrom(value).BuildPartial();
        } else {
          result.jewelry_ = value;
        }
        result.hasJewelry = true;
        return this;
      }
      public Builder ClearJewelry() {
        PrepareBuilder();
        result.hasJewelry = false;
        result.jewelry_ = null;
        return this;
      }
      
      public bool HasHwLevel {
        get { return result.hasHwLevel; }
      }
      public int HwLevel {
        get { return result.HwLevel; }
        set { SetHwLevel(value); }
      }
      public Builder SetHwLevel(int value) {
        PrepareBuilder();
        result.hasHwLevel = true;
        result.hwLevel_ = value;
        return this;
      }
      public Builder ClearHwLevel() {
        PrepareBuilder();
        result.hasHwLevel = false;
        result.hwLevel_ = 0;
        return this;
      }
      
      public bool HasHwExp {
        get { return result.hasHwExp; }
      }
      public int HwExp {
        get { return result.HwExp; }
        set { SetHwExp(value); }
      }
      public Builder SetHwExp(int value) {
        PrepareBuilder();
        result.hasHwExp = true;
        result.hwExp_ = value;
        return this;
      }
      public Builder ClearHwExp() {
        PrepareBuilder();
        result.hasHwExp = false;
        result.hwExp_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBCharacter.Descriptor forces that type's static initialization to run before Hero
    /// is first used. The comparison result is discarded, so the line matters only through that
    /// side effect.
    /// </summary>
    static Hero() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBCharacter.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
