/*
 * Holds a guild sign-up record (a name string and two int32 counts) and converts it to and from
 * the protocol buffer wire format. Values change only through the nested Builder. The Builder
 * starts from a shared default instance and copies it into a fresh message on the first write.
 * Parsing creates a new Builder, and its stream MergeFrom reads tags straight into the message's
 * private fields before BuildParsed returns the message. Each field has a presence flag, and
 * writing, sizing, hashing, equality and printing all check those flags, so an unset field differs
 * from one set to its default.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SignUpGuild : pb::GeneratedMessageLite<SignUpGuild, SignUpGuild.Builder> {
    /// <summary>
    /// Shared empty message behind DefaultInstance; new builders start from it and MergeFrom skips
    /// it by reference, so nothing may write into it.
    /// </summary>
    private static readonly SignUpGuild defaultInstance = new SignUpGuild().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order because the stream MergeFrom finds them with
    /// Array.BinarySearch; _signUpGuildFieldTags runs parallel, so "name" at index 1 maps to tag
    /// 10, and a new name must be inserted at its sorted position with its tag at the same index.
    /// </summary>
    private static readonly string[] _signUpGuildFieldNames = new string[] { "members", "name", "total" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: name is
    /// 1&lt;&lt;3|2 = 10 (length-delimited), members 2&lt;&lt;3|0 = 16 and total 3&lt;&lt;3|0 = 24
    /// (varint).
    /// </summary>
    private static readonly uint[] _signUpGuildFieldTags = new uint[] { 16, 10, 24 };

    private SignUpGuild() { }
    public static SignUpGuild DefaultInstance {
      get { return defaultInstance; }
    }
    public override SignUpGuild DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SignUpGuild ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a name explicitly set to an empty string still
    /// counts as present.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int MembersFieldNumber = 2;
    private bool hasMembers;
    private int members_ = 0;
    public bool HasMembers {
      get { return hasMembers; }
    }
    public int Members {
      get { return members_; }
    }

    public const int TotalFieldNumber = 3;
    private bool hasTotal;
    private int total_ = 0;
    public bool HasTotal {
      get { return hasTotal; }
    }
    public int Total {
      get { return total_; }
    }

    /// <summary>
    /// No field is checked, so a message with every field unset still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes present fields in field-number order; the field_names indices follow the sorted name
    /// array, which is why name uses index 1 and members index 0. The size is computed and cached
    /// first.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _signUpGuildFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[1], Name);
      }
      if (hasMembers) {
        output.WriteInt32(2, field_names[0], Members);
      }
      if (hasTotal) {
        output.WriteInt32(3, field_names[2], Total);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is 0 or more; nothing in this class
    /// resets it, so it stays right only while the fields keep the values they had when it was
    /// first taken.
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
    /// Sums the encoded size of each present field: members = 1 alone gives one tag byte plus one
    /// varint byte = 2, a negative int32 takes ten varint bytes, and a message with nothing set
    /// sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasMembers) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Members);
      }
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Total);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs each present field's hash onto the type's hash, so unset fields add nothing; equal int
    /// values cancel, e.g. members 5 and total 5 hash the same as neither set, though Equals still
    /// tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasMembers) hash ^= members_.GetHashCode();
      if (hasTotal) hash ^= total_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      SignUpGuild other = obj as SignUpGuild;
      if (other == null) return false;
      // Presence must match as well as value: members set to 0 is not equal to members unset.
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasMembers != other.hasMembers || (hasMembers && !members_.Equals(other.members_))) return false;
      if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("members", hasMembers, members_, writer);
      PrintField("total", hasTotal, total_, writer);
    }

    public static SignUpGuild ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SignUpGuild ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SignUpGuild ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SignUpGuild ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private SignUpGuild MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) hand the message to the Builder by reference; it is
    /// copied only when the Builder first writes.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SignUpGuild prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<SignUpGuild, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype, or a
      /// message already returned by BuildPartial); every write must first pass through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private SignUpGuild result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SignUpGuild cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that swaps a shared result for a new message and merges the old values
      /// in; resultIsReadOnly is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again and would otherwise recurse without end.
      /// </summary>
      private SignUpGuild PrepareBuilder() {
        if (resultIsReadOnly) {
          SignUpGuild original = result;
          result = new SignUpGuild();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override SignUpGuild MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back at the shared default rather than clearing fields, so a message already
      /// returned from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, while a writable one is copied so later
      /// edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override SignUpGuild DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SignUpGuild.DefaultInstance; }
      }
      /// <summary>
      /// Returns the same object it was building, with no copy; the next setter then copies it in
      /// PrepareBuilder, so the returned message is left as it was.
      /// </summary>
      public override SignUpGuild BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SignUpGuild) {
          return MergeFrom((SignUpGuild) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones keep theirs, and
      /// the setters used here reject a null name.
      /// </summary>
      public override Builder MergeFrom(SignUpGuild other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SignUpGuild.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasMembers) {
          Members = other.Members;
        }
        if (other.HasTotal) {
          Total = other.Total;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag reports no more input. When input gives a field name with a zero tag,
      /// the name is looked up and turned into its tag, and unknown names go to ParseUnknownField.
      /// A real tag of 0 throws, an end-group tag returns early, and other unrecognised tags go to
      /// ParseUnknownField. A field seen twice keeps the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_signUpGuildFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _signUpGuildFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            case 10: {
              // The flag comes from ReadString's return and the text is read directly into the
              // message's field, bypassing SetName.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasMembers = input.ReadInt32(ref result.members_);
              break;
            }
            case 24: {
              result.hasTotal = input.ReadInt32(ref result.total_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasName {
        get { return result.hasName; }
      }
      /// <summary>
      /// Getters read result without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder as it
        // was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to the same empty string the field starts with, so an unset name reads as
      /// empty.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasMembers {
        get { return result.hasMembers; }
      }
      public int Members {
        get { return result.Members; }
        set { SetMembers(value); }
      }
      /// <summary>
      /// Any int32 is accepted, negatives included.
      /// </summary>
      public Builder SetMembers(int value) {
        PrepareBuilder();
        result.hasMembers = true;
        result.members_ = value;
        return this;
      }
      public Builder ClearMembers() {
        PrepareBuilder();
        result.hasMembers = false;
        result.members_ = 0;
        return this;
      }

      public bool HasTotal {
        get { return result.hasTotal; }
      }
      public int Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      public Builder SetTotal(int value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reads PBGuild.Descriptor and discards the comparison; the access makes PBGuild's static
    /// initialization run when this class is first initialized.
    /// </summary>
    static SignUpGuild() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
