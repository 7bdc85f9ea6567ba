/*
 * Defines an immutable protocol buffer lite message with five required scalar fields: two bools
 * and three int32 values. A nested Builder produces it, and the Builder keeps the message it is
 * building in one shared instance, copied on write. Parsing runs CreateBuilder, then
 * Builder.MergeFrom over the input, then BuildParsed. Serializing runs WriteTo, which caches the
 * encoded size and writes each present field in field-number order. The Builder's resultIsReadOnly
 * flag is the only thing that keeps a built message from being changed, so any new setter must
 * call PrepareBuilder before it writes to result.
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
  public sealed class DrawCardData : pb::GeneratedMessageLite<DrawCardData, DrawCardData.Builder> {
    private DrawCardData() { }
    
    /// <summary>
    /// The shared empty message that new and cleared builders start from. Builder.MergeFrom
    /// compares against it by reference to skip merging.
    /// </summary>
    private static readonly DrawCardData defaultInstance = new DrawCardData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the stream parser looks names up with Array.BinarySearch.
    /// Adding a field means inserting its name in sorted position, and its tag at the same index in
    /// the tag array.
    /// </summary>
    private static readonly string[] _drawCardDataFieldNames = new string[] { "firstMultiDraw", "freeDraw", "goldCd", "goldFreeDrawTimes", "singleDrawCountdown" };
    /// <summary>
    /// Parallel to the name array: each entry is field number times 8 plus wire type 0 (varint).
    /// For example, goldCd is field 4, which gives 4*8 = 32.
    /// </summary>
    private static readonly uint[] _drawCardDataFieldTags = new uint[] { 24, 8, 32, 40, 16 };
    public static DrawCardData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DrawCardData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DrawCardData ThisMessage {
      get { return this; }
    }
    
    public const int FreeDrawFieldNumber = 1;
    /// <summary>
    /// Each field has a presence flag next to its value. Equals, GetHashCode, WriteTo and the size
    /// calculation look at the value only when the flag is set.
    /// </summary>
    private bool hasFreeDraw;
    private bool freeDraw_;
    public bool HasFreeDraw {
      get { return hasFreeDraw; }
    }
    public bool FreeDraw {
      get { return freeDraw_; }
    }
    
    public const int SingleDrawCountdownFieldNumber = 2;
    private bool hasSingleDrawCountdown;
    private int singleDrawCountdown_;
    public bool HasSingleDrawCountdown {
      get { return hasSingleDrawCountdown; }
    }
    public int SingleDrawCountdown {
      get { return singleDrawCountdown_; }
    }
    
    public const int FirstMultiDrawFieldNumber = 3;
    private bool hasFirstMultiDraw;
    private bool firstMultiDraw_;
    public bool HasFirstMultiDraw {
      get { return hasFirstMultiDraw; }
    }
    public bool FirstMultiDraw {
      get { return firstMultiDraw_; }
    }
    
    public const int GoldCdFieldNumber = 4;
    private bool hasGoldCd;
    private int goldCd_;
    public bool HasGoldCd {
      get { return hasGoldCd; }
    }
    public int GoldCd {
      get { return goldCd_; }
    }
    
    public const int GoldFreeDrawTimesFieldNumber = 5;
    private bool hasGoldFreeDrawTimes;
    private int goldFreeDrawTimes_;
    public bool HasGoldFreeDrawTimes {
      get { return hasGoldFreeDrawTimes; }
    }
    public int GoldFreeDrawTimes {
      get { return goldFreeDrawTimes_; }
    }
    
    /// <summary>
    /// True only when all five fields are present, since every field counts as required here. The
    /// Builder's IsInitialized asks the same question of its current result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFreeDraw) return false;
        if (!hasSingleDrawCountdown) return false;
        if (!hasFirstMultiDraw) return false;
        if (!hasGoldCd) return false;
        if (!hasGoldFreeDrawTimes) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. The returned size is not used in this method.
      CalcSerializedSize();
      string[] field_names = _drawCardDataFieldNames;
      if (hasFreeDraw) {
        // Names come from the sorted array, so index 1 is "freeDraw", not field 1's position. The
        // same mapping gives index 4 for field 2, index 0 for field 3, and so on.
        output.WriteBool(1, field_names[1], FreeDraw);
      }
      if (hasSingleDrawCountdown) {
        output.WriteInt32(2, field_names[4], SingleDrawCountdown);
      }
      if (hasFirstMultiDraw) {
        output.WriteBool(3, field_names[0], FirstMultiDraw);
      }
      if (hasGoldCd) {
        output.WriteInt32(4, field_names[2], GoldCd);
      }
      if (hasGoldFreeDrawTimes) {
        output.WriteInt32(5, field_names[3], GoldFreeDrawTimes);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet. A real size is never negative, so the sentinel cannot collide
    /// with a cached value.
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
    /// Adds up tag plus varint bytes for each present field and caches the total. With freeDraw
    /// true, countdown 30, firstMultiDraw false, goldCd 0 and times 3, each field takes 2 bytes,
    /// for 10 in all. A negative int32 is encoded as a 10-byte varint, so that field alone takes
    /// 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFreeDraw) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, FreeDraw);
      }
      if (hasSingleDrawCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SingleDrawCountdown);
      }
      if (hasFirstMultiDraw) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, FirstMultiDraw);
      }
      if (hasGoldCd) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GoldCd);
      }
      if (hasGoldFreeDrawTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GoldFreeDrawTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value. Equal messages must
    /// have the same presence and values, so they always get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFreeDraw) hash ^= freeDraw_.GetHashCode();
      if (hasSingleDrawCountdown) hash ^= singleDrawCountdown_.GetHashCode();
      if (hasFirstMultiDraw) hash ^= firstMultiDraw_.GetHashCode();
      if (hasGoldCd) hash ^= goldCd_.GetHashCode();
      if (hasGoldFreeDrawTimes) hash ^= goldFreeDrawTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every presence flag matches. Values are compared only for
    /// fields that are present, so a cleared field's leftover value is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      DrawCardData other = obj as DrawCardData;
      if (other == null) return false;
      if (hasFreeDraw != other.hasFreeDraw || (hasFreeDraw && !freeDraw_.Equals(other.freeDraw_))) return false;
      if (hasSingleDrawCountdown != other.hasSingleDrawCountdown || (hasSingleDrawCountdown && !singleDrawCountdown_.Equals(other.singleDrawCountdown_))) return false;
      if (hasFirstMultiDraw != other.hasFirstMultiDraw || (hasFirstMultiDraw && !firstMultiDraw_.Equals(other.firstMultiDraw_))) return false;
      if (hasGoldCd != other.hasGoldCd || (hasGoldCd && !goldCd_.Equals(other.goldCd_))) return false;
      if (hasGoldFreeDrawTimes != other.hasGoldFreeDrawTimes || (hasGoldFreeDrawTimes && !goldFreeDrawTimes_.Equals(other.goldFreeDrawTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence flag and value to PrintField, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("freeDraw", hasFreeDraw, freeDraw_, writer);
      PrintField("singleDrawCountdown", hasSingleDrawCountdown, singleDrawCountdown_, writer);
      PrintField("firstMultiDraw", hasFirstMultiDraw, firstMultiDraw_, writer);
      PrintField("goldCd", hasGoldCd, goldCd_, writer);
      PrintField("goldFreeDrawTimes", hasGoldFreeDrawTimes, goldFreeDrawTimes_, writer);
    }
    #endregion
    
    /// <summary>
    /// All ParseFrom overloads load the input into a fresh Builder and finish with BuildParsed.
    /// They differ only in the input source and whether an extension registry is passed.
    /// </summary>
    public static DrawCardData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DrawCardData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DrawCardData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DrawCardData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DrawCardData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DrawCardData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static DrawCardData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DrawCardData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static DrawCardData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DrawCardData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. The message is read-only only in the sense that the
    /// Builder stops writing to it once resultIsReadOnly is set.
    /// </summary>
    private DrawCardData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance, so the first change on it copies the values and leaves
    /// this message untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DrawCardData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<DrawCardData, Builder> {
      /// <summary>
      /// When true, result may be shared with callers or with DefaultInstance and must not be
      /// written. PrepareBuilder swaps in a private copy before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private DrawCardData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts out sharing DefaultInstance, so a builder that is never changed allocates no
      /// message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(DrawCardData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write. The flag is cleared before MergeFrom(original) runs, because that merge
      /// calls PrepareBuilder and the setters again. With the flag still true, those calls would
      /// copy again and recurse without end. If original is DefaultInstance, the merge returns at
      /// once and leaves a fresh empty instance.
      /// </summary>
      private DrawCardData PrepareBuilder() {
        if (resultIsReadOnly) {
          DrawCardData original = result;
          result = new DrawCardData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Asking for the message being built forces a private copy first, so the base class can
      /// change it.
      /// </summary>
      protected override DrawCardData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance instead of resetting its fields. A message already returned by
      /// BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A writable one is copied through MergeFrom,
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
            return new Builder(result);
        } else {
            return new Builder().MergeFrom(result);
        }
      }

      public override DrawCardData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.DrawCardData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it. Any later setter on this builder then copies it
      /// instead of changing the message just handed out.
      /// </summary>
      public override DrawCardData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base implementation. This type takes the field-by-field
      /// merge below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is DrawCardData) {
          return MergeFrom((DrawCardData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones keep what the
      /// builder already had. The reference check against DefaultInstance skips the copy for the
      /// empty message.
      /// </summary>
      public override Builder MergeFrom(DrawCardData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.DrawCardData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFreeDraw) {
          FreeDraw = other.FreeDraw;
        }
        if (other.HasSingleDrawCountdown) {
          SingleDrawCountdown = other.SingleDrawCountdown;
        }
        if (other.HasFirstMultiDraw) {
          FirstMultiDraw = other.FirstMultiDraw;
        }
        if (other.HasGoldCd) {
          GoldCd = other.GoldCd;
        }
        if (other.HasGoldFreeDrawTimes) {
          GoldFreeDrawTimes = other.GoldFreeDrawTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports none are left. Each known tag sets the matching field's
      /// value and its presence flag from the reader's return value. For example, the bytes 0x08
      /// 0x01 give tag 8, which sets freeDraw to true.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its numeric
          // tag through the sorted name array, and an unknown name is handed to ParseUnknownField
          // and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_drawCardDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _drawCardDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that had no name to resolve it is rejected as an invalid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, which is how an enclosing group hands
              // control back to its reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for unlisted fields are passed to ParseUnknownField rather than dropped
              // silently.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasFreeDraw = input.ReadBool(ref result.freeDraw_);
              break;
            }
            case 16: {
              // Tag 16 is field 2 with varint wire type. The has flag follows the value the reader
              // reports.
              result.hasSingleDrawCountdown = input.ReadInt32(ref result.singleDrawCountdown_);
              break;
            }
            case 24: {
              result.hasFirstMultiDraw = input.ReadBool(ref result.firstMultiDraw_);
              break;
            }
            case 32: {
              result.hasGoldCd = input.ReadInt32(ref result.goldCd_);
              break;
            }
            case 40: {
              result.hasGoldFreeDrawTimes = input.ReadInt32(ref result.goldFreeDrawTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasFreeDraw {
        get { return result.hasFreeDraw; }
      }
      public bool FreeDraw {
        get { return result.FreeDraw; }
        set { SetFreeDraw(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first, so a built or shared message is never
      /// changed in place.
      /// </summary>
      public Builder SetFreeDraw(bool value) {
        PrepareBuilder();
        result.hasFreeDraw = true;
        result.freeDraw_ = value;
        return this;
      }
      public Builder ClearFreeDraw() {
        PrepareBuilder();
        result.hasFreeDraw = false;
        // Clearing resets the value to its default as well as the flag, so a later ToBuilder
        // starts clean.
        result.freeDraw_ = false;
        return this;
      }
      
      public bool HasSingleDrawCountdown {
        get { return result.hasSingleDrawCountdown; }
      }
      public int SingleDrawCountdown {
        get { return result.SingleDrawCountdown; }
        set { SetSingleDrawCountdown(value); }
      }
      public Builder SetSingleDrawCountdown(int value) {
        PrepareBuilder();
        result.hasSingleDrawCountdown = true;
        result.singleDrawCountdown_ = value;
        return this;
      }
      public Builder ClearSingleDrawCountdown() {
        PrepareBuilder();
        result.hasSingleDrawCountdown = false;
        // Clearing resets the value to 0 as well as the flag, in the same way as the bool fields.
        result.singleDrawCountdown_ = 0;
        return this;
      }
      
      public bool HasFirstMultiDraw {
        get { return result.hasFirstMultiDraw; }
      }
      public bool FirstMultiDraw {
        get { return result.FirstMultiDraw; }
        set { SetFirstMultiDraw(value); }
      }
      public Builder SetFirstMultiDraw(bool value) {
        PrepareBuilder();
        result.hasFirstMultiDraw = true;
        result.firstMultiDraw_ = value;
        return this;
      }
      public Builder ClearFirstMultiDraw() {
        PrepareBuilder();
        result.hasFirstMultiDraw = false;
        result.firstMultiDraw_ = false;
        return this;
      }
      
      public bool HasGoldCd {
        get { return result.hasGoldCd; }
      }
      public int GoldCd {
        get { return result.GoldCd; }
        set { SetGoldCd(value); }
      }
      public Builder SetGoldCd(int value) {
        PrepareBuilder();
        result.hasGoldCd = true;
        result.goldCd_ = value;
        return this;
      }
      public Builder ClearGoldCd() {
        PrepareBuilder();
        result.hasGoldCd = false;
        result.goldCd_ = 0;
        return this;
      }
      
      public bool HasGoldFreeDrawTimes {
        get { return result.hasGoldFreeDrawTimes; }
      }
      public int GoldFreeDrawTimes {
        get { return result.GoldFreeDrawTimes; }
        set { SetGoldFreeDrawTimes(value); }
      }
      public Builder SetGoldFreeDrawTimes(int value) {
        PrepareBuilder();
        result.hasGoldFreeDrawTimes = true;
        result.goldFreeDrawTimes_ = value;
        return this;
      }
      public Builder ClearGoldFreeDrawTimes() {
        PrepareBuilder();
        result.hasGoldFreeDrawTimes = false;
        result.goldFreeDrawTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PBRole.Descriptor and throws away the comparison result. The only effect is to make
    /// sure PBRole's static initialization has run before this type is used.
    /// </summary>
    static DrawCardData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
