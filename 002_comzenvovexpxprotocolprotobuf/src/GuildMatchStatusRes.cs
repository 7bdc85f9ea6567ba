/*
 * Carries the reply to a guild match status request. It holds an optional nested GuildMatchStatus
 * and an optional int32 countdown, and is attached to Message as extension field 599 through the
 * Msg handle. Built messages do not change; the Builder copies its result on the first change and
 * freezes it in BuildPartial. The nested status is merged rather than replaced, both when two
 * replies are merged and when the field appears more than once in the input, so its lists
 * accumulate. WriteTo and CalcSerializedSize must cover the same fields in the same way for the
 * computed sizes to match the bytes written.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchStatusRes : pb::GeneratedMessageLite<GuildMatchStatusRes, GuildMatchStatusRes.Builder> {
    private static readonly GuildMatchStatusRes defaultInstance = new GuildMatchStatusRes().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch; WriteTo uses index 1 for status and index 0 for
    /// countdown.
    /// </summary>
    private static readonly string[] _guildMatchStatusResFieldNames = new string[] { "countdown", "status" };
    /// <summary>
    /// status is message field 1, so its tag is 1&lt;&lt;3|2 = 10; countdown is varint field 2, so
    /// its tag is 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _guildMatchStatusResFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Field number under which this reply is attached to Message.
    /// </summary>
    public const int MsgFieldNumber = 599;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildMatchStatusRes> Msg;

    private GuildMatchStatusRes() { }
    public static GuildMatchStatusRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchStatusRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchStatusRes ThisMessage {
      get { return this; }
    }

    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// Stays null until set; ClearStatus sets it back to null.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus Status {
      // Never returns null: an unset status reads as the shared empty GuildMatchStatus, so check
      // HasStatus to tell a sent status from an absent one.
      get { return status_ ?? global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance; }
    }

    public const int CountdownFieldNumber = 2;
    private bool hasCountdown;
    private int countdown_ = 0;
    public bool HasCountdown {
      get { return hasCountdown; }
    }
    public int Countdown {
      get { return countdown_; }
    }

    public override bool IsInitialized {
      get {
        // The nested status is checked only when it is present; an absent one cannot make the
        // reply incomplete.
        if (HasStatus) {
          if (!Status.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first; its value is not used here.
      CalcSerializedSize();
      string[] field_names = _guildMatchStatusResFieldNames;
      if (hasStatus) {
        // The nested message goes out as tag, length and body.
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasCountdown) {
        output.WriteInt32(2, field_names[0], Countdown);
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
      if (hasStatus) {
        // ComputeMessageSize counts the tag, the length prefix and the nested size. A status
        // holding only members [5, 300] is 5 bytes inside, so it adds 7 here: 1 for tag 10, 1 for
        // the length byte and 5 for the body.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Countdown);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields contribute to the hash, each XORed into the type's hash.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasCountdown) hash ^= countdown_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildMatchStatusRes other = obj as GuildMatchStatusRes;
      if (other == null) return false;
      // Nested statuses are compared with GuildMatchStatus.Equals, field by field.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasCountdown != other.hasCountdown || (hasCountdown && !countdown_.Equals(other.countdown_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("countdown", hasCountdown, countdown_, writer);
    }

    /// <summary>
    /// Each overload starts a fresh builder, merges the input and finishes with BuildParsed.
    /// </summary>
    public static GuildMatchStatusRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first, then only that many bytes.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchStatusRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no lists to freeze in this type.
    /// </summary>
    private GuildMatchStatusRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchStatusRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchStatusRes, Builder> {
      private bool resultIsReadOnly;
      private GuildMatchStatusRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchStatusRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom so that the nested PrepareBuilder
      /// call does not recurse.
      /// </summary>
      private GuildMatchStatusRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchStatusRes original = result;
          result = new GuildMatchStatusRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchStatusRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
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
      public override GuildMatchStatusRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchStatusRes.DefaultInstance; }
      }
      /// <summary>
      /// Marks result read-only and returns it, so later edits on this builder work on a fresh
      /// copy.
      /// </summary>
      public override GuildMatchStatusRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchStatusRes) {
          return MergeFrom((GuildMatchStatusRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildMatchStatusRes other) {
        // Merging the shared empty reply changes nothing.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchStatusRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // The status is merged into any existing one rather than overwritten; the countdown is
          // simply replaced.
          MergeStatus(other.Status);
        }
        if (other.HasCountdown) {
          Countdown = other.Countdown;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchStatusResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchStatusResFieldTags[field_ordinal];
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
              // A repeated status field in the input merges into the status already read: the
              // sub-builder is seeded with it, filled from the stream, then stored through Status.
              // BuildPartial skips the completeness check and leaves it to the outer
              // IsInitialized.
              global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's success result.
              result.hasCountdown = input.ReadInt32(ref result.countdown_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus value) {
        // Null is rejected before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        // Stores the message that Build produces from the nested builder.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real existing status; if none is set, or it is the shared empty
        // instance, value is stored as it is. For example, an existing status with members [1]
        // merged with a value holding members [2] gives members [1, 2].
        if (result.hasStatus &&
            result.status_ != global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance) {
          result.status_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Set to null rather than to the default instance; the Status getter turns null into the
        // default when read.
        result.status_ = null;
        return this;
      }

      public bool HasCountdown {
        get { return result.hasCountdown; }
      }
      public int Countdown {
        get { return result.Countdown; }
        set { SetCountdown(value); }
      }
      public Builder SetCountdown(int value) {
        PrepareBuilder();
        result.hasCountdown = true;
        result.countdown_ = value;
        return this;
      }
      /// <summary>
      /// Resets the countdown to 0 and marks it unset, so it is left out of the next serialisation.
      /// </summary>
      public Builder ClearCountdown() {
        PrepareBuilder();
        result.hasCountdown = false;
        result.countdown_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialisation run first; the result
    /// of the comparison is discarded.
    /// </summary>
    static GuildMatchStatusRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
