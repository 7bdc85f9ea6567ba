/*
 * Defines a protocol-buffers lite message holding a repeated int32 list, path (field 1), usable as
 * an extension of BattleOperation under number 100, plus its builder. The message exposes the list
 * only through a read-only view, while the builder hands out the live list after making its own
 * copy. Writing emits one tagged varint per element, and parsing accepts either that form (tag 8)
 * or the packed form (tag 10). BuildPartial freezes the list through MakeReadOnly, and merging
 * appends elements rather than replacing them.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExploreMap : pb::GeneratedMessageLite<ExploreMap, ExploreMap.Builder> {
    private static readonly ExploreMap defaultInstance = new ExploreMap().MakeReadOnly();
    private static readonly string[] _exploreMapFieldNames = new string[] { "path" };
    /// <summary>
    /// Tag 8 is field 1 as a varint, (1 &lt;&lt; 3) | 0. The packed form, 10 = (1 &lt;&lt; 3) | 2,
    /// is not listed here but is handled directly in MergeFrom.
    /// </summary>
    private static readonly uint[] _exploreMapFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message is carried as an extension of BattleOperation, paired
    /// with Operation below.
    /// </summary>
    public const int OperationFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleOperation, global::com.zenvovex.px.protocol.protobuf.ExploreMap> Operation;

    private ExploreMap() { }
    public static ExploreMap DefaultInstance {
      get { return defaultInstance; }
    }
    public override ExploreMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ExploreMap ThisMessage {
      get { return this; }
    }

    public const int PathFieldNumber = 1;
    /// <summary>
    /// Starts empty and stays mutable until MakeReadOnly freezes it; only the builder writes into
    /// it.
    /// </summary>
    private pbc::PopsicleList<int> path_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wraps the list as read-only, so callers of a built message can't change it.
    /// </summary>
    public scg::IList<int> PathList {
      get { return pbc::Lists.AsReadOnly(path_); }
    }
    public int PathCount {
      get { return path_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..PathCount-1.
    /// </summary>
    public int GetPath(int index) {
      return path_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// An empty list writes nothing. Otherwise each element goes out with its own tag, not in
    /// packed form.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _exploreMapFieldNames;
      if (path_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], path_);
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
    /// Sums each element's varint size plus one byte per element for the tag, since tag 8 fits in
    /// one byte. Example: path [1, 300] gives 1 + 2 = 3 data bytes and 2 tag bytes, 5 in all. A
    /// negative element costs 10 data bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int dataSize = 0;
        foreach (int element in PathList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * path_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of all elements, so order doesn't change the hash and equal pairs cancel: [5, 5] hashes
    /// the same as an empty list. Equals still compares the lists element by element, in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(int i in path_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when both lists have the same length and the same values in the same order, so
    /// [1, 2] and [2, 1] differ.
    /// </summary>
    public override bool Equals(object obj) {
      ExploreMap other = obj as ExploreMap;
      if (other == null) return false;
      if (path_.Count != other.path_.Count) return false;
      for (int ix = 0; ix < path_.Count; ix++)
        if (!path_[ix].Equals(other.path_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("path", path_, writer);
    }

    public static ExploreMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ExploreMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ExploreMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ExploreMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ExploreMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExploreMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ExploreMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExploreMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ExploreMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ExploreMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the built message can't be changed through a builder that still holds
    /// it.
    /// </summary>
    private ExploreMap MakeReadOnly() {
      path_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ExploreMap prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ExploreMap, Builder> {
      private bool resultIsReadOnly;
      private ExploreMap result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ExploreMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new one whose list receives the old
      /// elements through MergeFrom. The flag is cleared first so that the nested MergeFrom does
      /// not copy again.
      /// </summary>
      private ExploreMap PrepareBuilder() {
        if (resultIsReadOnly) {
          ExploreMap original = result;
          result = new ExploreMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ExploreMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the default instance. The next change makes a fresh copy, so elements held in
      /// earlier built messages are not touched.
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
      public override ExploreMap DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ExploreMap.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result as shared and freezes its list. A later Add through this builder first
      /// copies into a new instance.
      /// </summary>
      public override ExploreMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ExploreMap) {
          return MergeFrom((ExploreMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends other's elements after this builder's: merging [3] into [1, 2] gives [1, 2, 3]. An
      /// empty list in other adds nothing.
      /// </summary>
      public override Builder MergeFrom(ExploreMap other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ExploreMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.path_.Count != 0) {
          result.path_.Add(other.path_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Both tag 8 (one element per tag) and tag 10 (a length-prefixed packed run) go to
      /// ReadInt32Array, which appends to the list, so elements from several occurrences accumulate
      /// in order. Name-keyed input maps the name "path" to tag 8 through the sorted name array.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_exploreMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _exploreMapFieldTags[field_ordinal];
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
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.path_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Returns the live list of the private copy, so edits to it change the builder's result
      /// directly. A reference kept across BuildPartial points at the frozen list of the built
      /// message.
      /// </summary>
      public pbc::IPopsicleList<int> PathList {
        get { return PrepareBuilder().path_; }
      }
      /// <summary>
      /// Reads from result without copying, so counting never allocates.
      /// </summary>
      public int PathCount {
        get { return result.PathCount; }
      }
      public int GetPath(int index) {
        return result.GetPath(index);
      }
      /// <summary>
      /// Replaces an existing element, so the index must already exist.
      /// </summary>
      public Builder SetPath(int index, int value) {
        PrepareBuilder();
        result.path_[index] = value;
        return this;
      }
      public Builder AddPath(int value) {
        PrepareBuilder();
        result.path_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value, in order, after the current ones.
      /// </summary>
      public Builder AddRangePath(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.path_.Add(values);
        return this;
      }
      public Builder ClearPath() {
        PrepareBuilder();
        result.path_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touches PBBattle.Descriptor so that class is initialized before this one is used; only the
    /// read matters.
    /// </summary>
    static ExploreMap() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
