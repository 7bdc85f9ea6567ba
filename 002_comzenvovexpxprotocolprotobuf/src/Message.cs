/*
 * Holds a single optional enum field, cmd, plus any extension fields, and converts it to and from
 * the protocol buffer wire format. Message exposes no setters, so every change goes through the
 * nested Builder. The Builder shares an existing instance until its first edit and then copies it
 * into a fresh one. The static ParseFrom overloads create a Builder, merge the input into it and
 * finish with BuildParsed. The serialized size is computed once per instance, cached in
 * memoizedSerializedSize, and reused by both WriteTo and SerializedSize.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Message : pb::ExtendableMessageLite<Message, Message.Builder> {
    /// <summary>
    /// Shared empty instance with cmd unset and no extensions. New builders start from it, and
    /// MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly Message defaultInstance = new Message().MakeReadOnly();
    /// <summary>
    /// Parallel arrays that map field names to wire tags for readers that report fields by name.
    /// The names must stay in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _messageFieldNames = new string[] { "cmd" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    private static readonly uint[] _messageFieldTags = new uint[] { 8 };

    private Message() { }
    public static Message DefaultInstance {
      get { return defaultInstance; }
    }
    public override Message DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Message ThisMessage {
      get { return this; }
    }

    public const int CmdFieldNumber = 1;
    private bool hasCmd;
    /// <summary>
    /// Cmd returns ERROR while hasCmd is false, and ClearCmd resets to the same value. To tell
    /// unset from set, check HasCmd rather than comparing with ERROR.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.Cmds cmd_ = global::com.zenvovex.px.protocol.protobuf.Cmds.ERROR;
    public bool HasCmd {
      get { return hasCmd; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Cmds Cmd {
      get { return cmd_; }
    }

    /// <summary>
    /// cmd is required, so a message without it reports false here, and so does DefaultInstance. A
    /// message whose extensions report themselves uninitialized also reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCmd) return false;
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled before writing. Extensions are
    /// written after cmd. 536870912 is 2^29, one above the largest legal field number, so
    /// WriteUntil passes every extension that is present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _messageFieldNames;
      pb::ExtendableMessageLite<Message, Message.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      if (hasCmd) {
        output.WriteEnum(1, field_names[0], (int) Cmd, Cmd);
      }
      extensionWriter.WriteUntil(536870912, output);
    }

    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is zero or more.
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
    /// cmd costs one tag byte plus the varint of its number. For example, a Cmd numbered 5 costs 1
    /// + 1 = 2 bytes, while a negative number takes 10 bytes as a varint. Extension sizes are added
    /// on top, and the total is stored so later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasCmd) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Cmd);
      }
      size += ExtensionsSerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Mixes in cmd only when it is set, which matches Equals ignoring the stored value of an unset
    /// cmd.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCmd) hash ^= cmd_.GetHashCode();
      hash ^= base.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      Message other = obj as Message;
      if (other == null) return false;
      // Two messages with cmd unset are equal here whatever cmd_ holds. Extension fields are
      // compared by base.Equals.
      if (hasCmd != other.hasCmd || (hasCmd && !cmd_.Equals(other.cmd_))) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cmd", hasCmd, cmd_, writer);
      base.PrintTo(writer);
    }

    public static Message ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Message ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Message ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Message ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Message ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Message ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Message ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Message ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Message ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Message ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, because cmd is a value and Message has no setters. Read-only
    /// status only matters to the Builder's resultIsReadOnly flag.
    /// </summary>
    private Message MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Message prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilderLite<Message, Builder> {
      /// <summary>
      /// When true, result is shared (DefaultInstance, a prototype, or a message already handed out
      /// by BuildPartial) and must be copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private Message result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Message cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// This is the copy-on-write step: on the first edit, a new Message is swapped in and the old
      /// one is merged into it. resultIsReadOnly is cleared before MergeFrom because MergeFrom
      /// calls PrepareBuilder again. In the opposite order that nested call would see the flag
      /// still set and copy again without end.
      /// </summary>
      private Message PrepareBuilder() {
        if (resultIsReadOnly) {
          Message original = result;
          result = new Message();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Message MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared empty instance without allocating; the next edit makes a copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again. An edited one is copied through MergeFrom so the two
      /// builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Message DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Message.DefaultInstance; }
      }
      /// <summary>
      /// Hands out result itself and flags it shared, so a later edit on this builder copies first
      /// and the returned message stays unchanged. Two calls with no edit in between return the
      /// same object.
      /// </summary>
      public override Message BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Message) {
          return MergeFrom((Message) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// cmd from other overwrites the current value only when other has it set. Extension fields
      /// are merged by MergeExtensionFields. Merging DefaultInstance returns before PrepareBuilder,
      /// so it does not force a copy.
      /// </summary>
      public override Builder MergeFrom(Message other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Message.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCmd) {
          Cmd = other.Cmd;
        }
        this.MergeExtensionFields(other);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads fields until ReadTag reports the end of input. A reader that gives a field name
      /// instead of a number returns tag 0 with that name, which is mapped to its tag. A name not
      /// in the table is passed to ParseUnknownField with the registry. An end-group tag returns
      /// early, which ends this message when it is nested as a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_messageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _messageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is never valid.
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
              object unknown;
              // ReadEnum reports false when the number is not a known Cmds value and puts it in
              // unknown, which is not used afterwards. In that case the input leaves hasCmd as it
              // was.
              if(input.ReadEnum(ref result.cmd_, out unknown)) {
                result.hasCmd = true;
              }
              break;
            }
          }
        }
        return this;
      }

      public bool HasCmd {
        get { return result.hasCmd; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Cmds Cmd {
        get { return result.Cmd; }
        set { SetCmd(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks cmd present even when value is ERROR.
      /// </summary>
      public Builder SetCmd(global::com.zenvovex.px.protocol.protobuf.Cmds value) {
        PrepareBuilder();
        result.hasCmd = true;
        result.cmd_ = value;
        return this;
      }
      /// <summary>
      /// Copies a shared result first, then unsets cmd and restores ERROR, so HasCmd reads false
      /// afterwards.
      /// </summary>
      public Builder ClearCmd() {
        PrepareBuilder();
        result.hasCmd = false;
        result.cmd_ = global::com.zenvovex.px.protocol.protobuf.Cmds.ERROR;
        return this;
      }

    }
    static Message() {
      // Reading PBMessage.Descriptor makes the runtime run that class's static initialization
      // before Message is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
