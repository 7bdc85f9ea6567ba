/*
 * Defines a protocol-buffer message with four required values, an int position, a string name, an
 * int win value and a nested HeroSummary, plus a mutable Builder that creates and edits instances.
 * Each value is paired with a has-flag, and writing, size computation, hashing, equality and
 * printing all check those flags so that unset fields are skipped. Instances come from a Builder:
 * set or merge values, including from a coded input stream, then call BuildPartial or Build. The
 * static ParseFrom overloads run that same sequence. The Builder shares a message until the first
 * change and then copies it, so a message it has already returned is not altered.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TroopMember : pb::GeneratedMessageLite<TroopMember, TroopMember.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Builders start from it and compare
    /// against it by reference, and they copy it before making any change.
    /// </summary>
    private static readonly TroopMember defaultInstance = new TroopMember().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, which the binary search in the Builder's stream
    /// MergeFrom relies on; a name placed out of order would make lookups miss.
    /// </summary>
    private static readonly string[] _troopMemberFieldNames = new string[] { "hero", "name", "position", "win" };
    /// <summary>
    /// Wire tags parallel to the sorted names, each being the field number shifted left three bits
    /// plus the wire type: hero 4&lt;&lt;3|2 = 34, name 2&lt;&lt;3|2 = 18, position 1&lt;&lt;3|0 =
    /// 8, win 3&lt;&lt;3|0 = 24.
    /// </summary>
    private static readonly uint[] _troopMemberFieldTags = new uint[] { 34, 18, 8, 24 };
    
    /// <summary>
    /// Each field pairs a has-flag with its storage. The flag, not the stored value, decides
    /// presence, so an explicitly set 0 is distinct from an unset field.
    /// </summary>
    public const int PositionFieldNumber = 1;
    private bool hasPosition;
    private int position_;
    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as an empty string so Name never returns null, even when unset.
    /// </summary>
    private string name_ = "";
    public const int WinFieldNumber = 3;
    private bool hasWin;
    private int win_;
    public const int HeroFieldNumber = 4;
    private bool hasHero;
    /// <summary>
    /// Stays null until a hero is set; the Hero getter then substitutes
    /// HeroSummary.DefaultInstance.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.HeroSummary hero_;
    
    private TroopMember() { }
    
    public static TroopMember DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TroopMember DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TroopMember ThisMessage {
      get { return this; }
    }
    
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasWin {
      get { return hasWin; }
    }
    public int Win {
      get { return win_; }
    }
    
    public bool HasHero {
      get { return hasHero; }
    }
    public global::com.zenvovex.px.protocol.protobuf.HeroSummary Hero {
      get { return hero_ ?? global::com.zenvovex.px.protocol.protobuf.HeroSummary.DefaultInstance; }
    }
    
    /// <summary>
    /// True only when all four fields are set and the nested hero is itself initialized. A message
    /// parsed without the win field, for example, fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPosition) return false;
        if (!hasName) return false;
        if (!hasWin) return false;
        if (!hasHero) return false;
        if (!Hero.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in field-number order 1 to 4 and skips any whose has-flag is false. The name
    /// arguments index the sorted name array, so position uses index 2 and hero uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _troopMemberFieldNames;
      if (hasPosition) {
        output.WriteInt32(1, field_names[2], Position);
      }
      if (hasName) {
        output.WriteString(2, field_names[1], Name);
      }
      if (hasWin) {
        output.WriteInt32(3, field_names[3], Win);
      }
      if (hasHero) {
        output.WriteMessage(4, field_names[0], Hero);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is zero or more.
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
    /// Sums the encoded size of each present field and caches the total. For position 1, name "ab",
    /// win 0 and no hero: 2 bytes for position (tag plus one-byte value), 4 for name (tag, length,
    /// two characters) and 2 for win, giving 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Win);
      }
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Hero);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so unset fields do
    /// not change the result and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every has-flag matches and each present field compares equal;
    /// stored values behind unset flags are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TroopMember other = obj as TroopMember;
      if (other == null) return false;
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("position", hasPosition, position_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("hero", hasHero, hero_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the given
    /// input into it and returns BuildParsed's result.
    /// </summary>
    public static TroopMember ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopMember ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopMember ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TroopMember ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TroopMember ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopMember ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopMember ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TroopMember ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TroopMember ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TroopMember ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag rather than on the message.
    /// </summary>
    private TroopMember MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TroopMember prototype) {
      return new Builder(prototype);
    }
    #endregion
    /// <summary>
    /// Reading PBTroop.Descriptor makes PBTroop's static initializer run before this type is used;
    /// the comparison result itself is discarded.
    /// </summary>
    static TroopMember() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBTroop.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TroopMember, Builder> {
      private bool resultIsReadOnly;
      private TroopMember result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = global::com.zenvovex.px.protocol.protobuf.TroopMember.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TroopMember cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write step. On the first change after construction, Clear or BuildPartial, it
      /// replaces the shared result with a new message and merges the old values into it, which
      /// leaves the earlier instance untouched.
      /// </summary>
      private TroopMember PrepareBuilder() {
        if (resultIsReadOnly) {
          TroopMember original = result;
          result = new TroopMember();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TroopMember MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing each field; the next
      /// change then allocates a fresh message.
      /// </summary>
      public override Builder Clear() {
        result = global::com.zenvovex.px.protocol.protobuf.TroopMember.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied by merging,
      /// so later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TroopMember DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.TroopMember.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it read-only, so a later change on this builder
      /// copies it first instead of altering the returned message. It does not check IsInitialized.
      /// </summary>
      public override TroopMember BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TroopMember) {
          return MergeFrom((TroopMember) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TroopMember other) {
        // Merging the default instance is skipped by reference comparison, because it has no
        // fields set.
        if (other == global::com.zenvovex.px.protocol.protobuf.TroopMember.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPosition) {
          Position = other.Position;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasHero) {
          // A hero that is already present is merged field by field rather than replaced.
          MergeHero(other.Hero);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, and writes straight into
      /// result's fields after PrepareBuilder has made result private. A scalar field repeated in
      /// the input overwrites the earlier value, while repeated hero entries are merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 paired with a field name comes from name-keyed input. The name is mapped to
          // its wire tag through the sorted arrays, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_troopMemberFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _troopMemberFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 without a name is not valid in the protobuf encoding, so parsing stops
              // with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group; any other
              // unrecognized tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasPosition = input.ReadInt32(ref result.position_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasWin = input.ReadInt32(ref result.win_);
              break;
            }
            case 34: {
              // Starts from any hero already read, so a second hero entry in the same input merges
              // into the first.
              global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.HeroSummary.CreateBuilder();
              if (result.hasHero) {
                subBuilder.MergeFrom(Hero);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Hero = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        // Restores the empty-string default so that Name stays non-null after clearing.
        result.name_ = "";
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public int Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(int value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = 0;
        return this;
      }
      
      public bool HasHero {
        get { return result.hasHero; }
      }
      public global::com.zenvovex.px.protocol.protobuf.HeroSummary Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      public Builder SetHero(global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      public Builder SetHero(global::com.zenvovex.px.protocol.protobuf.HeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default hero is already present, the two are merged field by field through a
      /// HeroSummary builder; otherwise value is stored as given. In both cases the has-flag ends
      /// up true.
      /// </summary>
      public Builder MergeHero(global::com.zenvovex.px.protocol.protobuf.HeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHero &&
            result.hero_ != global::com.zenvovex.px.protocol.protobuf.HeroSummary.DefaultInstance) {
          result.hero_ = global::com.zenvovex.px.protocol.protobuf.HeroSummary.CreateBuilder(result.hero_).MergeFrom(value).BuildPartial();
        } else {
          result.hero_ = value;
        }
        result.hasHero = true;
        return this;
      }
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        // After this, reading Hero returns HeroSummary.DefaultInstance rather than null.
        result.hero_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
