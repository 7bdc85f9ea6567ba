/*
 * Holds one optional 32-bit integer, id, in a message that can be read from and written to the
 * protocol buffer wire format, and pairs it with a Builder that creates and edits instances.
 * Parsing runs through a new Builder: ParseFrom feeds bytes, streams or coded input to
 * Builder.MergeFrom, which fills the builder's private result, and BuildParsed hands that result
 * back. The Builder shares a read-only instance until the first edit, when PrepareBuilder swaps in
 * a fresh copy, so later edits do not change messages already built. The id value and its has-flag
 * travel together through writing, sizing, hashing, equality and printing.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaRankingRewardReq : pb::GeneratedMessageLite<ArenaRankingRewardReq, ArenaRankingRewardReq.Builder> {
    private static readonly ArenaRankingRewardReq defaultInstance = new ArenaRankingRewardReq().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal order because the parse loop finds them with a binary
    /// search; each name's wire tag sits at the same index of the tag array below.
    /// </summary>
    private static readonly string[] _arenaRankingRewardReqFieldNames = new string[] { "id" };
    /// <summary>
    /// 8 is field number 1 shifted left three bits with wire type 0 (varint), which is the tag of
    /// id.
    /// </summary>
    private static readonly uint[] _arenaRankingRewardReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message is carried as an extension of Message; Msg is not
    /// assigned in this class.
    /// </summary>
    public const int MsgFieldNumber = 354;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaRankingRewardReq> Msg;

    private ArenaRankingRewardReq() { }
    public static ArenaRankingRewardReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaRankingRewardReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaRankingRewardReq ThisMessage {
      get { return this; }
    }

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Set whenever id was given, even when it was given as 0, so a missing id and an explicit 0
    /// are told apart in writing, equality and printing.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any bytes go out; the returned value is discarded.
      CalcSerializedSize();
      string[] field_names = _arenaRankingRewardReqFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed; 0 is a valid size for a message without an id.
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
      if (hasId) {
        // For id 150 this is 1 tag byte plus 2 varint bytes, giving 3; a negative id takes 10
        // varint bytes, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // The type's hash is the seed, so a message without an id hashes to it alone; a present id
      // is XORed in.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ArenaRankingRewardReq other = obj as ArenaRankingRewardReq;
      if (other == null) return false;
      // Both has-flags must match, and the values are compared only when both are set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }

    public static ArenaRankingRewardReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaRankingRewardReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object, since there is no list field to freeze.
    /// </summary>
    private ArenaRankingRewardReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaRankingRewardReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaRankingRewardReq, Builder> {
      /// <summary>
      /// True while result may be shared with another holder, such as DefaultInstance or an already
      /// built message, and so must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaRankingRewardReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaRankingRewardReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step called by every mutator: it replaces a shared result with a fresh
      /// instance and copies the old values in. resultIsReadOnly is cleared before the MergeFrom
      /// call because MergeFrom itself calls PrepareBuilder and would otherwise recurse.
      /// </summary>
      private ArenaRankingRewardReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaRankingRewardReq original = result;
          result = new ArenaRankingRewardReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaRankingRewardReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is copied so that the two builders
      /// don't change each other's data.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaRankingRewardReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaRankingRewardReq.DefaultInstance; }
      }
      /// <summary>
      /// After this call the builder treats result as shared, so the next setter copies it instead
      /// of altering the message just returned.
      /// </summary>
      public override ArenaRankingRewardReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaRankingRewardReq) {
          return MergeFrom((ArenaRankingRewardReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ArenaRankingRewardReq other) {
        // Merging the default instance would change nothing, so it returns early without forcing a
        // copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaRankingRewardReq.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set id overwrites; an unset one leaves the builder's id as it was.
        if (other.HasId) {
          Id = other.Id;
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
          // Tag 0 with a name comes from readers that identify fields by name; the name is mapped
          // to its wire tag, and an unknown name is handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaRankingRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaRankingRewardReqFieldTags[field_ordinal];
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
              // An end-group tag closes the group this message was nested in, so reading stops
              // here and the rest of the input is left to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value straight into id_, and its return value becomes the
              // has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Resetting to 0 keeps Id reading 0 after a clear, the same as for a field that was never
        // set.
        result.id_ = 0;
        return this;
      }

    }
    static ArenaRankingRewardReq() {
      // Touching PBMessage.Descriptor runs that class's static initialization before this type is
      // used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
