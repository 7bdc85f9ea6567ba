/*
 * Defines a protocol buffer message with one optional bool field, free, tracked by a presence
 * flag, plus its Builder and a static extension slot on Message. ParseFrom creates a Builder whose
 * MergeFrom loop decodes tag 8 directly into the result's fields and passes other tags to
 * ParseUnknownField. Setters and merges call PrepareBuilder, which swaps the shared default or
 * prototype for a private copy on the first write. BuildPartial returns that copy and marks it
 * shared again. Output, size and equality all check hasFree, so an unset field differs from one
 * explicitly set to false.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildSlotsChangeReq : pb::GeneratedMessageLite<GuildSlotsChangeReq, GuildSlotsChangeReq.Builder> {
    /// <summary>
    /// Shared instance with free unset. New builders start from it, and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly GuildSlotsChangeReq defaultInstance = new GuildSlotsChangeReq().MakeReadOnly();
    /// <summary>
    /// Parallel tables with names sorted ordinally. "free" maps to tag 8, which is field 1 with
    /// varint wire type 0: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _guildSlotsChangeReqFieldNames = new string[] { "free" };
    private static readonly uint[] _guildSlotsChangeReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number paired with the Msg extension slot on Message.
    /// </summary>
    public const int MsgFieldNumber = 566;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeReq> Msg;

    /// <summary>
    /// Private, so instances come from DefaultInstance, parsing or a Builder.
    /// </summary>
    private GuildSlotsChangeReq() { }
    public static GuildSlotsChangeReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildSlotsChangeReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildSlotsChangeReq ThisMessage {
      get { return this; }
    }

    public const int FreeFieldNumber = 1;
    /// <summary>
    /// Presence flag. SetFree and parsing set it, and ClearFree resets it. WriteTo, the size,
    /// Equals, GetHashCode and PrintTo all test it.
    /// </summary>
    private bool hasFree;
    /// <summary>
    /// Stays false while unset, so Free reads false whether the field is absent or set to false.
    /// Check HasFree to tell the two apart.
    /// </summary>
    private bool free_ = false;
    public bool HasFree {
      get { return hasFree; }
    }
    public bool Free {
      get { return free_; }
    }

    /// <summary>
    /// Returns true: free is optional, so there is nothing required to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Caches the size first. The field is written only when present, so an explicitly set false is
    /// still emitted while an unset field is omitted.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildSlotsChangeReqFieldNames;
      if (hasFree) {
        output.WriteBool(1, field_names[0], Free);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed. Sizes of 0 and 2 are both cached after the first
    /// computation.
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
    /// Worked example: when free is present, ComputeBoolSize(1, value) counts 1 tag byte plus 1
    /// value byte, so the size is 2. When absent, it is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Free);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// The type hash is XORed with free_.GetHashCode() only when present. Since false hashes to 0,
    /// a set false gives the same hash as unset, and Equals still separates them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFree) hash ^= free_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildSlotsChangeReq other = obj as GuildSlotsChangeReq;
      if (other == null) return false;
      // Unequal when presence differs, or when both are present with different values. Two unset
      // fields are equal whatever free_ holds.
      if (hasFree != other.hasFree || (hasFree && !free_.Equals(other.free_))) return false;
      return true;
    }

    /// <summary>
    /// Hands PrintField the field name, presence flag and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free", hasFree, free_, writer);
    }

    /// <summary>
    /// Each overload builds a new builder, merges the whole input (with no extension registry
    /// unless one is passed) and builds.
    /// </summary>
    public static GuildSlotsChangeReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited overloads read one length-prefixed message instead of the rest of the stream.
    /// </summary>
    public static GuildSlotsChangeReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this without freezing. The builder's resultIsReadOnly flag alone keeps built
    /// messages from being changed.
    /// </summary>
    private GuildSlotsChangeReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildSlotsChangeReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildSlotsChangeReq, Builder> {
      /// <summary>
      /// True while result is shared (default, prototype or built) and must be copied before
      /// SetFree, ClearFree or parsing write to it.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildSlotsChangeReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype by reference. PrepareBuilder copies it only when a write happens.
      /// </summary>
      internal Builder(GuildSlotsChangeReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a new message replaces the shared one and the old value of free is merged
      /// in. The flag is cleared before MergeFrom so its own PrepareBuilder call does not copy
      /// again.
      /// </summary>
      private GuildSlotsChangeReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildSlotsChangeReq original = result;
          result = new GuildSlotsChangeReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildSlotsChangeReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is reused by the clone. A writable one is merged into a fresh builder so
      /// later SetFree calls on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildSlotsChangeReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeReq.DefaultInstance; }
      }
      /// <summary>
      /// Marks result shared after returning it, so a following SetFree copies instead of changing
      /// the message already handed out.
      /// </summary>
      public override GuildSlotsChangeReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildSlotsChangeReq) {
          return MergeFrom((GuildSlotsChangeReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Returns at once for the default instance. Otherwise a present free overwrites this
      /// builder's value and an absent one leaves it, so with repeated merges the last present
      /// value wins.
      /// </summary>
      public override Builder MergeFrom(GuildSlotsChangeReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          Free = other.Free;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// PrepareBuilder runs first because the tag 8 case writes into result's fields directly. The
      /// loop ends when ReadTag returns false, or returns on an end-group tag for an enclosing
      /// group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped to its tag through the sorted name table, so "free" becomes 8.
          // Names not in the table go to ParseUnknownField and skip the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildSlotsChangeReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildSlotsChangeReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is invalid and ends parsing with an exception.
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
            // ReadBool stores the value in result.free_, and its return value becomes hasFree. C#
            // picks this label by value even though it follows default. A repeated tag 8
            // overwrites the earlier value.
            case 8: {
              result.hasFree = input.ReadBool(ref result.free_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads result directly and does not trigger a copy.
      /// </summary>
      public bool HasFree {
        get { return result.hasFree; }
      }
      public bool Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder so the write lands in a private copy, then marks the field present
      /// and stores the value. Any built or default instance is left unchanged.
      /// </summary>
      public Builder SetFree(bool value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to its unset state, with presence false and the value back to false, in
      /// the private copy.
      /// </summary>
      public Builder ClearFree() {
        PrepareBuilder();
        result.hasFree = false;
        result.free_ = false;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// first used. The comparison itself is discarded.
    /// </summary>
    static GuildSlotsChangeReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
