/*
 * Holds one battle result (a win flag, star count, experience, hero experience, gold, hit points
 * and two lists of Article entries) and reads and writes it in protobuf wire format. A built
 * Checkout cannot change; every change goes through the nested Builder. The Builder shares a
 * Checkout until its first change, then copies it. Parsing runs from a static ParseFrom overload
 * into a fresh Builder's MergeFrom and ends in BuildParsed. Writing runs through WriteTo, which
 * first fills the cached size that CalcSerializedSize computes. The type can also be carried
 * inside a BattleEvent as extension field 103.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages

  /// <summary>
  /// Each scalar sits beside a has-flag, so an unset field differs from one set to zero or false,
  /// and both lists are frozen once the instance is built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Checkout : pb::ExtendableMessageLite<Checkout, Checkout.Builder> {
    /// <summary>
    /// On the wire a field's tag is its number shifted left three bits plus its wire type: Win (1,
    /// varint) becomes 8 and Rewards (6, length-delimited) becomes 50, the values Builder.MergeFrom
    /// switches on.
    /// </summary>
    public const int WinFieldNumber = 1;
    public const int StarFieldNumber = 2;
    public const int ExpFieldNumber = 3;
    public const int HeroExpFieldNumber = 4;
    public const int GoldFieldNumber = 5;
    public const int RewardsFieldNumber = 6;
    public const int ChargedChestFieldNumber = 7;
    public const int HpFieldNumber = 8;

    /// <summary>
    /// A has-flag is set by a setter or a successful read and cleared by the matching Clear method;
    /// WriteTo, the size calculation, Equals and GetHashCode skip a field whose flag is false.
    /// </summary>
    private bool hasWin;
    private bool win_;
    private bool hasStar;
    private int star_;
    private bool hasExp;
    private int exp_;
    private bool hasHeroExp;
    private int heroExp_;
    private bool hasGold;
    private int gold_;

    /// <summary>
    /// Starts empty and is frozen by MakeReadOnly; the Builder appends to it only while it holds
    /// its own unfrozen copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> rewards_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> chargedChest_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();
    private bool hasHp;
    private int hp_;
    /// <summary>
    /// -1 means the size is not yet computed; once CalcSerializedSize stores a total here, every
    /// later call returns it without recounting, which holds because a frozen message does not
    /// change.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// With a private constructor, instances outside this class come only from DefaultInstance, a
    /// parse or a Builder.
    /// </summary>
    private Checkout() { }

    /// <summary>
    /// Links Checkout into BattleEvent under EventFieldNumber; this class never assigns it, so it
    /// holds null until other code does.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, Checkout> Event;
    public const int EventFieldNumber = 103;

    #region Static Variables and Constructor
    /// <summary>
    /// Shared empty instance with every has-flag false and both lists frozen; new Builders start
    /// from it and MergeFrom returns early when given it.
    /// </summary>
    private static readonly Checkout defaultInstance = new Checkout().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them, and each tag sits at
    /// the same index in _checkoutFieldTags: "gold" at index 2 maps to 40, field 5 as a varint.
    /// </summary>
    private static readonly string[] _checkoutFieldNames = new string[] { "chargedChest", "exp", "gold", "heroExp", "hp", "rewards", "star", "win" };
    private static readonly uint[] _checkoutFieldTags = new uint[] { 58, 24, 40, 32, 64, 50, 16, 8 };

    static Checkout() {
      // Reading PBBattle.Descriptor runs that class's static initialization before Checkout is
      // first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
    #endregion
    
    public static Checkout DefaultInstance {
      get { return defaultInstance; }
    }

    public override Checkout DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Checkout ThisMessage {
      get { return this; }
    }

    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }

    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }

    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }

    public bool HasHeroExp {
      get { return hasHeroExp; }
    }
    public int HeroExp {
      get { return heroExp_; }
    }

    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
      get { return rewards_; }
    }
    public int RewardsCount {
      get { return rewards_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
      return rewards_[index];
    }
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> ChargedChestList {
      get { return chargedChest_; }
    }
    public int ChargedChestCount {
      get { return chargedChest_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Article GetChargedChest(int index) {
      return chargedChest_[index];
    }

    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
    }

    /// <summary>
    /// Only win, exp, heroExp and gold are required, so star and hp may be absent; every nested
    /// Article and the extensions must also report initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasWin) return false;
        if (!hasExp) return false;
        if (!hasHeroExp) return false;
        if (!hasGold) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ChargedChestList) {
          if (!element.IsInitialized) return false;
        }
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }

    /// <summary>
    /// Writes fields in field-number order, each only when set or non-empty, then the extensions.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is discarded; the call only fills memoizedSerializedSize before any bytes
      // go out.
      CalcSerializedSize();
      // Names are indexed in alphabetical order, not field order, so win uses index 7 and
      // chargedChest uses index 0.
      string[] field_names = _checkoutFieldNames;
        pb::ExtendableMessageLite<Checkout, Checkout.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);

      if (hasWin) {
        output.WriteBool(1, field_names[7], Win);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[6], Star);
      }
      if (hasExp) {
        output.WriteInt32(3, field_names[1], Exp);
      }
      if (hasHeroExp) {
        output.WriteInt32(4, field_names[3], HeroExp);
      }
      if (hasGold) {
        output.WriteInt32(5, field_names[2], Gold);
      }
      if (rewards_.Count > 0) {
        output.WriteMessageArray(6, field_names[5], rewards_);
      }
      if (chargedChest_.Count > 0) {
        output.WriteMessageArray(7, field_names[0], chargedChest_);
      }
      if (hasHp) {
        output.WriteInt32(8, field_names[4], Hp);
      }

      // The bound lies past the largest field number protobuf allows, so every extension present
      // is written after the regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }

      public override int SerializedSize
      {
          get
          {
        // A cached value is returned at once; only the first call pays for the walk over the
        // fields and lists.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums tag plus value bytes for each set field. For example, Win=true and Star=3 with nothing
    /// else set give ComputeBoolSize(1,true)=2 plus ComputeInt32Size(2,3)=2, a total of 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

    size = 0;
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Win);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Exp);
      }
      if (hasHeroExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, HeroExp);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Gold);
      }
      // Each entry adds its own tag, a length prefix and its body, so an empty list adds nothing.
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in RewardsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in ChargedChestList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Hp);
      }
      size += ExtensionsSerializedSize;
      // The total is stored so that SerializedSize and later WriteTo calls reuse it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash, XORs in each set scalar and every list element, then mixes in
    /// the base class hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasHeroExp) hash ^= heroExp_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in rewards_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in chargedChest_)
        hash ^= i.GetHashCode();
      if (hasHp) hash ^= hp_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }
      
    public override bool Equals(object obj) {
      Checkout other = obj as Checkout;
      if (other == null) return false;
      // The has-flags are compared before the values, so a field unset on one side and set to its
      // default on the other makes the messages unequal.
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;if (hasHeroExp != other.hasHeroExp || (hasHeroExp && !heroExp_.Equals(other.heroExp_))) return false;if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      // Lists must match in length and element by element in the same order; the same Articles in
      // a different order are unequal.
      if(rewards_.Count != other.rewards_.Count) return false;
      for(int ix=0;ix<rewards_.Count; ix++)
        if(!rewards_[ix].Equals(other.rewards_[ix])) return false;
      if(chargedChest_.Count != other.chargedChest_.Count) return false;
      for(int ix=0;ix<chargedChest_.Count; ix++)
        if(!chargedChest_[ix].Equals(other.chargedChest_[ix])) return false;
      if (hasHp != other.hasHp || (hasHp && !hp_.Equals(other.hp_))) return false;
      // The base class gets the last say after every field here has matched.
      if (!base.Equals(other)) return false;
      return true;
    }

    /// <summary>
    /// Prints fields in field-number order, passing each has-flag so that PrintField can tell set
    /// fields from unset ones, then hands the writer to the base class.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("win", hasWin, win_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("heroExp", hasHeroExp, heroExp_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("chargedChest", chargedChest_, writer);
      PrintField("hp", hasHp, hp_, writer);
      base.PrintTo(writer);
    }
      /// <summary>
      /// Each ParseFrom overload merges the input into a new Builder and finishes with BuildParsed;
      /// the overloads differ only in input source and extension registry.
      /// </summary>
      public static Checkout ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Checkout ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Checkout ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Checkout ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Checkout ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Checkout ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then exactly that many bytes, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static Checkout ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Checkout ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Checkout ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Checkout ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes both lists in place and returns the same instance, so a built message and its
    /// Builder cannot change it afterward.
    /// </summary>
    private Checkout MakeReadOnly() {
      rewards_.MakeReadOnly();
      chargedChest_.MakeReadOnly();

      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change, which copies it through
    /// PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(Checkout prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Wraps one Checkout in result; resultIsReadOnly tells whether that instance is shared or
    /// frozen and so must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::ExtendableBuilderLite<Checkout, Builder> {
      private bool resultIsReadOnly;
      private Checkout result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts on the shared empty instance, with no allocation until the first change.
      /// </summary>
      public Builder() {
        result = Checkout.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(Checkout cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step called by every mutator: when result is shared it is replaced by a new
      /// Checkout filled from the old one, so the original, such as DefaultInstance or an already
      /// built message, is never altered.
      /// </summary>
      private Checkout PrepareBuilder() {
        if (resultIsReadOnly) {
          Checkout original = result;
          result = new Checkout();
          resultIsReadOnly = false;
          // Re-enters PrepareBuilder through MergeFrom, but resultIsReadOnly is already false, so
          // no second copy is made.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base class reaches the message through this property, which also forces a private
      /// copy.
      /// </summary>
      protected override Checkout MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all fields by pointing back at the shared empty instance; no copy happens until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = Checkout.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. An owned one is copied into a fresh Builder, so the
      /// two Builders never write to the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override Checkout DefaultInstanceForType {
        get { return Checkout.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out result, then marks it read-only so that any later change on this
      /// Builder copies first and leaves the returned message untouched. Required fields are not
      /// checked here.
      /// </summary>
      public override Checkout BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Another Checkout goes to the typed overload; any other message type goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Checkout) {
          return MergeFrom((Checkout) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Checkout other) {
        // Merging the empty default instance changes nothing, so this early return also skips the
        // copy in PrepareBuilder.
        if (other == global::com.zenvovex.px.protocol.protobuf.Checkout.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalars in other overwrite this Builder's values, and unset ones leave them alone.
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasHeroExp) {
          HeroExp = other.HeroExp;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        // List entries are appended, not replaced: merging two rewards into a Builder that already
        // holds one leaves three.
        if (other.rewards_.Count != 0) {
          result.rewards_.Add(other.rewards_);
        }
        if (other.chargedChest_.Count != 0) {
          result.chargedChest_.Add(other.chargedChest_);
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        // Extensions merge last, after all regular fields.
        this.MergeExtensionFields(other);
        return this;
      }
  
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; known fields are stored
      /// straight into result, and anything else is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input keys fields by name: the name is mapped to its
          // wire tag through the sorted names, and an unknown name becomes an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_checkoutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _checkoutFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag left at this point has no name, which is not a legal protobuf tag, so
          // parsing stops with an exception.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; the loop returns
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool returns whether a value was read, so the has-flag is true only on
              // success.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 24: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 32: {
              result.hasHeroExp = input.ReadInt32(ref result.heroExp_);
              break;
            }
            case 40: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 50: {
              // Each occurrence of tag 50 appends to the list, so repeated entries accumulate in
              // the order read.
              input.ReadMessageArray(tag, field_name, result.rewards_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.chargedChest_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
              break;
            }
            case 64: {
              result.hasHp = input.ReadInt32(ref result.hp_);
              break;
            }
          }
        }


        return this;
      }

      
      /// <summary>
      /// Builder getters read result directly and do not call PrepareBuilder, so reading never
      /// forces a copy.
      /// </summary>
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      /// <summary>
      /// Each Set method copies a shared result first, then sets the flag and the value together.
      /// </summary>
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method resets the has-flag and puts the default back, so the field drops out of
      /// size, output and equality.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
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

      public bool HasHeroExp {
        get { return result.hasHeroExp; }
      }
      public int HeroExp {
        get { return result.HeroExp; }
        set { SetHeroExp(value); }
      }
      public Builder SetHeroExp(int value) {
        PrepareBuilder();
        result.hasHeroExp = true;
        result.heroExp_ = value;
        return this;
      }
      public Builder ClearHeroExp() {
        PrepareBuilder();
        result.hasHeroExp = false;
        result.heroExp_ = 0;
        return this;
      }

      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      /// <summary>
      /// Returns the live list after forcing a private copy, so the caller can edit it directly;
      /// even a read through this property copies a shared result.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> RewardsList {
        get { return PrepareBuilder().rewards_; }
      }
      public int RewardsCount {
        get { return result.RewardsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetRewards(int index) {
        return result.GetRewards(index);
      }
      /// <summary>
      /// Replaces an existing entry at index, so index must lie within the current list; use
      /// AddRewards to append.
      /// </summary>
      public Builder SetRewards(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rewards_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at once; later changes to it do not reach this list.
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
      /// Appends every element of values in order, after those already present.
      /// </summary>
      public Builder AddRangeRewards(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.rewards_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the Builder's own copy; a message built earlier keeps its entries.
      /// </summary>
      public Builder ClearRewards() {
        PrepareBuilder();
        result.rewards_.Clear();
        return this;
      }
      /// <summary>
      /// Like RewardsList, returns the live list and forces a private copy first.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> ChargedChestList {
        get { return PrepareBuilder().chargedChest_; }
      }
      public int ChargedChestCount {
        get { return result.ChargedChestCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetChargedChest(int index) {
        return result.GetChargedChest(index);
      }
      /// <summary>
      /// Replaces an existing chargedChest entry; the list does not grow.
      /// </summary>
      public Builder SetChargedChest(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chargedChest_[index] = value;
        return this;
      }
      public Builder SetChargedChest(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chargedChest_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Adds to the end of the list, after a null check on value.
      /// </summary>
      public Builder AddChargedChest(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chargedChest_.Add(value);
        return this;
      }
      public Builder AddChargedChest(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chargedChest_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all of values in order.
      /// </summary>
      public Builder AddRangeChargedChest(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.chargedChest_.Add(values);
        return this;
      }
      public Builder ClearChargedChest() {
        PrepareBuilder();
        result.chargedChest_.Clear();
        return this;
      }

      public bool HasHp {
        get { return result.hasHp; }
      }
      public int Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      /// <summary>
      /// hp is optional, so the message counts as initialized without it.
      /// </summary>
      public Builder SetHp(int value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      /// <summary>
      /// Clearing hp removes it from size, output and equality.
      /// </summary>
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0;
        return this;
      }
    }
  }
  
  
  #endregion
  
}

#endregion Designer generated code
