/*
 * Defines a request message with one optional 32-bit integer, "applyId" (field 1), together with
 * its copy-on-write Builder, on the lite protocol buffers runtime. A hasApplyId flag tracks
 * presence separately from the value, so an explicit 0 is different from an unset field. WriteTo,
 * the size calculation, Equals, GetHashCode and PrintTo all test that flag before using the value.
 * Parsing runs the Builder's tag loop, where tag 8 reads the integer and other tags go to
 * ParseUnknownField. SetApplyId and ClearApplyId reach the same state programmatically, and both
 * call PrepareBuilder first so that a message already built is never changed.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildApplicationDetailReq : pb::GeneratedMessageLite<GuildApplicationDetailReq, GuildApplicationDetailReq.Builder> {
    /// <summary>
    /// Shared empty instance with applyId 0 and no presence. New builders reference it and copy it
    /// on their first write.
    /// </summary>
    private static readonly GuildApplicationDetailReq defaultInstance = new GuildApplicationDetailReq().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag tables for input that names its fields. Tag 8 is (1 &lt;&lt; 3) | 0,
    /// which is field 1 with the varint wire type used for int32. The name array must stay in
    /// ordinal order for Array.BinarySearch.
    /// </summary>
    private static readonly string[] _guildApplicationDetailReqFieldNames = new string[] { "applyId" };
    private static readonly uint[] _guildApplicationDetailReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// The value 590 sits beside Msg, an extension handle that pairs Message with this request
    /// type.
    /// </summary>
    public const int MsgFieldNumber = 590;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailReq> Msg;

    private GuildApplicationDetailReq() { }
    public static GuildApplicationDetailReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildApplicationDetailReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildApplicationDetailReq ThisMessage {
      get { return this; }
    }

    public const int ApplyIdFieldNumber = 1;
    /// <summary>
    /// Presence flag for applyId, set by the builder or by parsing. It lets the message tell "set
    /// to 0" apart from "not set".
    /// </summary>
    private bool hasApplyId;
    private int applyId_ = 0;
    public bool HasApplyId {
      get { return hasApplyId; }
    }
    public int ApplyId {
      get { return applyId_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size first, then writes field 1 whenever it is present, even when the value is
      // 0.
      CalcSerializedSize();
      string[] field_names = _guildApplicationDetailReqFieldNames;
      if (hasApplyId) {
        output.WriteInt32(1, field_names[0], ApplyId);
      }
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Caches the total after the first computation. An int32 field costs one tag byte plus its
    /// varint: 300 takes 2 bytes, so the total is 3; an explicit 0 gives 2; a negative value such
    /// as -1 is sign-extended to 10 bytes, so the total is 11; an unset field gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasApplyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ApplyId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Includes the value's hash only when the field is present, the same condition Equals uses.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasApplyId) hash ^= applyId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equality requires matching presence flags and, when the field is set, equal integers. An
    /// unset field is not equal to one explicitly set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      GuildApplicationDetailReq other = obj as GuildApplicationDetailReq;
      if (other == null) return false;
      if (hasApplyId != other.hasApplyId || (hasApplyId && !applyId_.Equals(other.applyId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("applyId", hasApplyId, applyId_, writer);
    }

    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload starts a new builder, merges the given source
    /// into it and returns the base class's BuildParsed result.
    /// </summary>
    public static GuildApplicationDetailReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildApplicationDetailReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this as it is. Built messages stay unchanged because the builder copies before any
    /// further write.
    /// </summary>
    private GuildApplicationDetailReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildApplicationDetailReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildApplicationDetailReq, Builder> {
      /// <summary>
      /// True while result may be shared with other code, such as the default instance, a prototype
      /// or a message already returned. No field may be written until PrepareBuilder has made a
      /// private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildApplicationDetailReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildApplicationDetailReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces a shared result with a new instance and merges the old values into it. The flag
      /// is cleared first, because the merge assigns ApplyId through SetApplyId, which calls
      /// PrepareBuilder again; with the flag still set, this would recurse without end.
      /// </summary>
      private GuildApplicationDetailReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildApplicationDetailReq original = result;
          result = new GuildApplicationDetailReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildApplicationDetailReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared default instance without allocating. Messages built earlier are
      /// not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// writable one is merged into a fresh builder so the two own separate objects.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildApplicationDetailReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailReq.DefaultInstance; }
      }
      /// <summary>
      /// Sets the read-only flag before handing result out, so a later SetApplyId or ClearApplyId
      /// on this builder works on a copy.
      /// </summary>
      public override GuildApplicationDetailReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends a message of this exact type to the typed merge; any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildApplicationDetailReq) {
          return MergeFrom((GuildApplicationDetailReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The default instance is skipped by reference comparison. Otherwise applyId is copied only
      /// when the source has it set: a source with applyId 7 overwrites this builder's value, while
      /// an unset source leaves it as it was.
      /// </summary>
      public override Builder MergeFrom(GuildApplicationDetailReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildApplicationDetailReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasApplyId) {
          ApplyId = other.ApplyId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false. When input gives a field by name with tag 0,
      /// "applyId" resolves to tag 8 and reaches the switch below. Any other name is skipped
      /// through ParseUnknownField and the loop continues.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildApplicationDetailReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildApplicationDetailReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that has no name to resolve is not a valid field, so parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag belongs to a group that encloses this message. Returning here
              // leaves the rest of the stream to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message does not define are consumed by ParseUnknownField so that
              // reading can continue.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the ref and returns whether a value was read,
              // and that result becomes the presence flag. If field 1 is repeated, each read
              // overwrites the last, so the final value wins.
              result.hasApplyId = input.ReadInt32(ref result.applyId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasApplyId {
        get { return result.hasApplyId; }
      }
      /// <summary>
      /// The getter reads result directly without PrepareBuilder, so only setting a value can cause
      /// a copy.
      /// </summary>
      public int ApplyId {
        get { return result.ApplyId; }
        set { SetApplyId(value); }
      }
      /// <summary>
      /// An int cannot be null, so no argument check is needed. Setting 0 still marks the field
      /// present, and it is then written as 2 bytes.
      /// </summary>
      public Builder SetApplyId(int value) {
        PrepareBuilder();
        result.hasApplyId = true;
        result.applyId_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, matching the default instance, so WriteTo skips
      /// the field afterwards.
      /// </summary>
      public Builder ClearApplyId() {
        PrepareBuilder();
        result.hasApplyId = false;
        result.applyId_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type initialize before this one is used. The
    /// comparison itself has no effect.
    /// </summary>
    static GuildApplicationDetailReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
