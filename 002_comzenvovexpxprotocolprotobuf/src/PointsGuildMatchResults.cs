/*
 * PointsGuildMatchResults is a protocol-buffer message that holds three repeated message fields
 * (rounds, roles, oppRoles) and two optional scalars (end, remainRoles), plus a builder that
 * creates and edits it. The builder shares a read-only instance until its first edit, when
 * PrepareBuilder copies it into a private mutable one. BuildPartial freezes the three lists and
 * marks the instance read-only, so a later edit copies it first. The message counts as initialized
 * only when every nested element does. Its serialized size is cached before writing. Parsing maps
 * either numeric tags or field names to the five fields, and each repeated field appends its
 * elements in the order they are read.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PointsGuildMatchResults : pb::GeneratedMessageLite<PointsGuildMatchResults, PointsGuildMatchResults.Builder> {
    /// <summary>
    /// Shared empty message whose lists are frozen at creation; every builder starts from it.
    /// </summary>
    private static readonly PointsGuildMatchResults defaultInstance = new PointsGuildMatchResults().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order ("end" &lt; "oppRoles" &lt; "remainRoles" &lt;
    /// "roles" &lt; "rounds") so that the name lookup during parsing can use a binary search.
    /// </summary>
    private static readonly string[] _pointsGuildMatchResultsFieldNames = new string[] { "end", "oppRoles", "remainRoles", "roles", "rounds" };
    /// <summary>
    /// Tags line up with the sorted names. Each is (field number &lt;&lt; 3) | wire type: end is
    /// (2&lt;&lt;3)|0 = 16, oppRoles (4&lt;&lt;3)|2 = 34, remainRoles (5&lt;&lt;3)|0 = 40, roles
    /// (3&lt;&lt;3)|2 = 26, rounds (1&lt;&lt;3)|2 = 10.
    /// </summary>
    private static readonly uint[] _pointsGuildMatchResultsFieldTags = new uint[] { 16, 34, 40, 26, 10 };
    public const int ResultsFieldNumber = 100;
    /// <summary>
    /// Extension handle whose containing type is GuildMatchResults and whose value type is this
    /// message, under field number 100.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchResults, global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults> Results;

    private PointsGuildMatchResults() { }
    public static PointsGuildMatchResults DefaultInstance {
      get { return defaultInstance; }
    }
    public override PointsGuildMatchResults DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PointsGuildMatchResults ThisMessage {
      get { return this; }
    }

    public const int RoundsFieldNumber = 1;
    /// <summary>
    /// PopsicleList stays mutable until MakeReadOnly freezes it; after that, only a builder's fresh
    /// copy can be edited.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> rounds_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> RoundsList {
      // Returns the list itself rather than a copy; on a built message the list is frozen, so it
      // can be read but not changed.
      get { return rounds_; }
    }
    public int RoundsCount {
      get { return rounds_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchRound GetRounds(int index) {
      // Throws if index is outside 0 to RoundsCount - 1.
      return rounds_[index];
    }

    public const int EndFieldNumber = 2;
    /// <summary>
    /// Presence is tracked apart from the value, so end set to false is written and compared, while
    /// an unset end is not.
    /// </summary>
    private bool hasEnd;
    private bool end_ = false;
    public bool HasEnd {
      get { return hasEnd; }
    }
    public bool End {
      get { return end_; }
    }

    public const int RolesFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> roles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> RolesList {
      get { return roles_; }
    }
    public int RolesCount {
      get { return roles_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetRoles(int index) {
      return roles_[index];
    }

    public const int OppRolesFieldNumber = 4;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> oppRoles_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> OppRolesList {
      get { return oppRoles_; }
    }
    public int OppRolesCount {
      get { return oppRoles_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetOppRoles(int index) {
      return oppRoles_[index];
    }

    public const int RemainRolesFieldNumber = 5;
    /// <summary>
    /// Presence flag for remainRoles; a value of 0 counts only when this flag is set.
    /// </summary>
    private bool hasRemainRoles;
    private int remainRoles_ = 0;
    public bool HasRemainRoles {
      get { return hasRemainRoles; }
    }
    public int RemainRoles {
      get { return remainRoles_; }
    }

    /// <summary>
    /// Checks each nested round, then each role, then each opposing role, and returns false at the
    /// first element that is not initialized; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in RolesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in OppRolesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// The size is computed first so that the sizes of nested messages are cached before they are
    /// written with their length prefixes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pointsGuildMatchResultsFieldNames;
      // Fields are written in field-number order 1 to 5, so names are picked by their sorted
      // position: rounds is entry 4, end entry 0, roles entry 3, oppRoles entry 1 and remainRoles
      // entry 2.
      if (rounds_.Count > 0) {
        output.WriteMessageArray(1, field_names[4], rounds_);
      }
      if (hasEnd) {
        output.WriteBool(2, field_names[0], End);
      }
      if (roles_.Count > 0) {
        output.WriteMessageArray(3, field_names[3], roles_);
      }
      if (oppRoles_.Count > 0) {
        output.WriteMessageArray(4, field_names[1], oppRoles_);
      }
      if (hasRemainRoles) {
        output.WriteInt32(5, field_names[2], RemainRoles);
      }
    }

    /// <summary>
    /// A value of -1 means not yet computed; after the first calculation the stored size is
    /// returned on every call.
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
    /// Each list element adds its tag, a length varint and its own size. Example: two rounds of 3
    /// bytes each add 2 × (1 + 1 + 3) = 10, end set adds 2, and remainRoles = 7 adds 2, for a total
    /// of 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Empty lists add nothing, which is why WriteTo can skip them by checking Count.
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRound element in RoundsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, End);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in RolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRole element in OppRolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasRemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RemainRoles);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Combines the hashes of the runtime type, each list element and each set scalar with XOR. As
    /// a result, lists that differ only in element order hash the same, and two equal elements in
    /// one list cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchRound i in rounds_)
        hash ^= i.GetHashCode();
      if (hasEnd) hash ^= end_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole i in roles_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole i in oppRoles_)
        hash ^= i.GetHashCode();
      if (hasRemainRoles) hash ^= remainRoles_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Lists must match in length and element by element in the same order; scalars must match in
    /// presence and, when present, in value.
    /// </summary>
    public override bool Equals(object obj) {
      PointsGuildMatchResults other = obj as PointsGuildMatchResults;
      if (other == null) return false;
      if (rounds_.Count != other.rounds_.Count) return false;
      for (int ix = 0; ix < rounds_.Count; ix++)
        if (!rounds_[ix].Equals(other.rounds_[ix])) return false;
      if (hasEnd != other.hasEnd || (hasEnd && !end_.Equals(other.end_))) return false;
      if (roles_.Count != other.roles_.Count) return false;
      for (int ix = 0; ix < roles_.Count; ix++)
        if (!roles_[ix].Equals(other.roles_[ix])) return false;
      if (oppRoles_.Count != other.oppRoles_.Count) return false;
      for (int ix = 0; ix < oppRoles_.Count; ix++)
        if (!oppRoles_[ix].Equals(other.oppRoles_[ix])) return false;
      if (hasRemainRoles != other.hasRemainRoles || (hasRemainRoles && !remainRoles_.Equals(other.remainRoles_))) return false;
      return true;
    }

    /// <summary>
    /// Prints the fields in field-number order, with each scalar passed along with its presence
    /// flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rounds", rounds_, writer);
      PrintField("end", hasEnd, end_, writer);
      PrintField("roles", roles_, writer);
      PrintField("oppRoles", oppRoles_, writer);
      PrintField("remainRoles", hasRemainRoles, remainRoles_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and returns the built message;
    /// overloads without a registry read extensions as unknown fields.
    /// </summary>
    public static PointsGuildMatchResults ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a varint length prefix first and then parse only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static PointsGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PointsGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists so that the message cannot be changed through RoundsList, RolesList
    /// or OppRolesList once it is shared.
    /// </summary>
    private PointsGuildMatchResults MakeReadOnly() {
      rounds_.MakeReadOnly();
      roles_.MakeReadOnly();
      oppRoles_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PointsGuildMatchResults prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<PointsGuildMatchResults, Builder> {
      /// <summary>
      /// When resultIsReadOnly is true, result may be shared (the default instance, a prototype or
      /// a built message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private PointsGuildMatchResults result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PointsGuildMatchResults cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step run at the start of every mutating member: it replaces a shared result
      /// with a new instance whose fresh, mutable lists receive the old contents through MergeFrom.
      /// </summary>
      private PointsGuildMatchResults PrepareBuilder() {
        if (resultIsReadOnly) {
          PointsGuildMatchResults original = result;
          result = new PointsGuildMatchResults();
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder; leaving it
          // true would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override PointsGuildMatchResults MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared default instance and leaves the message being replaced as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared by the clone too; a private one is copied through MergeFrom so
      /// that each builder owns separate lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override PointsGuildMatchResults DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns the current result. Calling it again without edits returns the same
      /// instance, and any later edit works on a copy, so messages already returned do not change.
      /// </summary>
      public override PointsGuildMatchResults BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PointsGuildMatchResults) {
          return MergeFrom((PointsGuildMatchResults) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(PointsGuildMatchResults other) {
        // Merging the default instance has nothing to add, so it returns before PrepareBuilder,
        // which would otherwise force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields are appended rather than replaced: a builder with 2 rounds that merges a
        // message with 3 ends up with 5, the existing ones first.
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        // Scalars overwrite only when they are set in other; unset scalars in other leave this
        // builder's values as they are.
        if (other.HasEnd) {
          End = other.End;
        }
        if (other.roles_.Count != 0) {
          result.roles_.Add(other.roles_);
        }
        if (other.oppRoles_.Count != 0) {
          result.oppRoles_.Add(other.oppRoles_);
        }
        if (other.HasRemainRoles) {
          RemainRoles = other.RemainRoles;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads fields until ReadTag reports the end of input or an end-group tag arrives. Unknown
      /// field numbers go to ParseUnknownField, a repeated scalar keeps the last value read, and
      /// repeated messages keep appending.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields; the name is turned into its
          // numeric tag through the parallel arrays, and an unknown name is handed on as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pointsGuildMatchResultsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pointsGuildMatchResultsFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so parsing
              // returns here and leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each element is parsed into a new message built from the GuildMatchRound default
              // instance and appended to rounds_, after any rounds already present.
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadBool writes end_ through the ref and returns whether a value was read, and
              // that result sets the presence flag.
              result.hasEnd = input.ReadBool(ref result.end_);
              break;
            }
            case 26: {
              // Roles and opposing roles share the GuildMatchRole element type but are told apart
              // only by tag, 26 for roles and 34 for oppRoles.
              input.ReadMessageArray(tag, field_name, result.roles_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.oppRoles_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              // ReadInt32 fills remainRoles_ and its return value marks the field as present.
              result.hasRemainRoles = input.ReadInt32(ref result.remainRoles_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Makes result private first and then returns its live list, so edits made through this list
      /// change this builder's message directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> RoundsList {
        get { return PrepareBuilder().rounds_; }
      }
      /// <summary>
      /// Count and indexed reads use result without copying, since reading never changes the shared
      /// instance.
      /// </summary>
      public int RoundsCount {
        get { return result.RoundsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null value throws without a copy being
      /// made; an index outside the list throws from the list itself.
      /// </summary>
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built first, and the resulting message, not the builder, is stored,
      /// so later edits to that builder do not reach this list.
      /// </summary>
      public Builder SetRounds(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one round at the end of the list; a null value is rejected before anything is
      /// copied.
      /// </summary>
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.GuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.zenvovex.px.protocol.protobuf.GuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order and keeps the elements already in the list.
      /// </summary>
      public Builder AddRangeRounds(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRound> values) {
        PrepareBuilder();
        result.rounds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the rounds list; the other fields stay as they were.
      /// </summary>
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }

      public bool HasEnd {
        get { return result.hasEnd; }
      }
      public bool End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      /// <summary>
      /// Sets the value and the presence flag together, so false is written explicitly rather than
      /// dropped.
      /// </summary>
      public Builder SetEnd(bool value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets end_ to false, so the field is neither written nor compared.
      /// </summary>
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = false;
        return this;
      }

      /// <summary>
      /// Live, mutable roles list of this builder's private result, obtained through
      /// PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> RolesList {
        get { return PrepareBuilder().roles_; }
      }
      public int RolesCount {
        get { return result.RolesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetRoles(int index) {
        return result.GetRoles(index);
      }
      /// <summary>
      /// Replaces the role at index; null is rejected before the copy, and an index outside the
      /// list throws from the list indexer.
      /// </summary>
      public Builder SetRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue, so later edits to that builder leave this
      /// list unchanged.
      /// </summary>
      public Builder SetRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roles_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one role at the end of the list after rejecting null.
      /// </summary>
      public Builder AddRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_.Add(value);
        return this;
      }
      public Builder AddRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all given roles in order after the existing ones.
      /// </summary>
      public Builder AddRangeRoles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> values) {
        PrepareBuilder();
        result.roles_.Add(values);
        return this;
      }
      public Builder ClearRoles() {
        PrepareBuilder();
        result.roles_.Clear();
        return this;
      }

      /// <summary>
      /// Live, mutable oppRoles list, held apart from roles even though both hold GuildMatchRole
      /// elements.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> OppRolesList {
        get { return PrepareBuilder().oppRoles_; }
      }
      public int OppRolesCount {
        get { return result.OppRolesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchRole GetOppRoles(int index) {
        return result.GetOppRoles(index);
      }
      /// <summary>
      /// Replaces the opposing role at index; null is rejected before the copy, and an index
      /// outside the list throws from the list indexer.
      /// </summary>
      public Builder SetOppRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.oppRoles_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores a message built from the given builder rather than the builder itself.
      /// </summary>
      public Builder SetOppRoles(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.oppRoles_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one opposing role after rejecting null.
      /// </summary>
      public Builder AddOppRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.oppRoles_.Add(value);
        return this;
      }
      public Builder AddOppRoles(global::com.zenvovex.px.protocol.protobuf.GuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.oppRoles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all given opposing roles in order after the existing ones.
      /// </summary>
      public Builder AddRangeOppRoles(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRole> values) {
        PrepareBuilder();
        result.oppRoles_.Add(values);
        return this;
      }
      public Builder ClearOppRoles() {
        PrepareBuilder();
        result.oppRoles_.Clear();
        return this;
      }

      public bool HasRemainRoles {
        get { return result.hasRemainRoles; }
      }
      public int RemainRoles {
        get { return result.RemainRoles; }
        set { SetRemainRoles(value); }
      }
      /// <summary>
      /// Sets remainRoles and marks it present, so even 0 is serialized.
      /// </summary>
      public Builder SetRemainRoles(int value) {
        PrepareBuilder();
        result.hasRemainRoles = true;
        result.remainRoles_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so the field is neither written nor compared.
      /// </summary>
      public Builder ClearRemainRoles() {
        PrepareBuilder();
        result.hasRemainRoles = false;
        result.remainRoles_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBGuild.Descriptor makes that class run its type initialization before this message
    /// is used; the result of the comparison is discarded.
    /// </summary>
    static PointsGuildMatchResults() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
}
