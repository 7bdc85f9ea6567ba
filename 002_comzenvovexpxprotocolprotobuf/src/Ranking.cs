/*
 * Holds one ranking entry as a protocol buffer message with four fields. These are a string name
 * (field 1), a repeated int32 v1 (field 2), an int32 v2 (field 3) and a string roleId (field 4). A
 * built message does not change; edits go through the nested Builder, which copies a shared
 * read-only instance on its first mutation and freezes it again in BuildPartial. Parsing feeds
 * wire tags into Builder.MergeFrom, which stores each known field and passes the rest to
 * ParseUnknownField. WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all check the
 * has-flags, so a field set to its default value still counts as present.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Ranking : pb::GeneratedMessageLite<Ranking, Ranking.Builder> {
    private static readonly Ranking defaultInstance = new Ranking().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, as Array.BinarySearch in MergeFrom requires. The wire
    /// tag for each name sits at the same index in _rankingFieldTags: name 10, roleId 34, v1 16, v2
    /// 24. Each tag is the field number shifted left by 3 plus the wire type; for example roleId is
    /// 4&lt;&lt;3|2 = 34. Adding a field means keeping both arrays sorted by name and aligned.
    /// </summary>
    private static readonly string[] _rankingFieldNames = new string[] { "name", "roleId", "v1", "v2" };
    private static readonly uint[] _rankingFieldTags = new uint[] { 10, 34, 16, 24 };

    private Ranking() { }
    public static Ranking DefaultInstance {
      get { return defaultInstance; }
    }
    public override Ranking DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Ranking ThisMessage {
      get { return this; }
    }

    public const int NameFieldNumber = 1;
    /// <summary>
    /// hasName tells a set empty string apart from an unset one. name_ starts as "", so Name never
    /// returns null.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int V1FieldNumber = 2;
    /// <summary>
    /// Repeated field. The public V1List view is read-only, and MakeReadOnly freezes the list
    /// itself when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> v1_ = new pbc::PopsicleList<int>();
    public scg::IList<int> V1List {
      get { return pbc::Lists.AsReadOnly(v1_); }
    }
    public int V1Count {
      get { return v1_.Count; }
    }
    /// <summary>
    /// index must be within 0..V1Count-1.
    /// </summary>
    public int GetV1(int index) {
      return v1_[index];
    }

    public const int V2FieldNumber = 3;
    private bool hasV2;
    private int v2_ = 0;
    public bool HasV2 {
      get { return hasV2; }
    }
    public int V2 {
      get { return v2_; }
    }

    public const int RoleIdFieldNumber = 4;
    private bool hasRoleId;
    private string roleId_ = "";
    public bool HasRoleId {
      get { return hasRoleId; }
    }
    public string RoleId {
      get { return roleId_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes fields in field-number order. field_names is indexed by the sorted-name position, not
    /// the field number, so v1 uses index 2, v2 index 3 and roleId index 1. v1 is written as one
    /// tagged value per element, only when non-empty, which matches the size counted in
    /// CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _rankingFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
      }
      if (v1_.Count > 0) {
        output.WriteInt32Array(2, field_names[2], v1_);
      }
      if (hasV2) {
        output.WriteInt32(3, field_names[3], V2);
      }
      if (hasRoleId) {
        output.WriteString(4, field_names[1], RoleId);
      }
    }

    /// <summary>
    /// Cached size, -1 until first computed. It is only reused because a built message no longer
    /// changes.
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
    /// Example: name "abc" costs 1 tag byte + 1 length byte + 3 bytes = 5. v1 = [1, 300] costs 1 +
    /// 2 varint bytes plus one tag byte each = 5. v2 = 7 costs 2. The total is 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      {
        int dataSize = 0;
        foreach (int element in V1List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because tag 16 fits in a single varint byte and each element
        // carries its own tag.
        size += 1 * v1_.Count;
      }
      if (hasV2) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, V2);
      }
      if (hasRoleId) {
        size += pb::CodedOutputStream.ComputeStringSize(4, RoleId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR combines the present fields, so equal messages hash alike. Equal elements of v1 cancel
    /// in pairs; for example [5, 5] contributes nothing, though Equals still tells it apart from an
    /// empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      foreach(int i in v1_)
        hash ^= i.GetHashCode();
      if (hasV2) hash ^= v2_.GetHashCode();
      if (hasRoleId) hash ^= roleId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// A differing has-flag makes the messages unequal even if the stored values match. v1 must
    /// match element by element, in order.
    /// </summary>
    public override bool Equals(object obj) {
      Ranking other = obj as Ranking;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (v1_.Count != other.v1_.Count) return false;
      for (int ix = 0; ix < v1_.Count; ix++)
        if (!v1_[ix].Equals(other.v1_[ix])) return false;
      if (hasV2 != other.hasV2 || (hasV2 && !v2_.Equals(other.v2_))) return false;
      if (hasRoleId != other.hasRoleId || (hasRoleId && !roleId_.Equals(other.roleId_))) return false;
      return true;
    }

    /// <summary>
    /// Prints the four fields by name, passing each single field's has-flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("v1", v1_, writer);
      PrintField("v2", hasV2, v2_, writer);
      PrintField("roleId", hasRoleId, roleId_, writer);
    }

    public static Ranking ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Ranking ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Ranking ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Ranking ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Ranking ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Ranking ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Ranking ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Ranking ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Ranking ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Ranking ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Locks v1 so that later Builder calls cannot change a message that has already been handed
    /// out.
    /// </summary>
    private Ranking MakeReadOnly() {
      v1_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Ranking prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Ranking, Builder> {
      /// <summary>
      /// Copy-on-write flag: while it is true, result is shared and every mutator must call
      /// PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private Ranking result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Ranking cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Replaces the shared result with a new Ranking and merges the old contents in. The flag is
      /// cleared first because MergeFrom(Ranking) calls PrepareBuilder again. If the original is
      /// the default instance, the merge returns at once and the fresh empty instance is kept.
      /// </summary>
      private Ranking PrepareBuilder() {
        if (resultIsReadOnly) {
          Ranking original = result;
          result = new Ranking();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Ranking MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone. An edited result is copied by merging, so
      /// later changes to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Ranking DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Ranking.DefaultInstance; }
      }
      /// <summary>
      /// Freezes v1 and marks the result read-only before handing it out, so further edits on this
      /// builder first make a new copy.
      /// </summary>
      public override Ranking BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Ranking) {
          return MergeFrom((Ranking) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Singular fields are overwritten only when other has them set. v1 is appended, so merging
      /// [2, 3] into a builder holding [1] gives [1, 2, 3]. Name and RoleId go through the setters,
      /// whose extra PrepareBuilder call finds the copy already made. v1 is added to result
      /// directly.
      /// </summary>
      public override Builder MergeFrom(Ranking other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.Ranking.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.v1_.Count != 0) {
          result.v1_.Add(other.v1_);
        }
        if (other.HasV2) {
          V2 = other.V2;
        }
        if (other.HasRoleId) {
          RoleId = other.RoleId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Tags: 10 is name, 16 or 18 is v1, 24 is v2, 34 is roleId. Tag 0 with a field name is
      /// resolved through the sorted name table. An unknown name or tag goes to ParseUnknownField,
      /// an end-group tag returns early, and tag 0 alone throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rankingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rankingFieldTags[field_ordinal];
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
              // The value returned by ReadString sets hasName, so a name present on the wire is
              // marked present even when it is empty.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            // 16 is field 2 as a single varint (2<<3|0); 18 is field 2 as a length-delimited
            // packed run (2<<3|2). The tag is passed so ReadInt32Array reads the matching form,
            // and both forms append to v1.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.v1_);
              break;
            }
            case 24: {
              result.hasV2 = input.ReadInt32(ref result.v2_);
              break;
            }
            case 34: {
              result.hasRoleId = input.ReadString(ref result.roleId_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made. ClearName unsets the field and resets the stored
      /// value to "".
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      /// <summary>
      /// Returns the live list of the copy being built, so changes made through it edit this
      /// builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> V1List {
        get { return PrepareBuilder().v1_; }
      }
      public int V1Count {
        get { return result.V1Count; }
      }
      public int GetV1(int index) {
        return result.GetV1(index);
      }
      /// <summary>
      /// Replaces an existing element; index must be within 0..V1Count-1.
      /// </summary>
      public Builder SetV1(int index, int value) {
        PrepareBuilder();
        result.v1_[index] = value;
        return this;
      }
      public Builder AddV1(int value) {
        PrepareBuilder();
        result.v1_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values in order after the existing elements of v1.
      /// </summary>
      public Builder AddRangeV1(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.v1_.Add(values);
        return this;
      }
      public Builder ClearV1() {
        PrepareBuilder();
        result.v1_.Clear();
        return this;
      }

      public bool HasV2 {
        get { return result.hasV2; }
      }
      public int V2 {
        get { return result.V2; }
        set { SetV2(value); }
      }
      /// <summary>
      /// Setting 0 still marks v2 present, so it is written and compared, unlike after ClearV2.
      /// </summary>
      public Builder SetV2(int value) {
        PrepareBuilder();
        result.hasV2 = true;
        result.v2_ = value;
        return this;
      }
      public Builder ClearV2() {
        PrepareBuilder();
        result.hasV2 = false;
        result.v2_ = 0;
        return this;
      }

      public bool HasRoleId {
        get { return result.hasRoleId; }
      }
      public string RoleId {
        get { return result.RoleId; }
        set { SetRoleId(value); }
      }
      /// <summary>
      /// Null is rejected; ClearRoleId unsets the field and stores "".
      /// </summary>
      public Builder SetRoleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleId = true;
        result.roleId_ = value;
        return this;
      }
      public Builder ClearRoleId() {
        PrepareBuilder();
        result.hasRoleId = false;
        result.roleId_ = "";
        return this;
      }

    }
    /// <summary>
    /// Reading PBRankingList.Descriptor makes that class finish its static initialization before
    /// Ranking is used; the comparison result is discarded.
    /// </summary>
    static Ranking() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRankingList.Descriptor, null);
    }
  }
}
