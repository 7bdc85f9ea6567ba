/*
 * Wraps one optional embedded GuildMatchResults message and reads and writes it in protobuf binary
 * form. It can also be carried as an extension of Message under field number 621. The outer
 * message is valid only if the embedded one is, which in turn depends on that message's
 * extensions. Reading Results never returns null, because an unset field yields the shared empty
 * GuildMatchResults. Built instances are read-only. The nested Builder copies on first change and
 * merges repeated or incoming results field by field instead of replacing them.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchResultsDataRes : pb::GeneratedMessageLite<GuildMatchResultsDataRes, GuildMatchResultsDataRes.Builder> {
    private static readonly GuildMatchResultsDataRes defaultInstance = new GuildMatchResultsDataRes().MakeReadOnly();
    private static readonly string[] _guildMatchResultsDataResFieldNames = new string[] { "results" };
    private static readonly uint[] _guildMatchResultsDataResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number for carrying this message as an extension of Message; Msg is the extension
    /// handle.
    /// </summary>
    public const int MsgFieldNumber = 621;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsDataRes> Msg;

    private GuildMatchResultsDataRes() { }
    public static GuildMatchResultsDataRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchResultsDataRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchResultsDataRes ThisMessage {
      get { return this; }
    }

    public const int ResultsFieldNumber = 1;
    private bool hasResults;
    /// <summary>
    /// Null whenever the field is unset, and non-null whenever hasResults is true, because every
    /// setter rejects null.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildMatchResults results_;
    public bool HasResults {
      get { return hasResults; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchResults Results {
      // Substitutes the shared empty default for null, so callers can read nested fields without
      // checking HasResults.
      get { return results_ ?? global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // Checks the nested message only when present; an absent field is fine, since the field is
        // optional.
        if (HasResults) {
          if (!Results.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchResultsDataResFieldNames;
      if (hasResults) {
        // Writes the nested message with a length prefix, using the cached size computed above.
        output.WriteMessage(1, field_names[0], Results);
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
      if (hasResults) {
        // Counts the tag, the length prefix and the nested message's own cached size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Results);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Uses results_ directly, which is safe only because hasResults implies a non-null value.
      if (hasResults) hash ^= results_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildMatchResultsDataRes other = obj as GuildMatchResultsDataRes;
      if (other == null) return false;
      // Presence must match, and nested equality, including extensions, is checked only when both
      // sides have results.
      if (hasResults != other.hasResults || (hasResults && !results_.Equals(other.results_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("results", hasResults, results_, writer);
    }

    public static GuildMatchResultsDataRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchResultsDataRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildMatchResultsDataRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchResultsDataRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchResultsDataRes, Builder> {
      private bool resultIsReadOnly;
      private GuildMatchResultsDataRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchResultsDataRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write guard: a shared result is replaced by a new instance seeded from it, so
      /// built messages and the default stay unchanged.
      /// </summary>
      private GuildMatchResultsDataRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchResultsDataRes original = result;
          result = new GuildMatchResultsDataRes();
          // Set before MergeFrom, because MergeFrom calls PrepareBuilder again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchResultsDataRes MessageBeingBuilt {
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
      public override GuildMatchResultsDataRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsDataRes.DefaultInstance; }
      }
      public override GuildMatchResultsDataRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchResultsDataRes) {
          return MergeFrom((GuildMatchResultsDataRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildMatchResultsDataRes other) {
        // Skipping the empty default by reference avoids a needless copy, since it has no results
        // to merge.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchResultsDataRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResults) {
          // Merges instead of replacing: any fields the incoming results lack keep their current
          // values.
          MergeResults(other.Results);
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
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchResultsDataResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchResultsDataResFieldTags[field_ordinal];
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
              // A sub-builder collects the nested fields read from the stream.
              global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.CreateBuilder();
              // Seeding it with the current value makes repeated occurrences of field 1 merge. For
              // example, a second chunk carrying only extensions keeps the type read from the
              // first.
              if (result.hasResults) {
                subBuilder.MergeFrom(Results);
              }
              // Reads the length-prefixed bytes into the sub-builder, passing the registry so that
              // extensions of GuildMatchResults can be recognized.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check; the outer BuildParsed decides whether
              // the whole message is acceptable.
              Results = subBuilder.BuildPartial();
              break;
            }
          }
        }
        return this;
      }

      public bool HasResults {
        get { return result.hasResults; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchResults Results {
        get { return result.Results; }
        set { SetResults(value); }
      }
      public Builder SetResults(global::com.zenvovex.px.protocol.protobuf.GuildMatchResults value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResults = true;
        result.results_ = value;
        return this;
      }
      public Builder SetResults(global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResults = true;
        // Build, unlike BuildPartial, enforces the nested message's initialization before it is
        // stored.
        result.results_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current results field by field, or adopts value as-is when there
      /// is nothing to combine with.
      /// </summary>
      public Builder MergeResults(global::com.zenvovex.px.protocol.protobuf.GuildMatchResults value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The default check avoids building a merged copy when the current value is the shared
        // empty instance; taking value directly gives the same result.
        if (result.hasResults &&
            result.results_ != global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.DefaultInstance) {
          // Builds a new merged message from the current one, so the previously stored instance,
          // possibly shared with a built message, is never mutated.
          result.results_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.CreateBuilder(result.results_).MergeFrom(value).BuildPartial();
        } else {
          result.results_ = value;
        }
        result.hasResults = true;
        return this;
      }
      public Builder ClearResults() {
        PrepareBuilder();
        result.hasResults = false;
        // Returns to null so that the getter falls back to the default and hasResults and results_
        // stay consistent.
        result.results_ = null;
        return this;
      }

    }
    /// <summary>
    /// Accessing PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; the comparison itself has no effect.
    /// </summary>
    static GuildMatchResultsDataRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
