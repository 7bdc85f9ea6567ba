/*
 * Carries two optional settings, an int level and a bool needApprove, as an immutable
 * protocol-buffers message with its builder. Each field has its own presence flag, and parsing,
 * merging, writing, sizing, hashing and equality handle the two fields independently, skipping any
 * that is unset. The builder shares a frozen instance until its first change, then works on a
 * private copy that Build freezes again.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildSetReq : pb::GeneratedMessageLite<GuildSetReq, GuildSetReq.Builder> {
    private static readonly GuildSetReq defaultInstance = new GuildSetReq().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag arrays for input that names fields; the names are already in ordinal
    /// order ("level" before "needApprove"), which BinarySearch requires.
    /// </summary>
    private static readonly string[] _guildSetReqFieldNames = new string[] { "level", "needApprove" };
    /// <summary>
    /// Both fields are varints (wire type 0): field 1 gives (1 &lt;&lt; 3) | 0 = 8, field 2 gives
    /// (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    private static readonly uint[] _guildSetReqFieldTags = new uint[] { 8, 16 };
    public const int MsgFieldNumber = 546;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildSetReq> Msg;

    private GuildSetReq() { }
    public static GuildSetReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildSetReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildSetReq ThisMessage {
      get { return this; }
    }

    public const int LevelFieldNumber = 1;
    private bool hasLevel;
    /// <summary>
    /// Defaults of 0 and false are what the getters return when unset; HasLevel and HasNeedApprove
    /// are the only way to tell them from an explicit 0 or false.
    /// </summary>
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public const int NeedApproveFieldNumber = 2;
    private bool hasNeedApprove;
    private bool needApprove_ = false;
    public bool HasNeedApprove {
      get { return hasNeedApprove; }
    }
    public bool NeedApprove {
      get { return needApprove_; }
    }

    /// <summary>
    /// Neither field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildSetReqFieldNames;
      // Only fields whose flag is set are written, so a level explicitly set to 0 is sent while an
      // unset one is not.
      if (hasLevel) {
        output.WriteInt32(1, field_names[0], Level);
      }
      if (hasNeedApprove) {
        output.WriteBool(2, field_names[1], NeedApprove);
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

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasLevel) {
        // Tag byte plus varint: level 5 takes 1 + 1 = 2 bytes, 300 takes 1 + 2 = 3, and a negative
        // level takes 1 + 10 = 11 because negative int32 values are sign-extended to 64 bits.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
      }
      if (hasNeedApprove) {
        // A bool is one varint byte, so this adds 2 when present.
        size += pb::CodedOutputStream.ComputeBoolSize(2, NeedApprove);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasNeedApprove) hash ^= needApprove_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildSetReq other = obj as GuildSetReq;
      if (other == null) return false;
      // Each field compares presence first and value only when present; GetHashCode mixes in the
      // same fields under the same flags, so the two agree.
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasNeedApprove != other.hasNeedApprove || (hasNeedApprove && !needApprove_.Equals(other.needApprove_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", hasLevel, level_, writer);
      PrintField("needApprove", hasNeedApprove, needApprove_, writer);
    }

    public static GuildSetReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSetReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSetReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildSetReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both fields are value types, so there is nothing to freeze; read-only state is tracked by
    /// the builder.
    /// </summary>
    private GuildSetReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildSetReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildSetReq, Builder> {
      private bool resultIsReadOnly;
      private GuildSetReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildSetReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Any setter or clear on a shared instance first lands here; the new instance is filled with
      /// the old one's present fields through MergeFrom.
      /// </summary>
      private GuildSetReq PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildSetReq original = result;
          result = new GuildSetReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildSetReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared default without copying; the next change triggers a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildSetReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildSetReq.DefaultInstance; }
      }
      public override GuildSetReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type fall through to the base merge; a GuildSetReq goes to the typed
      /// overload.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildSetReq) {
          return MergeFrom((GuildSetReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildSetReq other) {
        // Merging the shared default is a no-op and avoids the copy. Otherwise each present field
        // overwrites: merging {level: 3} into {level: 1, needApprove: true} gives {level: 3,
        // needApprove: true}.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildSetReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasNeedApprove) {
          NeedApprove = other.NeedApprove;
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
          // A name-only tag is resolved through BinarySearch, so "needApprove" becomes tag 16;
          // unknown names are skipped via ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildSetReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildSetReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field key, so parsing stops with an exception.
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
              // The read value goes through the ref into level_ and the returned bool sets the
              // flag; a repeated tag overwrites, so the last one wins.
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              // Same pattern for the bool field at tag 16.
              result.hasNeedApprove = input.ReadBool(ref result.needApprove_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// Setting also sets the flag, so SetLevel(0) makes HasLevel true and puts the field on the
      /// wire, unlike ClearLevel.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      /// <summary>
      /// Restores both flag and default value, making the field indistinguishable from one never
      /// set.
      /// </summary>
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }

      public bool HasNeedApprove {
        get { return result.hasNeedApprove; }
      }
      public bool NeedApprove {
        get { return result.NeedApprove; }
        set { SetNeedApprove(value); }
      }
      public Builder SetNeedApprove(bool value) {
        PrepareBuilder();
        result.hasNeedApprove = true;
        result.needApprove_ = value;
        return this;
      }
      public Builder ClearNeedApprove() {
        PrepareBuilder();
        result.hasNeedApprove = false;
        result.needApprove_ = false;
        return this;
      }

    }
    static GuildSetReq() {
      // Forces PBMessage's static initialization before this type is first used; the comparison
      // result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
