/*
 * Holds a repeated list of Mission messages, with no extension fields, and converts it to and from
 * the protocol buffer wire format. Changes go through the nested Builder, which shares an existing
 * instance until its first edit and then copies it. BuildPartial freezes the list, so a finished
 * message no longer changes. The static ParseFrom overloads merge their input into a fresh Builder
 * and call BuildParsed. The serialized size is computed once per instance and cached for WriteTo
 * and SerializedSize.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MissionData : pb::GeneratedMessageLite<MissionData, MissionData.Builder> {
    /// <summary>
    /// Shared empty instance whose list is frozen. Builders start from it, and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly MissionData defaultInstance = new MissionData().MakeReadOnly();
    /// <summary>
    /// The name array must stay in ordinal sort order for the BinarySearch in MergeFrom. Each
    /// name's tag sits at the same index in the tag array.
    /// </summary>
    private static readonly string[] _missionDataFieldNames = new string[] { "missions" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 &lt;&lt; 3 | 2 = 10.
    /// </summary>
    private static readonly uint[] _missionDataFieldTags = new uint[] { 10 };

    private MissionData() { }
    public static MissionData DefaultInstance {
      get { return defaultInstance; }
    }
    public override MissionData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MissionData ThisMessage {
      get { return this; }
    }

    public const int MissionsFieldNumber = 1;
    /// <summary>
    /// MakeReadOnly can freeze this PopsicleList. Until then the Builder adds to it in place.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Mission> missions_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Mission>();
    /// <summary>
    /// Returns the list itself, not a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Mission> MissionsList {
      get { return missions_; }
    }
    public int MissionsCount {
      get { return missions_.Count; }
    }
    /// <summary>
    /// index must lie between 0 and MissionsCount - 1, because it goes straight to the list
    /// indexer.
    /// </summary>
    public global::com.zenvovex.px.protocol.protobuf.Mission GetMissions(int index) {
      return missions_[index];
    }

    /// <summary>
    /// There is no required field of its own, so an empty list counts as initialized. A single
    /// uninitialized Mission makes the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.Mission element in MissionsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Each Mission is written as its own tag-10 record in list order, and an empty list writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _missionDataFieldNames;
      if (missions_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], missions_);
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
    /// Each element costs one tag byte, the varint of its length and its own bytes. A 20-byte
    /// Mission adds 1 + 1 + 20 = 22, and a 200-byte one adds 1 + 2 + 200 = 203. The total is stored
    /// and returned from then on.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.Mission element in MissionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of the element hashes ignores order, and two equal elements cancel each other out. Lists
    /// that Equals tells apart can therefore share a hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Mission i in missions_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Requires the same length and pairwise Equals in order, so [a, b] and [b, a] differ.
    /// </summary>
    public override bool Equals(object obj) {
      MissionData other = obj as MissionData;
      if (other == null) return false;
      if (missions_.Count != other.missions_.Count) return false;
      for (int ix = 0; ix < missions_.Count; ix++)
        if (!missions_[ix].Equals(other.missions_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("missions", missions_, writer);
    }

    public static MissionData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MissionData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MissionData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MissionData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MissionData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MissionData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MissionData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MissionData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static MissionData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static MissionData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list makes a built message immutable. PrepareBuilder copies before any later
    /// edit.
    /// </summary>
    private MissionData MakeReadOnly() {
      missions_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MissionData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<MissionData, Builder> {
      /// <summary>
      /// When true, result is shared (DefaultInstance, a prototype, or an already built message)
      /// and must be copied before an edit.
      /// </summary>
      private bool resultIsReadOnly;
      private MissionData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MissionData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: a new MissionData gets its own empty list, and MergeFrom appends the
      /// original's elements, so the shared frozen list is never touched. The flag is cleared
      /// before MergeFrom because MergeFrom calls PrepareBuilder again and would otherwise copy
      /// without end.
      /// </summary>
      private MissionData PrepareBuilder() {
        if (resultIsReadOnly) {
          MissionData original = result;
          result = new MissionData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override MissionData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Returns to the shared empty instance without allocating; the next edit copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again. An edited one is copied through MergeFrom so the builders
      /// never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override MissionData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.MissionData.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the list and flags result shared. A later edit on this builder then works on a
      /// copy and leaves the returned message unchanged.
      /// </summary>
      public override MissionData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MissionData) {
          return MergeFrom((MissionData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Repeated fields merge by appending, so 2 missions here plus 3 in other gives 5, in that
      /// order. An empty other or DefaultInstance changes nothing.
      /// </summary>
      public override Builder MergeFrom(MissionData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.MissionData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.missions_.Count != 0) {
          result.missions_.Add(other.missions_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag reports the end of input. A reader that reports field names gives tag
      /// 0 plus a name, which is mapped through the arrays, and unknown names go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_missionDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _missionDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the missions read for this tag, each parsed against
              // Mission.DefaultInstance. Parsing into a builder that already holds missions keeps
              // the existing ones in front.
              input.ReadMessageArray(tag, field_name, result.missions_, global::com.zenvovex.px.protocol.protobuf.Mission.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Copies a shared result first, then returns the builder's own list, so edits made through
      /// it change this builder's result directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Mission> MissionsList {
        get { return PrepareBuilder().missions_; }
      }
      /// <summary>
      /// Read accessors use result as it stands and never trigger the copy.
      /// </summary>
      public int MissionsCount {
        get { return result.MissionsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Mission GetMissions(int index) {
        return result.GetMissions(index);
      }
      /// <summary>
      /// Replaces an existing element, so index must be below MissionsCount. A null value is
      /// rejected before any copy is made.
      /// </summary>
      public Builder SetMissions(int index, global::com.zenvovex.px.protocol.protobuf.Mission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.missions_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at the time of the call and stores the resulting message.
      /// </summary>
      public Builder SetMissions(int index, global::com.zenvovex.px.protocol.protobuf.Mission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.missions_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one Mission at the end; null is rejected first.
      /// </summary>
      public Builder AddMissions(global::com.zenvovex.px.protocol.protobuf.Mission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.missions_.Add(value);
        return this;
      }
      public Builder AddMissions(global::com.zenvovex.px.protocol.protobuf.Mission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.missions_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order.
      /// </summary>
      public Builder AddRangeMissions(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Mission> values) {
        PrepareBuilder();
        result.missions_.Add(values);
        return this;
      }
      /// <summary>
      /// After clearing, Build gives a message that equals DefaultInstance but is a different
      /// object.
      /// </summary>
      public Builder ClearMissions() {
        PrepareBuilder();
        result.missions_.Clear();
        return this;
      }

    }
    static MissionData() {
      // Reading PBMission.Descriptor makes the runtime run that class's static initialization
      // before MissionData is used.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMission.Descriptor, null);
    }
  }
}
