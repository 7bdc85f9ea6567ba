/*
 * Defines a protocol buffer message holding a repeated list of GuildMatchResult entries, together
 * with its Builder, its binary encoding and its parsing. A message is immutable once built:
 * Builder keeps a result instance and copies it before the first change, and BuildPartial then
 * freezes its list and hands the instance out. Writing walks results_ and emits each element as
 * field 1. Parsing runs in the opposite direction, from ParseFrom through
 * Builder.MergeFrom(ICodedInputStream), and appends one element per field-1 record. Size, hash and
 * equality are all derived from the same list.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildMatchRound : pb::GeneratedMessageLite<GuildMatchRound, GuildMatchRound.Builder> {
    /// <summary>
    /// Shared empty message that is frozen at type load. Builders start from it, and MergeFrom uses
    /// a reference check against it to skip an empty merge.
    /// </summary>
    private static readonly GuildMatchRound defaultInstance = new GuildMatchRound().MakeReadOnly();
    /// <summary>
    /// The names and tags are parallel arrays indexed by the same ordinal. The names must stay
    /// sorted in ordinal order, because MergeFrom looks them up with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _guildMatchRoundFieldNames = new string[] { "results" };
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, so field 1 is sent length-delimited as an
    /// embedded message.
    /// </summary>
    private static readonly uint[] _guildMatchRoundFieldTags = new uint[] { 10 };

    private GuildMatchRound() { }
    public static GuildMatchRound DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildMatchRound DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildMatchRound ThisMessage {
      get { return this; }
    }

    public const int ResultsFieldNumber = 1;
    /// <summary>
    /// PopsicleList can be frozen by MakeReadOnly. After a build, the instance's list stays fixed
    /// and only builders change their own copies.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchResult> results_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchResult>();
    /// <summary>
    /// Returns the stored list itself, not a copy. On a built message that list has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchResult> ResultsList {
      get { return results_; }
    }
    public int ResultsCount {
      get { return results_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchResult GetResults(int index) {
      return results_[index];
    }

    /// <summary>
    /// The message is initialized only if every nested result is initialized. An empty list
    /// therefore yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchResult element in ResultsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled. Nothing is written when the list
    /// is empty; otherwise each element goes out as its own field-1 record.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildMatchRoundFieldNames;
      if (results_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], results_);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed. Once a value has been stored, it is returned without
    /// walking the list again.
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
    /// Sums the encoded size of each element under field 1. For example, an element whose body is 5
    /// bytes costs 1 tag byte + 1 length byte + 5 = 7 bytes, so two such elements give 14. An empty
    /// list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchResult element in ResultsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs each element's hash into the hash of the type. The result does not depend on order, and
    /// two equal elements cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchResult i in results_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when the other object is a GuildMatchRound with the same count and pairwise-equal
    /// elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      GuildMatchRound other = obj as GuildMatchRound;
      if (other == null) return false;
      if (results_.Count != other.results_.Count) return false;
      for (int ix = 0; ix < results_.Count; ix++)
        if (!results_[ix].Equals(other.results_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("results", results_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh builder and then calls BuildParsed.
    /// That call reports an uninitialized result as a parse error instead of returning it.
    /// </summary>
    public static GuildMatchRound ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildMatchRound ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses only that many bytes. This lets several
    /// messages follow one another on a single stream.
    /// </summary>
    public static GuildMatchRound ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildMatchRound ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance. It is called on defaultInstance and
    /// by Builder.BuildPartial.
    /// </summary>
    private GuildMatchRound MakeReadOnly() {
      results_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildMatchRound prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildMatchRound, Builder> {
      /// <summary>
      /// True while result is shared, either the default instance, a prototype or an already built
      /// message. In that state result must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildMatchRound result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildMatchRound cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls before touching result. The flag is cleared
      /// before MergeFrom(original) runs, so the PrepareBuilder call inside that merge does not
      /// copy a second time. The elements of original are then appended to the fresh, writable
      /// list.
      /// </summary>
      private GuildMatchRound PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildMatchRound original = result;
          result = new GuildMatchRound();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildMatchRound MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again. A writable result is copied into a new builder, so
      /// later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildMatchRound DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.DefaultInstance; }
      }
      /// <summary>
      /// Returns result as it stands, even when a nested element is uninitialized. It freezes the
      /// list, and marks the builder read-only so that any further edit copies first and leaves the
      /// returned message unchanged.
      /// </summary>
      public override GuildMatchRound BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the typed path. Any other message is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildMatchRound) {
          return MergeFrom((GuildMatchRound) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merging appends: other's elements are added after the current ones, so merging the same
      /// round twice duplicates its results. The default instance is skipped without copying.
      /// </summary>
      public override Builder MergeFrom(GuildMatchRound other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.DefaultInstance) return this;
        PrepareBuilder();
        if (other.results_.Count != 0) {
          result.results_.Add(other.results_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false, and appends to the list that PrepareBuilder has
      /// just made writable.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. An unknown name is handed
          // to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildMatchRoundFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildMatchRoundFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag is not a valid protobuf tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so the merge returns and leaves the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each field-1 record is parsed against GuildMatchResult.DefaultInstance and
              // appended to result.results_.
              input.ReadMessageArray(tag, field_name, result.results_, global::com.zenvovex.px.protocol.protobuf.GuildMatchResult.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Copies first, so the caller receives a writable list whose changes go straight into this
      /// builder's result.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchResult> ResultsList {
        get { return PrepareBuilder().results_; }
      }
      /// <summary>
      /// Reads need no copy, so the count and the indexer consult result without calling
      /// PrepareBuilder.
      /// </summary>
      public int ResultsCount {
        get { return result.ResultsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchResult GetResults(int index) {
        return result.GetResults(index);
      }
      /// <summary>
      /// Replaces the element at index, with the range check left to the list. A null value is
      /// refused before any copy is made.
      /// </summary>
      public Builder SetResults(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.results_[index] = value;
        return this;
      }
      public Builder SetResults(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at once, so the list stores a finished message and later
        // edits to that builder are not seen here.
        result.results_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddResults(global::com.zenvovex.px.protocol.protobuf.GuildMatchResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.results_.Add(value);
        return this;
      }
      public Builder AddResults(global::com.zenvovex.px.protocol.protobuf.GuildMatchResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.results_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values to the list.
      /// </summary>
      public Builder AddRangeResults(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchResult> values) {
        PrepareBuilder();
        result.results_.Add(values);
        return this;
      }
      public Builder ClearResults() {
        PrepareBuilder();
        result.results_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class run its static initialization before this type
    /// is used. The comparison's result is discarded.
    /// </summary>
    static GuildMatchRound() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
