/*
 * Carries a search result as an ordered list of GuildSummary messages, with a builder that
 * collects them. Parsing appends one summary per occurrence of field 1, and merging two results
 * concatenates their lists. The builder edits the list in place on its private copy and makes it
 * read-only when building, after which later builder edits work on a fresh copy. Initialization,
 * size, hash and equality each walk every element, and IsInitialized defers to each summary.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildSearchRes : pb::GeneratedMessageLite<GuildSearchRes, GuildSearchRes.Builder> {
    private static readonly GuildSearchRes defaultInstance = new GuildSearchRes().MakeReadOnly();
    private static readonly string[] _guildSearchResFieldNames = new string[] { "summary" };
    /// <summary>
    /// Tag 10: field 1, length-delimited, since each summary is written as a nested message with a
    /// length prefix.
    /// </summary>
    private static readonly uint[] _guildSearchResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 557;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildSearchRes> Msg;

    private GuildSearchRes() { }
    public static GuildSearchRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildSearchRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildSearchRes ThisMessage {
      get { return this; }
    }

    public const int SummaryFieldNumber = 1;
    /// <summary>
    /// Starts empty; an empty list writes nothing and counts as initialized.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> summary_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> SummaryList {
      get { return summary_; }
    }
    public int SummaryCount {
      get { return summary_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildSummary GetSummary(int index) {
      return summary_[index];
    }

    public override bool IsInitialized {
      get {
        // False as soon as any summary is uninitialized; an empty list yields true.
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildSummary element in SummaryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills this message's size cache before writing; an empty list writes nothing.
      CalcSerializedSize();
      string[] field_names = _guildSearchResFieldNames;
      if (summary_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], summary_);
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
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildSummary element in SummaryList) {
        // Each element costs a tag byte, a length varint and its own size: a summary of 20 bytes
        // adds 1 + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR over the elements ignores their order while Equals checks it; equal lists still hash
      // alike, which is what the pairing needs. Two equal summaries cancel each other out.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildSummary i in summary_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildSearchRes other = obj as GuildSearchRes;
      if (other == null) return false;
      // Counts must match, then elements are compared position by position, so the same summaries
      // in another order are not equal.
      if (summary_.Count != other.summary_.Count) return false;
      for (int ix = 0; ix < summary_.Count; ix++)
        if (!summary_[ix].Equals(other.summary_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summary", summary_, writer);
    }

    public static GuildSearchRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSearchRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSearchRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildSearchRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private GuildSearchRes MakeReadOnly() {
      // Makes the summary list read-only when building; the builder then copies into a new
      // instance before changing it again.
      summary_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildSearchRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildSearchRes, Builder> {
      private bool resultIsReadOnly;
      private GuildSearchRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starting from the shared default costs no allocation until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildSearchRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private GuildSearchRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildSearchRes original = result;
          result = new GuildSearchRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildSearchRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders; a writable one is copied through MergeFrom
      /// so neither builder writes into the other's list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildSearchRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildSearchRes.DefaultInstance; }
      }
      /// <summary>
      /// Marking resultIsReadOnly before returning means a later AddSummary or edit through
      /// SummaryList first copies into a new instance.
      /// </summary>
      public override GuildSearchRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildSearchRes) {
          return MergeFrom((GuildSearchRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildSearchRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildSearchRes.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields concatenate: merging a result with summaries [A, B] into a builder
        // holding [C] gives [C, A, B].
        if (other.summary_.Count != 0) {
          result.summary_.Add(other.summary_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag reports end of input; summaries are appended in wire order after any
      /// already in the builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildSearchResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildSearchResFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is parsed as a group, returning control
              // to the enclosing parse; other unknown tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads the summary at this tag using GuildSummary.DefaultInstance as the prototype
              // for each new element.
              input.ReadMessageArray(tag, field_name, result.summary_, global::com.zenvovex.px.protocol.protobuf.GuildSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildSummary> SummaryList {
        // Returns the live list after PrepareBuilder, so changes made through it go straight into
        // the message under construction.
        get { return PrepareBuilder().summary_; }
      }
      public int SummaryCount {
        // Reads need no copy, so SummaryCount and GetSummary read result directly, even while it
        // is still the shared instance.
        get { return result.SummaryCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildSummary GetSummary(int index) {
        return result.GetSummary(index);
      }
      /// <summary>
      /// Replaces an existing position only; an index outside 0 to SummaryCount - 1 fails in the
      /// list indexer. Null is rejected before any copy is made.
      /// </summary>
      public Builder SetSummary(int index, global::com.zenvovex.px.protocol.protobuf.GuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.summary_[index] = value;
        return this;
      }
      public Builder SetSummary(int index, global::com.zenvovex.px.protocol.protobuf.GuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from builderForValue at the time of the call.
        result.summary_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSummary(global::com.zenvovex.px.protocol.protobuf.GuildSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.summary_.Add(value);
        return this;
      }
      public Builder AddSummary(global::com.zenvovex.px.protocol.protobuf.GuildSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.summary_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in enumeration order after the current summaries.
      /// </summary>
      public Builder AddRangeSummary(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildSummary> values) {
        PrepareBuilder();
        result.summary_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list in place on the writable copy; the shared or previously built instance
      /// keeps its summaries.
      /// </summary>
      public Builder ClearSummary() {
        PrepareBuilder();
        result.summary_.Clear();
        return this;
      }

    }
    static GuildSearchRes() {
      // Forces PBMessage's static initialization before this type is first used; the comparison
      // result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
