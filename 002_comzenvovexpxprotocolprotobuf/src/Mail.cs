/*
 * Defines a protocol buffer lite message for one mail record: id and head (int32), sender, title
 * and body (strings), a repeated list of Article messages, time (int64) and readMarked (bool),
 * each scalar paired with a presence flag. The nested Builder is the only code that writes these
 * fields. It holds a shared read-only result and copies it on the first change, then freezes it
 * again when the message is built. The static ParseFrom overloads create a builder, merge the
 * input tag by tag and return the built message. WriteTo and CalcSerializedSize both walk the
 * fields in field-number order and include only present fields, and the computed size is cached on
 * the instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Mail : pb::GeneratedMessageLite<Mail, Mail.Builder> {
    private Mail() { }
    /// <summary>
    /// Shared empty message with every flag false and a frozen empty attachment list. Builder() and
    /// Clear() start from it, and MergeFrom(Mail) returns at once when handed this exact reference.
    /// </summary>
    private static readonly Mail defaultInstance = new Mail().MakeReadOnly();

    public static Mail DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Mail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Mail ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field numbers 1 to 8 become wire tags as number shifted left by three, ORed with the wire
    /// type. For example, Id is 1&lt;&lt;3|0 = 8 and Sender is 3&lt;&lt;3|2 = 26, which are the
    /// case labels in the builder's parse loop.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, because an unset Id and an Id explicitly set to 0
    /// both read as 0. Equals, GetHashCode and WriteTo tell them apart only by this flag.
    /// </summary>
    private bool hasId;
    private int id_;

    public bool HasId {
      get { return hasId; }
    }

    public int Id {
      get { return id_; }
    }

    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_;

    public bool HasHead {
      get { return hasHead; }
    }

    public int Head {
      get { return head_; }
    }

    public const int SenderFieldNumber = 3;
    private bool hasSender;
    /// <summary>
    /// String fields start as "" so the getters return an empty string rather than null when unset.
    /// The builder's string setters reject null to keep that rule.
    /// </summary>
    private string sender_ = "";

    public bool HasSender {
      get { return hasSender; }
    }

    public string Sender {
      get { return sender_; }
    }

    public const int TitleFieldNumber = 4;
    private bool hasTitle;
    private string title_ = "";

    public bool HasTitle {
      get { return hasTitle; }
    }

    public string Title {
      get { return title_; }
    }

    public const int BodyFieldNumber = 5;
    private bool hasBody;
    private string body_ = "";

    public bool HasBody {
      get { return hasBody; }
    }

    public string Body {
      get { return body_; }
    }

    public const int AttachmentFieldNumber = 6;
    /// <summary>
    /// The repeated field has no presence flag, so an empty list counts as unset. MakeReadOnly
    /// freezes this list once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> attachment_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Article>();

    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Article> AttachmentList {
      get { return attachment_; }
    }

    public int AttachmentCount {
      get { return attachment_.Count; }
    }

    public global::com.zenvovex.px.protocol.protobuf.Article GetAttachment(int index) {
      return attachment_[index];
    }

    public const int TimeFieldNumber = 7;
    private bool hasTime;
    private long time_;

    public bool HasTime {
      get { return hasTime; }
    }

    public long Time {
      get { return time_; }
    }

    public const int ReadMarkedFieldNumber = 8;
    private bool hasReadMarked;
    private bool readMarked_;

    public bool HasReadMarked {
      get { return hasReadMarked; }
    }

    public bool ReadMarked {
      get { return readMarked_; }
    }

    /// <summary>
    /// Every scalar field must be present for the message to count as initialized. The attachment
    /// list may be empty, but each element in it must itself report IsInitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasHead) return false;
        if (!hasSender) return false;
        if (!hasTitle) return false;
        if (!hasBody) return false;
        if (!hasTime) return false;
        if (!hasReadMarked) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.Article element in AttachmentList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size of this message, and of each attachment through
    /// ComputeMessageSize, is already computed before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The name table is sorted alphabetically, so its indexes do not follow field numbers. Id is
      // at index 3, attachment at 0 and body at 1.
      string[] field_names = _mailFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[3], Id);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[2], Head);
      }
      if (hasSender) {
        output.WriteString(3, field_names[5], Sender);
      }
      if (hasTitle) {
        output.WriteString(4, field_names[7], Title);
      }
      if (hasBody) {
        output.WriteString(5, field_names[1], Body);
      }
      // Nothing is written for an empty list. Otherwise each Article is written as its own
      // length-delimited entry with field number 6.
      if (attachment_.Count > 0) {
        output.WriteMessageArray(6, field_names[0], attachment_);
      }
      if (hasTime) {
        output.WriteInt64(7, field_names[6], Time);
      }
      if (hasReadMarked) {
        output.WriteBool(8, field_names[4], ReadMarked);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. A real size is never negative, so the sentinel cannot
    /// match a computed value.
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
    /// Sums the tag and payload size of each present field. For example, with only Id = 5 and
    /// Sender = "ab" set, Id takes 1 tag byte plus 1 varint byte, and Sender takes 1 tag byte, 1
    /// length byte and 2 data bytes, for a total of 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasSender) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Sender);
      }
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Title);
      }
      if (hasBody) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Body);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.Article element in AttachmentList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, Time);
      }
      if (hasReadMarked) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, ReadMarked);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, which matches Equals
    /// ignoring absent ones. Attachments are XORed regardless of order, while Equals compares them
    /// in order, so equal messages still hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasSender) hash ^= sender_.GetHashCode();
      if (hasTitle) hash ^= title_.GetHashCode();
      if (hasBody) hash ^= body_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Article i in attachment_)
        hash ^= i.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasReadMarked) hash ^= readMarked_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when each field has the same presence flag and, where present,
    /// equal values. Attachments must match in count and pairwise in order.
    /// </summary>
    public override bool Equals(object obj) {
      Mail other = obj as Mail;
      if (other == null) return false;
      
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasBody != other.hasBody || (hasBody && !body_.Equals(other.body_))) return false;
      if (attachment_.Count != other.attachment_.Count) return false;
      for (int ix=0; ix < attachment_.Count; ix++)
        if (!attachment_[ix].Equals(other.attachment_[ix])) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasReadMarked != other.hasReadMarked || (hasReadMarked && !readMarked_.Equals(other.readMarked_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field under its name along with its presence flag, and passes the attachment
    /// list whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("title", hasTitle, title_, writer);
      PrintField("body", hasBody, body_, writer);
      PrintField("attachment", attachment_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("readMarked", hasReadMarked, readMarked_, writer);
    }
    #region MessageLite serializataion methods
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the whole input into it and returns
    /// the result of BuildParsed. The overloads that take an ExtensionRegistry pass it through to
    /// the merge.
    /// </summary>
    public static Mail ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Mail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Mail ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Mail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Mail ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Mail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message body, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static Mail ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Mail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Mail ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Mail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    
    /// <summary>
    /// Only the list needs freezing here, because the scalar fields are private and are assigned
    /// only by the Builder.
    /// </summary>
    private Mail MakeReadOnly() {
      attachment_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Mail prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The names are kept in ordinal sort order for the BinarySearch in the parse loop.
    /// _mailFieldTags is a parallel array, so attachment maps to 50, body to 42, head to 16 and so
    /// on, and both arrays must change together.
    /// </summary>
    private static readonly string[] _mailFieldNames = new string[] { "attachment", "body", "head", "id", "readMarked", "sender", "time", "title" };
    private static readonly uint[] _mailFieldTags = new uint[] { 50, 42, 16, 8, 64, 26, 56, 34 };
    /// <summary>
    /// Reads PBMail.Descriptor only so that type's static initialization runs before Mail is used.
    /// The result of the comparison is discarded.
    /// </summary>
    static Mail() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMail.Descriptor, null);
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Mail, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private Mail result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it. The copy is made by PrepareBuilder only when the
      /// first change comes.
      /// </summary>
      internal Builder(Mail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom and
      /// the setters it calls invoke PrepareBuilder again, and with the flag still true they would
      /// copy again without end. When original is the default instance, MergeFrom returns at once
      /// and the new Mail stays empty.
      /// </summary>
      private Mail PrepareBuilder() {
        if (resultIsReadOnly) {
          Mail original = result;
          result = new Mail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Mail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back to the shared default instead of clearing fields, so the next change copies a
      /// fresh empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is merged into a new
      /// builder so the two never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Mail DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes result and marks it read-only, so a later setter
      /// copies it rather than changing the message already returned. Calling it again with no
      /// change in between returns the same instance.
      /// </summary>
      public override Mail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Mail inputs go through the typed merge below. Any other message type is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Mail) {
          return MergeFrom((Mail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalar fields in other overwrite those in this builder, and absent ones leave them
      /// alone. The reference check against the default instance skips the whole copy for an empty
      /// source.
      /// </summary>
      public override Builder MergeFrom(Mail other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasBody) {
          Body = other.Body;
        }
        // Appends rather than replaces. Merging a message with 2 attachments into a builder that
        // holds 1 leaves 3.
        if (other.attachment_.Count != 0) {
          result.attachment_.Add(other.attachment_);
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasReadMarked) {
          ReadMarked = other.ReadMarked;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A zero tag with a field name comes from
      /// name-keyed input and is mapped to its wire tag through the sorted name table. An unknown
      /// name is handed to ParseUnknownField and the loop continues.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_mailFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _mailFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // A plain zero tag is invalid. Unmatched tags are skipped as unknown fields, except an
        // end-group tag, which ends this message early.
        switch (tag) {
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
          case 8: {
            // The read call returns whether a value was read, and that sets the presence flag. If
            // a field appears twice, the later value replaces the earlier one.
            result.hasId = input.ReadInt32(ref result.id_);
            break;
          }
          case 16: {
            result.hasHead = input.ReadInt32(ref result.head_);
            break;
          }
          case 26: {
            result.hasSender = input.ReadString(ref result.sender_);
            break;
          }
          case 34: {
            result.hasTitle = input.ReadString(ref result.title_);
            break;
          }
          case 42: {
            result.hasBody = input.ReadString(ref result.body_);
            break;
          }
          case 50: {
            // Parses each Article occurrence, using Article.DefaultInstance as the prototype, and
            // appends it to the list, so repeated entries add up rather than replace.
            input.ReadMessageArray(tag, field_name, result.attachment_, global::com.zenvovex.px.protocol.protobuf.Article.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            result.hasTime = input.ReadInt64(ref result.time_);
            break;
          }
          case 64: {
            result.hasReadMarked = input.ReadBool(ref result.readMarked_);
            break;
          }
        }
        }
        
        // Reached when the input ends without an end-group tag.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading a field
      /// never triggers the copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// PrepareBuilder must run before the write so a shared or already built message is never
      /// changed in place.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores both the flag and the default value, so a cleared field looks the same
      /// as one that was never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public string Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(string value) {
        // The null check comes before PrepareBuilder, so a rejected value causes no copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = "";
        return this;
      }
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
        return this;
      }
      
      public bool HasBody {
        get { return result.hasBody; }
      }
      public string Body {
        get { return result.Body; }
        set { SetBody(value); }
      }
      public Builder SetBody(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBody = true;
        result.body_ = value;
        return this;
      }
      public Builder ClearBody() {
        PrepareBuilder();
        result.hasBody = false;
        result.body_ = "";
        return this;
      }

      /// <summary>
      /// Unlike AttachmentCount and GetAttachment, this getter calls PrepareBuilder. The list it
      /// returns can be edited by the caller, so it must already belong to this builder's private
      /// copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Article> AttachmentList {
        get { return PrepareBuilder().attachment_; }
      }
      public int AttachmentCount {
        get { return result.AttachmentCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Article GetAttachment(int index) {
        return result.GetAttachment(index);
      }
      public Builder SetAttachment(int index, global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attachment_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder at this moment and stores the Article it returns at the
      /// index.
      /// </summary>
      public Builder SetAttachment(int index, global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attachment_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAttachment(global::com.zenvovex.px.protocol.protobuf.Article value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attachment_.Add(value);
        return this;
      }
      public Builder AddAttachment(global::com.zenvovex.px.protocol.protobuf.Article.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attachment_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any attachments already present.
      /// </summary>
      public Builder AddRangeAttachment(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Article> values) {
        PrepareBuilder();
        result.attachment_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy of the list. Messages built earlier keep their frozen
      /// lists.
      /// </summary>
      public Builder ClearAttachment() {
        PrepareBuilder();
        result.attachment_.Clear();
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Time is stored as a raw 64-bit value with no conversion or range check.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasReadMarked {
        get { return result.hasReadMarked; }
      }
      public bool ReadMarked {
        get { return result.ReadMarked; }
        set { SetReadMarked(value); }
      }
      public Builder SetReadMarked(bool value) {
        PrepareBuilder();
        result.hasReadMarked = true;
        result.readMarked_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to false and clears the flag. Only HasReadMarked separates an unset field
      /// from one explicitly set to false.
      /// </summary>
      public Builder ClearReadMarked() {
        PrepareBuilder();
        result.hasReadMarked = false;
        result.readMarked_ = false;
        return this;
      }
    }
    #endregion
  }
  
}
