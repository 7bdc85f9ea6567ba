/*
 * Defines DungeonData, a protocol buffers message whose only field is a repeated list of Dungeon
 * messages (field 1), together with its builder. Builder.MergeFrom reads wire tags, appends each
 * Dungeon found under tag 10, and passes any other field on as unknown. The ParseFrom overloads
 * wrap this in a new Builder followed by BuildParsed. The builder keeps its starting message
 * shared until the first change and copies it then. On BuildPartial it freezes the list, so the
 * message it hands out no longer changes. Validation, sizing, equality and hashing each walk the
 * dungeons and descend into every Dungeon.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DungeonData : pb::GeneratedMessageLite<DungeonData, DungeonData.Builder> {
    private static readonly DungeonData defaultInstance = new DungeonData().MakeReadOnly();
    /// <summary>
    /// One name with its parallel tag. 10 is field 1 shifted left by 3 plus wire type 2, the
    /// length-delimited form used for nested messages.
    /// </summary>
    private static readonly string[] _dungeonDataFieldNames = new string[] { "dungeons" };
    private static readonly uint[] _dungeonDataFieldTags = new uint[] { 10 };

    private DungeonData() { }
    public static DungeonData DefaultInstance {
      get { return defaultInstance; }
    }
    public override DungeonData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override DungeonData ThisMessage {
      get { return this; }
    }

    public const int DungeonsFieldNumber = 1;
    /// <summary>
    /// Holds the dungeons in insertion order. MakeReadOnly freezes it when a build finishes.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Dungeon> dungeons_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Dungeon>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Dungeon> DungeonsList {
      get { return dungeons_; }
    }
    public int DungeonsCount {
      get { return dungeons_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Dungeon GetDungeons(int index) {
      return dungeons_[index];
    }

    public override bool IsInitialized {
      get {
        // Valid only if every nested Dungeon, and through it every Act, is initialized. An empty
        // list is valid.
        foreach (global::com.zenvovex.px.protocol.protobuf.Dungeon element in DungeonsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size caches before writing, then writes the dungeons, if there are any.
      CalcSerializedSize();
      string[] field_names = _dungeonDataFieldNames;
      if (dungeons_.Count > 0) {
        // Each Dungeon is written as its own length-delimited entry under field 1.
        output.WriteMessageArray(1, field_names[0], dungeons_);
      }
    }

    /// <summary>
    /// The value -1 means not yet computed. Nothing here resets it, so the cache assumes the list
    /// no longer changes.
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
      foreach (global::com.zenvovex.px.protocol.protobuf.Dungeon element in DungeonsList) {
        // Each entry costs its tag, its length prefix and the Dungeon's own serialized size, which
        // that Dungeon caches in turn.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores order, so lists holding the same dungeons in any order hash alike. Two
      // dungeons with equal hashes cancel each other out.
      foreach(global::com.zenvovex.px.protocol.protobuf.Dungeon i in dungeons_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      DungeonData other = obj as DungeonData;
      if (other == null) return false;
      // Lists must match in length and then element by element in order. An empty list equals only
      // another empty list.
      if (dungeons_.Count != other.dungeons_.Count) return false;
      for (int ix = 0; ix < dungeons_.Count; ix++)
        if (!dungeons_[ix].Equals(other.dungeons_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints every dungeon under the name "dungeons".
      PrintField("dungeons", dungeons_, writer);
    }

    public static DungeonData ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges the input into a new Builder and ends with BuildParsed. The
      // registry overloads let registered extensions be recognized.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DungeonData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DungeonData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DungeonData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DungeonData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DungeonData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static DungeonData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DungeonData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static DungeonData ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so consecutive messages on one stream can
      // be read one at a time.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static DungeonData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    private DungeonData MakeReadOnly() {
      // Freezing the list is the only step needed, since it is the sole field.
      dungeons_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DungeonData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<DungeonData, Builder> {
      /// <summary>
      /// True while result is shared, either the default instance or a prototype passed in. Any
      /// change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private DungeonData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DungeonData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: builds a new DungeonData and merges the shared one into it. This keeps the
      /// default instance and any built message untouched.
      /// </summary>
      private DungeonData PrepareBuilder() {
        if (resultIsReadOnly) {
          DungeonData original = result;
          result = new DungeonData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override DungeonData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be reused as is. A private one is merged into a new Builder so the
      /// copies evolve separately.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override DungeonData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.DungeonData.DefaultInstance; }
      }
      /// <summary>
      /// Sets the read-only flag before freezing, so the next change on this builder copies first
      /// and the returned message stays fixed.
      /// </summary>
      public override DungeonData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is DungeonData) {
          return MergeFrom((DungeonData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(DungeonData other) {
        // Merging the default instance, found by reference, changes nothing and avoids a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.DungeonData.DefaultInstance) return this;
        PrepareBuilder();
        // Dungeons are appended after any already held: merging [Y] into a builder with [X] gives
        // [X, Y].
        if (other.dungeons_.Count != 0) {
          result.dungeons_.Add(other.dungeons_);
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
          // The name "dungeons" is found at index 0 and becomes tag 10. Any other name is handed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_dungeonDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _dungeonDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early when this message was read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads Dungeon data for this tag and appends it. Every occurrence of field 1 adds
              // to the list instead of replacing it.
              input.ReadMessageArray(tag, field_name, result.dungeons_, global::com.zenvovex.px.protocol.protobuf.Dungeon.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Dungeon> DungeonsList {
        // Calls PrepareBuilder so the caller receives the builder's private, writable list.
        get { return PrepareBuilder().dungeons_; }
      }
      public int DungeonsCount {
        // Reads result directly, so counting never makes a copy.
        get { return result.DungeonsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Dungeon GetDungeons(int index) {
        return result.GetDungeons(index);
      }
      public Builder SetDungeons(int index, global::com.zenvovex.px.protocol.protobuf.Dungeon value) {
        // Rejects null and replaces the Dungeon at index, which must already exist.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dungeons_[index] = value;
        return this;
      }
      public Builder SetDungeons(int index, global::com.zenvovex.px.protocol.protobuf.Dungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built here, so its later changes do not affect the stored Dungeon.
        result.dungeons_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDungeons(global::com.zenvovex.px.protocol.protobuf.Dungeon value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dungeons_.Add(value);
        return this;
      }
      public Builder AddDungeons(global::com.zenvovex.px.protocol.protobuf.Dungeon.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dungeons_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDungeons(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Dungeon> values) {
        PrepareBuilder();
        // Appends the elements of values in enumeration order after any existing dungeons.
        result.dungeons_.Add(values);
        return this;
      }
      public Builder ClearDungeons() {
        PrepareBuilder();
        // Clears only the builder's own copy. A message built earlier keeps its dungeons, because
        // PrepareBuilder copied first.
        result.dungeons_.Clear();
        return this;
      }

    }
    static DungeonData() {
      // Touches PBDungeon.Descriptor so that class is initialized before DungeonData is used. The
      // comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBDungeon.Descriptor, null);
    }
  }
}
