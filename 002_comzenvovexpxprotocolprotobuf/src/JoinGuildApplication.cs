/*
 * Defines a seven-field protocol buffer message (applyId, name, head, level, rating, time, vip),
 * with an immutable message class and a mutable nested Builder. Parsing runs through the Builder:
 * a static ParseFrom creates a Builder, which reads tags from the stream into its private result
 * and then hands that result back as the message. The Builder shares its result with a prototype
 * or the default instance until the first change, then copies it before writing. Each field pairs
 * a value with a has-flag, and equality, hashing, size and output all look only at fields whose
 * flag is set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class JoinGuildApplication : pb::GeneratedMessageLite<JoinGuildApplication, JoinGuildApplication.Builder> {
    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder.
    /// </summary>
    private JoinGuildApplication() { }

    /// <summary>
    /// Field numbers on the wire; each one shifted left by three, plus the wire type, gives the tag
    /// that the parse switch matches.
    /// </summary>
    public const int ApplyIdFieldNumber = 1;
    public const int NameFieldNumber = 2;
    public const int HeadFieldNumber = 3;
    public const int LevelFieldNumber = 4;
    public const int RatingFieldNumber = 5;
    public const int TimeFieldNumber = 6;
    public const int VipFieldNumber = 7;
    /// <summary>
    /// Shared empty message; a new Builder starts from it, and MergeFrom treats it as a no-op by
    /// reference.
    /// </summary>
    private static readonly JoinGuildApplication defaultInstance = new JoinGuildApplication().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order for the BinarySearch in MergeFrom, which is why "name"
    /// sits at index 3 and WriteTo indexes it that way.
    /// </summary>
    private static readonly string[] _joinGuildApplicationFieldNames = new string[] { "applyId", "head", "level", "name", "rating", "time", "vip" };
    /// <summary>
    /// Parallel to the names array, position for position: "head" at index 1 maps to tag 24, which
    /// is field 3 with varint wire type 0, and "name" maps to 18, which is field 2 with
    /// length-delimited type 2.
    /// </summary>
    private static readonly uint[] _joinGuildApplicationFieldTags = new uint[] { 8, 24, 32, 18, 40, 48, 56 };
    public static JoinGuildApplication DefaultInstance {
      get { return defaultInstance; }
    }

    public override JoinGuildApplication DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override JoinGuildApplication ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The has-flag, not the value, records presence, so a field explicitly set to 0 still counts
    /// as present.
    /// </summary>
    private bool hasApplyId;
    private int applyId_ = 0;
    public bool HasApplyId {
      get { return hasApplyId; }
    }
    public int ApplyId {
      get { return applyId_; }
    }
    private bool hasName;
    /// <summary>
    /// Defaults to an empty string rather than null; SetName rejects null, so this field is never
    /// null.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    private bool hasHead;
    private int head_ = 0;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    private bool hasRating;
    private int rating_ = 0;
    public bool HasRating {
      get { return hasRating; }
    }
    public int Rating {
      get { return rating_; }
    }
    private bool hasTime;
    private int time_ = 0;
    public bool HasTime {
      get { return hasTime; }
    }
    public int Time {
      get { return time_; }
    }
    private bool hasVip;
    private int vip_ = 0;
    public bool HasVip {
      get { return hasVip; }
    }
    public int Vip {
      get { return vip_; }
    }

    /// <summary>
    /// All seven fields are required, so a message missing any one of them, even one set to its
    /// default, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasApplyId) return false;
        if (!hasName) return false;
        if (!hasHead) return false;
        if (!hasLevel) return false;
        if (!hasRating) return false;
        if (!hasTime) return false;
        if (!hasVip) return false;
        return true;
      }
    }
    /// <summary>
    /// Writes the present fields in field-number order; absent fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the returned value is discarded
      // here.
      CalcSerializedSize();
      // Indexes follow the alphabetical name array, not the field numbers.
      string[] field_names = _joinGuildApplicationFieldNames;
      if (hasApplyId) {
        output.WriteInt32(1, field_names[0], ApplyId);
      }
      if (hasName) {
        output.WriteString(2, field_names[3], Name);
      }
      if (hasHead) {
        output.WriteInt32(3, field_names[1], Head);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[2], Level);
      }
      if (hasRating) {
        output.WriteInt32(5, field_names[4], Rating);
      }
      if (hasTime) {
        output.WriteInt32(6, field_names[5], Time);
      }
      if (hasVip) {
        output.WriteInt32(7, field_names[6], Vip);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is zero or more.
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
    /// Sums tag plus payload for each present field and caches the total. Example: applyId = 5
    /// alone gives 1 tag byte plus 1 varint byte, so 2; adding name "ab" adds 1 tag byte, 1 length
    /// byte and 2 bytes, so 6 in all. A negative int32 is sign-extended and takes 10 payload bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasApplyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ApplyId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Head);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasRating) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Rating);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Time);
      }
      if (hasVip) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Vip);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields leave the hash
    /// unchanged, and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasApplyId) hash ^= applyId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasRating) hash ^= rating_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasVip) hash ^= vip_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when every field's presence matches and, where a field is
    /// present, its value matches too; a field absent on both sides is ignored even if its stored
    /// value differs.
    /// </summary>
    public override bool Equals(object obj) {
      JoinGuildApplication other = obj as JoinGuildApplication;
      if (other == null) return false;
      if (hasApplyId != other.hasApplyId || (hasApplyId && !applyId_.Equals(other.applyId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasRating != other.hasRating || (hasRating && !rating_.Equals(other.rating_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasVip != other.hasVip || (hasVip && !vip_.Equals(other.vip_))) return false;
      return true;
    }

    /// <summary>
    /// Each PrintField call gets the has-flag along with the value, so presence is decided there.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("applyId", hasApplyId, applyId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("vip", hasVip, vip_, writer);
    }
    /// <summary>
    /// Every ParseFrom overload merges into a fresh Builder and then finishes with BuildParsed
    /// instead of BuildPartial.
    /// </summary>
    public static JoinGuildApplication ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on a single stream.
    /// </summary>
    public static JoinGuildApplication ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static JoinGuildApplication ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static JoinGuildApplication ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's flag, not
    /// by the message.
    /// </summary>
    private JoinGuildApplication MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so calling ToBuilder copies
    /// nothing up front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(JoinGuildApplication prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<JoinGuildApplication, Builder> {
      /// <summary>
      /// True while result may be shared with a prototype, the default instance or a message
      /// already returned by BuildPartial, and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private JoinGuildApplication result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default instance; no allocation happens until a field is changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom, which is why the flag is set: the first setter call copies it instead of
      /// changing it.
      /// </summary>
      internal Builder(JoinGuildApplication cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called before every change: it swaps the shared result for a fresh
      /// instance and merges the old values into it.
      /// </summary>
      private JoinGuildApplication PrepareBuilder() {
        if (resultIsReadOnly) {
          JoinGuildApplication original = result;
          result = new JoinGuildApplication();
          // The flag must be cleared before the merge, because MergeFrom and the setters call
          // PrepareBuilder again, and with the flag still set they would copy once more instead of
          // writing into the new instance.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override JoinGuildApplication MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the default instance instead of clearing each field.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone, while a private one is copied through
      /// MergeFrom so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override JoinGuildApplication DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking required fields and marks it read-only, so later setter
      /// calls on this Builder copy first and leave the returned message unchanged; a second call
      /// without changes returns the same instance.
      /// </summary>
      public override JoinGuildApplication BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is JoinGuildApplication) {
          return MergeFrom((JoinGuildApplication) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite this builder; absent ones keep their current
      /// values, so merging {level=3} into {level=1, vip=2} gives {level=3, vip=2}.
      /// </summary>
      public override Builder MergeFrom(JoinGuildApplication other) {
        // A reference check, so a separate empty instance still runs through the merge, which
        // changes nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.JoinGuildApplication.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasApplyId) {
          ApplyId = other.ApplyId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasRating) {
          Rating = other.Rating;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasVip) {
          Vip = other.Vip;
        }
        return this;
      }

      /// <summary>
      /// Uses the empty registry, so no extensions are recognized.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports none left; if a field number repeats, the later value
      /// overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from name-keyed input; the name is turned back into its
          // wire tag, and unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_joinGuildApplicationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _joinGuildApplicationFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Each known case stores the value straight into result and sets its has-flag from the
          // read call's return value.
          switch (tag) {
            case 0: {
              // Tag 0 without a matched name cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Known field numbers with an unexpected wire type also arrive here, since the cases
              // match whole tags.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint.
              result.hasApplyId = input.ReadInt32(ref result.applyId_);
              break;
            }
            case 18: {
              // Tag 18 is field 2, length-delimited, read as a string.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasHead = input.ReadInt32(ref result.head_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasRating = input.ReadInt32(ref result.rating_);
              break;
            }
            case 48: {
              result.hasTime = input.ReadInt32(ref result.time_);
              break;
            }
            case 56: {
              result.hasVip = input.ReadInt32(ref result.vip_);
              break;
            }
          }
        }

        return this;
      }
      

      public bool HasApplyId {
      get { return result.hasApplyId; }
      }
      public int ApplyId {
        get { return result.ApplyId; }
        set { SetApplyId(value); }
      }
      /// <summary>
      /// Every setter copies a shared result first, then sets the flag and value, and returns the
      /// builder so calls can be chained.
      /// </summary>
      public Builder SetApplyId(int value) {
        PrepareBuilder();
        result.hasApplyId = true;
        result.applyId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing removes presence as well as resetting the value, so IsInitialized becomes false
      /// until the field is set again.
      /// </summary>
      public Builder ClearApplyId() {
        PrepareBuilder();
        result.hasApplyId = false;
        result.applyId_ = 0;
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
        // Checks for null before PrepareBuilder, so a rejected call leaves the builder unchanged
        // and does not copy the result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasHead {
      get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasLevel {
      get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasRating {
      get { return result.hasRating; }
      }
      public int Rating {
        get { return result.Rating; }
        set { SetRating(value); }
      }
      public Builder SetRating(int value) {
        PrepareBuilder();
        result.hasRating = true;
        result.rating_ = value;
        return this;
      }
      public Builder ClearRating() {
        PrepareBuilder();
        result.hasRating = false;
        result.rating_ = 0;
        return this;
      }
      
      public bool HasTime {
      get { return result.hasTime; }
      }
      public int Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(int value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0;
        return this;
      }
      
      public bool HasVip {
      get { return result.hasVip; }
      }
      public int Vip {
        get { return result.Vip; }
        set { SetVip(value); }
      }
      public Builder SetVip(int value) {
        PrepareBuilder();
        result.hasVip = true;
        result.vip_ = value;
        return this;
      }
      public Builder ClearVip() {
        PrepareBuilder();
        result.hasVip = false;
        result.vip_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PBGuild.Descriptor runs that type's static initialization before this class is first
    /// used; the comparison's result is discarded.
    /// </summary>
    static JoinGuildApplication() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }

  #endregion
  
}
