/*
 * Defines a protocol-buffer message that holds three things: a repeated list of 32-bit hero
 * integers, an optional star value, and a date value that must be set before the message counts as
 * initialized. It also defines the mutable Builder for that message. A Builder fills in fields one
 * by one, or merges them from another message or a coded input stream. BuildPartial or the static
 * ParseFrom helpers then freeze the result. A Builder shares a read-only instance until its first
 * change, then copies it into a private writable one. Serialization caches the encoded size and
 * writes fields 1, 2 and 3 in that order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChallengeBossReq : pb::GeneratedMessageLite<ChallengeBossReq, ChallengeBossReq.Builder> {

    /// <summary>
    /// Msg is an extension on Message, and MsgFieldNumber gives it field number 320.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ChallengeBossReq> Msg; 
    public const int MsgFieldNumber = 320;
    public const int HerosFieldNumber = 1;
    public const int StarFieldNumber = 2;
    public const int DateFieldNumber = 3;
    private static readonly ChallengeBossReq defaultInstance = new ChallengeBossReq().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because MergeFrom finds them with
    /// Array.BinarySearch. The tag at the same index is the field number times eight plus wire type
    /// 0, so date (3) maps to 24, heros (1) to 8 and star (2) to 16.
    /// </summary>
    private static readonly string[] _challengeBossReqFieldNames = new string[] { "date", "heros", "star" };
    private static readonly uint[] _challengeBossReqFieldTags = new uint[] { 24, 8, 16 };
    static ChallengeBossReq() {
      // Reading PBMessage.Descriptor runs the static initialization of PBMessage before this type
      // is first used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// The has-flags separate a field set to 0 from an unset field, and Equals, GetHashCode,
    /// WriteTo and MergeFrom all check them.
    /// </summary>
    private bool hasStar;
    private int star_ = 0;
    private bool hasDate;
    private int date_ = 0;
    private pbc::PopsicleList<int> heros_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// A value of -1 means the size has not been computed yet. CalcSerializedSize stores its result
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private ChallengeBossReq() {}
    
    public static ChallengeBossReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChallengeBossReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ChallengeBossReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<int> HerosList {
      // Wraps the list read-only, so callers cannot change the message's heros through this view.
      get { return pbc::Lists.AsReadOnly(heros_); }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public int GetHeros(int index) {
      return heros_[index];
    }
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public override bool IsInitialized {
      get {
        // Only date is required. A message with no heros and no star still counts as initialized.
        if (!hasDate) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _challengeBossReqFieldNames;
      if (heros_.Count > 0) {
        // Because field_names is sorted, index 1 is heros, 2 is star and 0 is date. The size count
        // below charges one tag byte per hero, so each hero is counted as its own tagged value.
        output.WriteInt32Array(1, field_names[1], heros_);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[2], Star);
      }
      if (hasDate) {
        output.WriteInt32(3, field_names[0], Date);
      }
    }
    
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
        // Worked example: heros {5, 300} gives 1 + 2 = 3 varint bytes, plus 2 tag bytes, for 5 in
        // all.
        foreach (int element in HerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // The tag 8 fits in a single varint byte, so each element adds exactly one byte.
        size += 1 * heros_.Count;
      }
      if (hasStar) {
        // ComputeInt32Size includes the tag byte. A star of 2 costs 2 bytes, while a negative star
        // is a ten-byte varint and costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      if (hasDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Date);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order and makes equal pairs cancel. Heros {1, 2} and {2, 1} hash the same, and
      // so do {3, 3} and an empty list.
      foreach(int i in heros_)
        hash ^= i.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ChallengeBossReq other = obj as ChallengeBossReq;
      if (other == null) return false;
      // Unlike GetHashCode, this comparison requires the same length and the same order of heros.
      if (heros_.Count != other.heros_.Count) return false;
      for (int ix = 0; ix < heros_.Count; ix++)
        if (!heros_[ix].Equals(other.heros_[ix])) return false;
      // A star is compared only when both sides have it set, so two unset stars are equal whatever
      // their stored values.
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("date", hasDate, date_, writer);
    }
    #region MessageLite Methods
    public static ChallengeBossReq ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges into a fresh builder and finishes with BuildParsed, which
      // freezes the message the same way BuildPartial does.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ChallengeBossReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ChallengeBossReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ChallengeBossReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ChallengeBossReq MakeReadOnly() {
      // Freezes the hero list so the instance can be shared. Builders must copy it before changing
      // anything.
      heros_.MakeReadOnly();
      return this;
    }
    #endregion
    
    #region Builder
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ChallengeBossReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ChallengeBossReq, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// While resultIsReadOnly is true, result may be the shared default instance, a prototype, or
      /// a message already handed out by BuildPartial, and must not be written to.
      /// </summary>
      private ChallengeBossReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = ChallengeBossReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ChallengeBossReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      private ChallengeBossReq PrepareBuilder() {
        // Copy-on-write: the first change copies the read-only instance into a new writable one by
        // merging it. Every setter calls this before touching result.
        if (resultIsReadOnly) {
          ChallengeBossReq original = result;
          result = new ChallengeBossReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ChallengeBossReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = ChallengeBossReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared as it is. A writable one is merged into a fresh builder
        // so the two builders do not change each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ChallengeBossReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ChallengeBossReq.DefaultInstance; }
      }
      
      public override ChallengeBossReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only again means later changes to this builder copy it first, so
        // the returned message stays unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ChallengeBossReq) {
          return MergeFrom((ChallengeBossReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ChallengeBossReq other) {
        // This is a reference check, so merging the default instance costs nothing and does not
        // force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.ChallengeBossReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          // Heros are appended, while set scalars overwrite. For example, merging heros {2, 3}
          // into {1} gives {1, 2, 3}.
          result.heros_.Add(other.heros_);
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasDate) {
          Date = other.Date;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input identifies fields by name. The
          // name is turned into its numeric tag, and an unknown name is handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_challengeBossReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _challengeBossReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot name any field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and parsing
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8:
            // Tag 10 is field 1 with wire type 2, the packed form. ReadInt32Array accepts both
            // that and the single-value tag 8.
            case 10: {
              input.ReadInt32Array(tag, field_name, result.heros_);
              break;
            }
            case 16: {
              // ReadInt32 writes directly into the field, and its return value becomes the
              // has-flag.
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 24: {
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public pbc::IPopsicleList<int> HerosList {
        // Calls PrepareBuilder first, so edits made through the returned list go straight into the
        // builder's private copy.
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        // Only reads, so it uses result directly without forcing a copy.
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
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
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
        // The value is reset to 0 along with the flag, so a cleared star reads back as 0, as on
        // the default instance.
        result.star_ = 0;
        return this;
      }
      
      public bool HasDate {
        get { return result.hasDate; }
      }
      public int Date {
        get { return result.Date; }
        set { SetDate(value); }
      }
      public Builder SetDate(int value) {
        PrepareBuilder();
        result.hasDate = true;
        result.date_ = value;
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.hasDate = false;
        // Clearing date leaves the builder uninitialized until SetDate is called again.
        result.date_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}
