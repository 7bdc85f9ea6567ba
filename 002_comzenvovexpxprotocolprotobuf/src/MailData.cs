/*
 * Defines an immutable, protocol-buffer-encoded list of Mail messages, along with a mutable
 * Builder that assembles one. Messages are created by a Builder, either from individual Mail
 * values or by parsing bytes, streams or coded input through the static ParseFrom methods. The
 * Builder is copy-on-write: it points at a read-only message until the first change, then copies
 * it into a private instance. BuildPartial freezes that instance, so a built message never changes
 * afterwards. Size, equality, hashing and writing all walk the single repeated field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MailData : pb::GeneratedMessageLite<MailData, MailData.Builder> {
    private MailData() { }
    public const int MailsFieldNumber = 1;
    /// <summary>
    /// A frozen shared empty message. Builders start from it and Clear returns to it, so nothing is
    /// copied until a change is made.
    /// </summary>
    private static readonly MailData defaultInstance = new MailData().MakeReadOnly();
    /// <summary>
    /// Names and tags are paired by index. The names must stay in ordinal sort order because
    /// MergeFrom finds them with a binary search.
    /// </summary>
    private static readonly string[] _mailDataFieldNames = new string[] { "mails" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits, combined with the wire type: (1
    /// &lt;&lt; 3) | 2 for a length-delimited message gives 10.
    /// </summary>
    private static readonly uint[] _mailDataFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Becomes read-only once MakeReadOnly runs, so a built message's list cannot be changed
    /// through MailsList.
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
    
    public static MailData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override MailData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override MailData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// An empty list counts as initialized. A single uninitialized Mail makes the whole message
    /// uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _mailDataFieldNames;
      // An empty list writes no bytes at all.
      if (mails_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], mails_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 means not yet computed, so an empty message caches 0 and still skips recomputation.
    /// Caching holds only because the list is frozen once the message is built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each element costs one tag byte, plus a varint length, plus its body. For example, two
      // Mails of 5 bytes each give (1+1+5)*2 = 14.
      foreach (com.zenvovex.px.protocol.protobuf.Mail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR ignores element order while Equals does not. Equal messages still hash alike, but
      // reordered lists may collide.
      int hash = GetType().GetHashCode();
      foreach (com.zenvovex.px.protocol.protobuf.Mail i in MailsList)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      MailData other = obj as MailData;
      if (other == null) return false;
      if(MailsList.Count != other.MailsList.Count) return false;
      // Elements are compared pairwise in order, so the same Mails in a different order are not
      // equal.
      for(int ix=0; ix < MailsList.Count; ix++)
        if(!object.Equals(MailsList[ix], other.MailsList[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mails", mails_, writer);
    }

    public static MailData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MailData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MailData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MailData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MailData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MailData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then only that many bytes. This lets several messages
    /// share one stream.
    /// </summary>
    public static MailData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static MailData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MailData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static MailData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the list in place and returns the same object, so the caller's reference becomes the
    /// immutable message.
    /// </summary>
    private MailData MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MailData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<MailData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with a built message or the default instance. Every
      /// mutator must call PrepareBuilder before touching result.
      /// </summary>
      private bool resultIsReadOnly;
      private MailData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MailData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, copies the shared message into a fresh instance. The nested MergeFrom
      /// call does not loop, because the flag is already false when it calls PrepareBuilder again.
      /// </summary>
      private MailData PrepareBuilder() {
        if (resultIsReadOnly) {
          MailData original = result;
          result = new MailData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override MailData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default, instead of clearing the list in
      /// place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders. A mutable one is copied by merging, so
      /// the two builders never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override MailData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MailData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so later edits copy it first, leaving the returned message
      /// unchanged. Repeated calls without edits return the same instance.
      /// </summary>
      public override MailData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MailData) {
          return MergeFrom((MailData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance adds nothing, so it returns early without forcing a copy. Otherwise
      /// other's Mails are appended after the existing ones.
      /// </summary>
      public override Builder MergeFrom(MailData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.MailData.DefaultInstance) return this;
        PrepareBuilder();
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
          // Tag 0 with a name comes from a name-based input. The name is mapped to its tag, and
          // unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_mailDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _mailDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group nested in
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the Mail or Mails found at this tag to the list, each one parsed starting
              // from Mail's default instance.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.zenvovex.px.protocol.protobuf.Mail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Forces the private copy, so the returned list can be edited directly. The read-only count
      /// and index accessors below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Mail> MailsList {
        get { return PrepareBuilder().mails_; }
      }
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mail GetMails(int index) {
        return result.GetMails(index);
      }
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::com.zenvovex.px.protocol.protobuf.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The Mail is built now, so later changes to builderForValue do not reach this message.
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
      /// Appends every value in enumeration order after any Mails already present.
      /// </summary>
      public Builder AddRangeMails(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Mail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }
    }
    static MailData() {
      // Reading a static member of PBRole runs that type's static initialization before MailData
      // is first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
}
