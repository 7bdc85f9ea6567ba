/*
 * Defines a protocol-buffers-lite message that carries a required int32 date (field 1) and a
 * repeated list of Mail messages (field 2). It pairs an immutable message with a mutable Builder.
 * A Builder first shares a read-only message and copies it on its first write through
 * PrepareBuilder; BuildPartial then freezes the copy again. Every ParseFrom overload merges input
 * into a fresh Builder and finishes with BuildParsed. WriteTo computes and caches the encoded size
 * before writing the fields.
 */
using pb = global::Google.ProtocolBuffers;
using global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbo = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewDayNotice : pb::GeneratedMessageLite<NewDayNotice, NewDayNotice.Builder> {
    private NewDayNotice() { }
    /// <summary>
    /// Built once and frozen by MakeReadOnly, so its mails list cannot change; Builders start from
    /// it, and MergeFrom compares against it by reference.
    /// </summary>
    private static readonly NewDayNotice defaultInstance = new NewDayNotice().MakeReadOnly();

    /// <summary>
    /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch; the tag
    /// array below is parallel to it.
    /// </summary>
    private static readonly string[] _newDayNoticeFieldNames = new string[] { "date", "mails" };
    /// <summary>
    /// Wire tags are (field &lt;&lt; 3) | wire type: date is 1 &lt;&lt; 3 | 0 (varint) = 8, and
    /// mails is 2 &lt;&lt; 3 | 2 (length-delimited) = 18.
    /// </summary>
    private static readonly uint[] _newDayNoticeFieldTags = new uint[] { 8, 18 };
    public static NewDayNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewDayNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewDayNotice ThisMessage {
      get { return this; }
    }
    
    public const int MsgFieldNumber = 105;
    /// <summary>
    /// Extension handle of type GeneratedExtensionLite&lt;Message, NewDayNotice&gt;, declared under
    /// field number 105.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.NewDayNotice> Msg;
    
    public const int DateFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit date of 0 can be told apart from an
    /// unset date.
    /// </summary>
    private bool hasDate;
    private int date_;
    public bool HasDate {
      get { return hasDate; }
    }
    public int Date {
      get { return date_; }
    }
    
    public const int MailsFieldNumber = 2;
    /// <summary>
    /// A PopsicleList stays mutable until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Mail> mails_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Mail>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Mail> MailsList {
      get { return mails_; }
    }
    public int MailsCount {
      get { return mails_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Mail GetMails(int index) {
      return mails_[index];
    }
    
    public override bool IsInitialized {
      get {
        // The date is required, and each mail must itself be initialized; an empty mails list
        // passes.
        if (!hasDate) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _newDayNoticeFieldNames;
      if (hasDate) {
        output.WriteInt32(1, field_names[0], Date);
      }
      // An empty list writes nothing at all.
      if (mails_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], mails_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once it is computed, it is returned without
    /// recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      if (hasDate) {
        // For example, Date = 5 costs one tag byte plus one varint byte, which is 2; a negative
        // int32 is encoded as a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Date);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
        // Each mail adds its tag, its length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR makes the hash ignore mail order, while Equals below compares mails by position; equal
      // messages still get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Mail i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      NewDayNotice other = obj as NewDayNotice;
      if (other == null) return false;
      // The dates are compared only when both messages have one.
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (mails_.Count != other.mails_.Count) return false;
      for (int ix = 0; ix < mails_.Count; ix++)
        if (!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("date", hasDate, date_, writer);
      PrintField("mails", mails_, writer);
    }
    
    public static NewDayNotice ParseFrom(pb::ByteString data) {
      // BuildParsed throws InvalidProtocolBufferException if the parsed result lacks the required
      // date.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewDayNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first, so several messages can follow one another in the same
      // stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static NewDayNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static NewDayNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private NewDayNotice MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The Builder shares the prototype and makes no copy until its first change.
    /// </summary>
    public static Builder CreateBuilder(NewDayNotice prototype) {
      return new Builder(prototype);
    }
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewDayNotice, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance or a built message) and must be
      /// copied before any mutation.
      /// </summary>
      private bool resultIsReadOnly;
      private NewDayNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(NewDayNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. For example, new Builder().SetDate(3) finds DefaultInstance read-only,
      /// creates a new message, and merges the original in (MergeFrom returns at once for the
      /// default); only then does it set the date.
      /// </summary>
      private NewDayNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          NewDayNotice original = result;
          result = new NewDayNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override NewDayNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Clearing just points back at the shared default, with no copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared, but a mutable one is copied into a new Builder so the
        // two Builders never share a list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override NewDayNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.NewDayNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes result and marks it read-only, so later edits
      /// copy first and repeated calls return the same instance.
      /// </summary>
      public override NewDayNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewDayNotice) {
          return MergeFrom((NewDayNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(NewDayNotice other) {
        // Merging the default instance changes nothing and skips the copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.NewDayNotice.DefaultInstance) return this;
        PrepareBuilder();
        // A set date overwrites ours, and mails are appended. For example, [a] merged with [b, c]
        // gives [a, b, c].
        if (other.HasDate) {
          Date = other.Date;
        }
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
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
          // A zero tag paired with a field name comes from input that names fields rather than
          // tagging them; the name is mapped back to its wire tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newDayNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newDayNoticeFieldTags[field_ordinal];
            else {
              // An unrecognized field name is handed to unknown-field handling, and the loop goes
              // on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, returning control to the caller that is
              // parsing the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // If date appears more than once, the last value wins.
              result.hasDate = input.ReadInt32(ref result.date_);
              break;
            }
            case 18: {
              // Appends every Mail read for this tag to the existing list.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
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
        // Resets the value to 0 as well, so Date reads 0 after clearing.
        result.date_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Mail> MailsList {
        // Goes through PrepareBuilder so the caller gets a private list it can edit directly;
        // MailsCount and GetMails read without copying.
        get { return PrepareBuilder().mails_; }
      }
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mail GetMails(int index) {
        return result.GetMails(index);
      }
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail value) {
        // Null is rejected, and an out-of-range index throws from the list itself.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at call time, so its later changes do not reach this list.
        result.mails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMails(global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_.Add(value);
        return this;
      }
      public Builder AddMails(global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMails(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Mail> values) {
        PrepareBuilder();
        // Appends in enumeration order onto the existing mails.
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }
    }
    static NewDayNotice() {
      // Reading PBMessage.Descriptor runs that type's static initialization before NewDayNotice is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}
