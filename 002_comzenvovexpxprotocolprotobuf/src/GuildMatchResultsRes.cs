/*
 * Defines a protocol-buffer message with two optional fields, a string results key (field 1) and
 * an int32 countdown (field 2), plus a Builder for it. Each field keeps a presence flag beside its
 * value, and WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all consult the flags,
 * so an unset field is skipped rather than treated as its default. Parsing runs ParseFrom, then
 * Builder.MergeFrom, then BuildParsed, with MergeFrom writing straight into the Builder's private
 * result. The Builder shares a read-only message until its first change, when PrepareBuilder
 * copies it.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchResultsRes : pb::GeneratedMessageLite<GuildMatchResultsRes, GuildMatchResultsRes.Builder> {
    private static readonly GuildMatchResultsRes defaultInstance = new GuildMatchResultsRes().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in MergeFrom and the tags array is
    /// parallel, so "countdown" maps to 16 and "resultsKey" to 10. Each tag is field number times 8
    /// plus wire type: 1×8+2=10 for the length-delimited string, 2×8+0=16 for the varint countdown.
    /// </summary>
    private static readonly string[] _guildMatchResultsResFieldNames = new string[] { "countdown", "resultsKey" };
    private static readonly uint[] _guildMatchResultsResFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Extension number of Msg, which carries this message inside Message.
    /// </summary>
    public const int MsgFieldNumber = 595;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsRes> Msg;

    private GuildMatchResultsRes() { }
    public static GuildMatchResultsRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchResultsRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchResultsRes ThisMessage {
      get { return this; }
    }

    public const int ResultsKeyFieldNumber = 1;
    /// <summary>
    /// Presence flag, set only by the Builder or the parser, and true even when the stored value
    /// equals the default "".
    /// </summary>
    private bool hasResultsKey;
    private string resultsKey_ = "";
    public bool HasResultsKey {
      get { return hasResultsKey; }
    }
    public string ResultsKey {
      get { return resultsKey_; }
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
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order; field_names is indexed by sorted position, so
    /// field 1 uses index 1 and field 2 uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchResultsResFieldNames;
      if (hasResultsKey) {
        output.WriteString(1, field_names[1], ResultsKey);
      }
      if (hasCountdown) {
        output.WriteInt32(2, field_names[0], Countdown);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Example: ResultsKey "abc" and Countdown 5 give 1 tag byte + 1 length byte + 3 = 5 for the
    /// string and 1 + 1 = 2 for the int32, so 7 in all. A negative countdown takes 10 varint bytes,
    /// making that field 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasResultsKey) {
        size += pb::CodedOutputStream.ComputeStringSize(1, ResultsKey);
      }
      if (hasCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Countdown);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs each present value's hash onto the type's hash; an absent field adds nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResultsKey) hash ^= resultsKey_.GetHashCode();
      if (hasCountdown) hash ^= countdown_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match before values are compared, so a message with Countdown set to 0 is not
    /// equal to one where Countdown is unset.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchResultsRes other = obj as GuildMatchResultsRes;
      if (other == null) return false;
      if (hasResultsKey != other.hasResultsKey || (hasResultsKey && !resultsKey_.Equals(other.resultsKey_))) return false;
      if (hasCountdown != other.hasCountdown || (hasCountdown && !countdown_.Equals(other.countdown_))) return false;
      return true;
    }

    /// <summary>
    /// Each field is printed together with its presence flag, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resultsKey", hasResultsKey, resultsKey_, writer);
      PrintField("countdown", hasCountdown, countdown_, writer);
    }

    public static GuildMatchResultsRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix ahead of the message bytes.
    /// </summary>
    public static GuildMatchResultsRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildMatchResultsRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchResultsRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchResultsRes, Builder> {
      /// <summary>
      /// True while result is the default instance or a prototype passed to the internal
      /// constructor, which must stay unchanged.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchResultsRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchResultsRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Swaps in a fresh result and merges the shared one into it. The flag is cleared first, so
      /// the MergeFrom call, which itself calls PrepareBuilder, does not start another copy.
      /// </summary>
      private GuildMatchResultsRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchResultsRes original = result;
          result = new GuildMatchResultsRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchResultsRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to sharing the default instance instead of clearing fields one by one.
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
      public override GuildMatchResultsRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsRes.DefaultInstance; }
      }
      /// <summary>
      /// Returns result and marks it shared; a later setter copies first, so the returned message
      /// keeps its values.
      /// </summary>
      public override GuildMatchResultsRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchResultsRes) {
          return MergeFrom((GuildMatchResultsRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only fields present in other: present fields overwrite, while a field set here
      /// survives when other leaves it unset. The default instance is skipped by a reference check.
      /// </summary>
      public override Builder MergeFrom(GuildMatchResultsRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResultsKey) {
          ResultsKey = other.ResultsKey;
        }
        if (other.HasCountdown) {
          Countdown = other.Countdown;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag reports no more tags. Name-keyed input (tag 0 with a name) is mapped
      /// to a tag through the names table, and names not found are skipped. Tag 10 reads the string
      /// and tag 16 the int32 straight into result, setting the flag from the read's return, so a
      /// repeated field keeps its last value. Other tags are skipped, except 0, which throws, and
      /// an end-group tag, which ends this message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchResultsResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchResultsResFieldTags[field_ordinal];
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
              result.hasResultsKey = input.ReadString(ref result.resultsKey_);
              break;
            }
            case 16: {
              result.hasCountdown = input.ReadInt32(ref result.countdown_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasResultsKey {
        get { return result.hasResultsKey; }
      }
      public string ResultsKey {
        get { return result.ResultsKey; }
        set { SetResultsKey(value); }
      }
      /// <summary>
      /// Rejects null by throwing before anything changes; an empty string is accepted and marks
      /// the field present.
      /// </summary>
      public Builder SetResultsKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResultsKey = true;
        result.resultsKey_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the default "", so Equals and WriteTo then treat the field as
      /// absent.
      /// </summary>
      public Builder ClearResultsKey() {
        PrepareBuilder();
        result.hasResultsKey = false;
        result.resultsKey_ = "";
        return this;
      }

      public bool HasCountdown {
        get { return result.hasCountdown; }
      }
      public int Countdown {
        get { return result.Countdown; }
        set { SetCountdown(value); }
      }
      /// <summary>
      /// Any int32 is accepted, negatives included.
      /// </summary>
      public Builder SetCountdown(int value) {
        PrepareBuilder();
        result.hasCountdown = true;
        result.countdown_ = value;
        return this;
      }
      public Builder ClearCountdown() {
        PrepareBuilder();
        result.hasCountdown = false;
        result.countdown_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Touching PBMessage.Descriptor runs that class's static initialization first; the comparison
    /// result is unused.
    /// </summary>
    static GuildMatchResultsRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
