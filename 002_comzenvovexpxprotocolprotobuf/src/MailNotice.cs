/*
 * Defines a message holding an ordered list of Mail entries, plus a Builder that fills it and
 * parses it from protocol buffer input. An extension handle ties it to Message under field number
 * 380. The Builder shares a read-only instance until its first change, then appends into a private
 * copy, and BuildPartial freezes that copy's list through MakeReadOnly before handing it out. The
 * encoded size is computed once and cached, and the list is written, hashed and compared element
 * by element.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MailNotice : pb::GeneratedMessageLite<MailNotice, MailNotice.Builder> {
    /// <summary>
    /// Shared empty instance whose list is frozen by MakeReadOnly as it is created.
    /// </summary>
    private static readonly MailNotice defaultInstance = new MailNotice().MakeReadOnly();
    private static readonly string[] _mailNoticeFieldNames = new string[] { "mails" };
    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) gives 1 × 8 + 2 = 10.
    /// </summary>
    private static readonly uint[] _mailNoticeFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 380;
    /// <summary>
    /// Extension handle typed to carry a MailNotice inside a Message at MsgFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.MailNotice> Msg;

    private MailNotice() { }
    public static MailNotice DefaultInstance {
      get { return defaultInstance; }
    }
    public override MailNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MailNotice ThisMessage {
      get { return this; }
    }

    public const int MailsFieldNumber = 1;
    /// <summary>
    /// Repeated field with no presence flag, so an empty list means no mails.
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

    /// <summary>
    /// Initialized only if every Mail in the list is initialized, so an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _mailNoticeFieldNames;
      // Nothing is written for an empty list. Otherwise every element is written under field 1 as
      // its own length-prefixed entry.
      if (mails_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], mails_);
      }
    }

    /// <summary>
    /// -1 means not computed yet. The cached value is never reset afterwards.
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
    /// Adds, for each element, the tag byte, the length prefix and the Mail's own size. Three mails
    /// of 20 bytes each give 3 × (1 + 1 + 20) = 66.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of element hashes ignores order. It still agrees with Equals, because equal lists hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Mail i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      MailNotice other = obj as MailNotice;
      if (other == null) return false;
      // Lists must match in length and then element by element in order, so [a, b] and [b, a] are
      // not equal.
      if (mails_.Count != other.mails_.Count) return false;
      for (int ix = 0; ix < mails_.Count; ix++)
        if (!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mails", mails_, writer);
    }

    public static MailNotice ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MailNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MailNotice ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MailNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MailNotice ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MailNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MailNotice ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MailNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MailNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static MailNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list before the instance is handed out as a built message.
    /// </summary>
    private MailNotice MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MailNotice prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<MailNotice, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype or a built
      /// message). Changes must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private MailNotice result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MailNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: the first change replaces the shared result with a new message whose
      /// list is empty and unfrozen, then copies the old elements in. Later calls return that same
      /// message.
      /// </summary>
      private MailNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          MailNotice original = result;
          result = new MailNotice();
          // Set before MergeFrom, which calls PrepareBuilder itself and would otherwise recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override MailNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. A writable one is copied so the two
      /// builders never append to the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override MailNotice DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MailNotice.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and hands out result. The builder marks itself read-only, so a later change copies
      /// into a fresh list instead of touching the frozen one.
      /// </summary>
      public override MailNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MailNotice) {
          return MergeFrom((MailNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(MailNotice other) {
        // Reference check against the shared empty message, which has nothing to add.
        if (other == global::com.zenvovex.px.protocol.protobuf.MailNotice.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: a builder holding [a] merged with [b, c] ends with [a, b,
        // c].
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag reports the end of input. Each tag-10 occurrence adds to the list, so
      /// mails spread over several entries collect in arrival order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was identified by name. The name is mapped to
          // its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_mailNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _mailNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses Mail entries with Mail.DefaultInstance as the prototype and appends them to
              // the writable list.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder first, so edits made through the returned list land in this builder's
      /// private copy and not in a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Mail> MailsList {
        get { return PrepareBuilder().mails_; }
      }
      /// <summary>
      /// Reads without copying, as does GetMails below.
      /// </summary>
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mail GetMails(int index) {
        return result.GetMails(index);
      }
      /// <summary>
      /// Replaces the element at index. A null value is rejected before any copy is made.
      /// </summary>
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time, so later changes to it do not reach this list.
      /// </summary>
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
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
      /// <summary>
      /// Appends every element of values in order after the existing ones.
      /// </summary>
      public Builder AddRangeMails(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Mail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy, copying a shared result first.
      /// </summary>
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reads PBMessage.Descriptor so that class's static initialization runs when this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static MailNotice() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
