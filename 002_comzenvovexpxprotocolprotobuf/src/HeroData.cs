/*
 * Holds a protocol buffer message for the lite runtime with two repeated fields: a list of
 * Character messages as field 1 and a list of int32 values as field 2. A built HeroData is
 * read-only. All changes go through the nested Builder, which shares a message until its first
 * change and only then copies it (copy-on-write). Parsing always follows the same path:
 * CreateBuilder, then a MergeFrom overload, then BuildParsed. Serialization computes the wire size
 * once and caches it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HeroData : global::Google.ProtocolBuffers.GeneratedMessageLite<HeroData, HeroData.Builder> {
    public const int HerosFieldNumber = 1;
    public const int TeamFieldNumber = 2;
    /// <summary>
    /// Frozen at type initialization. New and cleared builders point at this shared instance, and
    /// Builder.MergeFrom recognises it by reference so it can skip it.
    /// </summary>
    private static readonly global::com.zenvovex.px.protocol.protobuf.HeroData defaultInstance = new HeroData().MakeReadOnly();

    private HeroData() {
    }
    public static global::com.zenvovex.px.protocol.protobuf.HeroData DefaultInstance {
      get { return defaultInstance; }
    }
    public override global::com.zenvovex.px.protocol.protobuf.HeroData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HeroData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposed directly by HerosList, while TeamList is wrapped in Lists.AsReadOnly. Once
    /// MakeReadOnly has run, the PopsicleList itself refuses changes.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.Character> heros_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenvovex.px.protocol.protobuf.Character>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Character> HerosList {
      get { return heros_; }
    }
    public int HerosCount {
      get { return heros_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Character GetHeros(int index) {
      return heros_[index];
    }
    
    private pbc::PopsicleList<int> team_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TeamList {
      get { return pbc::Lists.AsReadOnly(team_); }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    public int GetTeam(int index) {
      return team_[index];
    }
    
    /// <summary>
    /// Must stay in ordinal sort order because MergeFrom binary-searches it. _heroDataFieldTags is
    /// parallel by index, so "heros" maps to tag 10 and "team" maps to tag 16.
    /// </summary>
    static readonly string[] _heroDataFieldNames = new string[] { "heros", "team" };
    static readonly uint[] _heroDataFieldTags = new uint[] { 10, 16 };
    
    public override bool IsInitialized {
      get {
        // Depends only on the nested Characters, so an empty heros list counts as initialized.
        foreach (global::com.zenvovex.px.protocol.protobuf.Character element in HerosList) { if (!element.IsInitialized) return false; }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. Through ComputeMessageSize it also asks each
      // Character for its size, which its length prefix needs.
      CalcSerializedSize();
      string[] field_names = _heroDataFieldNames;
      // Empty lists emit nothing, so a message with no heros and no team serializes to zero bytes.
      if (heros_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], heros_);
      }
      if (team_.Count > 0) {
        output.WriteInt32Array(2, field_names[1], team_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is returned
    /// unchanged, which relies on the message not changing after it is built.
    /// </summary>
    int memoizedSerializedSize = -1;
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
      foreach (com.zenvovex.px.protocol.protobuf.Character element in HerosList) {
        // ComputeMessageSize counts the one-byte tag, the length prefix and the body of each
        // Character.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      {
        // Team is sized as unpacked varints with one tag byte per element. For team [5, 300], the
        // values take 1 + 2 bytes and the tags take 2, giving 5. Each negative value costs 10
        // bytes as a varint.
        int dataSize = 0;
        foreach (int element in TeamList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * team_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // The XOR folding makes the hash independent of element order. Equals compares in order, so
      // equal messages still hash alike.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.Character hash_element in heros_)
        hash ^= hash_element.GetHashCode();
      foreach(int hash_element in team_)
        hash ^= hash_element.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or any other type. Otherwise it compares both lists element by
    /// element, in order, using the elements' own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      global::com.zenvovex.px.protocol.protobuf.HeroData other_ = obj as global::com.zenvovex.px.protocol.protobuf.HeroData;
      if (other_ == null) return false;
      if (heros_.Count != other_.heros_.Count) return false;
      for (int ix=0; ix < heros_.Count; ix++)
        if (!heros_[ix].Equals(other_.heros_[ix])) return false;
      if (team_.Count != other_.team_.Count) return false;
      for (int ix=0; ix < team_.Count; ix++)
        if (!team_[ix].Equals(other_.team_[ix])) return false;
      return true;
    }
    
  public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("heros", heros_, writer);
      PrintField("team", team_, writer);
    }
    #region Parsing Constructors
    /// <summary>
    /// Every overload below creates a fresh builder, merges the input into it and returns
    /// BuildParsed's result. The ExtensionRegistry versions only pass the registry on.
    /// </summary>
    public static HeroData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix before the message, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static HeroData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static HeroData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static HeroData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance, not a copy.
    /// </summary>
    private HeroData MakeReadOnly() {
      heros_.MakeReadOnly();
      team_.MakeReadOnly();
      return this;
    }
    #endregion

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the builder's first change (see PrepareBuilder).
    /// </summary>
    public static Builder CreateBuilder(global::com.zenvovex.px.protocol.protobuf.HeroData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<global::com.zenvovex.px.protocol.protobuf.HeroData, Builder> {
      /// <summary>
      /// When true, result may be shared with DefaultInstance, a prototype or an already built
      /// message, and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private global::com.zenvovex.px.protocol.protobuf.HeroData result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(global::com.zenvovex.px.protocol.protobuf.HeroData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// This is the copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original)
      /// because MergeFrom calls PrepareBuilder again. Clearing it later would recurse without end.
      /// If original is DefaultInstance, the merge returns at once and the new message keeps its
      /// empty lists.
      /// </summary>
      private com.zenvovex.px.protocol.protobuf.HeroData PrepareBuilder() {
        if (resultIsReadOnly) {
          com.zenvovex.px.protocol.protobuf.HeroData original = result;
          result = new global::com.zenvovex.px.protocol.protobuf.HeroData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override com.zenvovex.px.protocol.protobuf.HeroData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default instead of clearing lists, which could belong to a built
      /// message.
      /// </summary>
      public override Builder Clear() {
        result = global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared by the clone as well. A writable result is copied, so the
        // two builders never change the same lists.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      
      public override global::com.zenvovex.px.protocol.protobuf.HeroData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance; }
      }
      
      public override global::com.zenvovex.px.protocol.protobuf.HeroData BuildPartial() {
        // When the result is still shared it is already frozen and is returned as is. Otherwise it
        // is frozen and marked shared, so the next change on this builder copies it and the
        // returned message stays unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is global::com.zenvovex.px.protocol.protobuf.HeroData) {
          return MergeFrom((global::com.zenvovex.px.protocol.protobuf.HeroData) other);
        } else {
          // Other lite message types are left to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended, not replaced. Merging team [2, 3] into a builder holding [1]
      /// gives [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(global::com.zenvovex.px.protocol.protobuf.HeroData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.HeroData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.heros_.Count != 0) {
          result.heros_.Add(other.heros_);
        }
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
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
        // ReadTag returns false at the end of input. A zero tag together with a field name comes
        // from readers that identify fields by name. The name is looked up to recover the numeric
        // tag, and unknown names are skipped as unknown fields.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a recognised name is not a valid field key.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group nested inside
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.heros_, global::com.zenvovex.px.protocol.protobuf.Character.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 18 is field 2 as length-delimited (packed) data and tag 16 is field 2 as a
            // single varint. Both end up in the same list.
            case 18:
            case 16: {
              input.ReadInt32Array(tag, field_name, result.team_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder even to read, so a shared message is copied first. The returned list
      /// is live, and changes to it go straight into result.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Character> HerosList {
        get { return PrepareBuilder().heros_; }
      }
      public int HerosCount {
        // Reads result without PrepareBuilder, so counting never triggers a copy.
        get { return result.HerosCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Character GetHeros(int index) {
        return result.GetHeros(index);
      }
      public Builder SetHeros(int index, global::com.zenvovex.px.protocol.protobuf.Character value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing slot. The index must be below HerosCount, and this never appends.
        result.heros_[index] = value;
        return this;
      }
      public Builder SetHeros(int index, global::com.zenvovex.px.protocol.protobuf.Character.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built at this moment. Later edits to builderForValue are not seen
        // here.
        result.heros_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeros(global::com.zenvovex.px.protocol.protobuf.Character value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heros_.Add(value);
        return this;
      }
      public Builder AddHeros(global::com.zenvovex.px.protocol.protobuf.Character.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heros_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHeros(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Character> values) {
        PrepareBuilder();
        result.heros_.Add(values);
        return this;
      }
      public Builder ClearHeros() {
        PrepareBuilder();
        result.heros_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> TeamList {
        get { return PrepareBuilder().team_; }
      }
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public int GetTeam(int index) {
        return result.GetTeam(index);
      }
      /// <summary>
      /// Team values are plain ints, so unlike the heros setters there is no null check.
      /// </summary>
      public Builder SetTeam(int index, int value) {
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      public Builder AddTeam(int value) {
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddRangeTeam(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends every value to the end of the current team list.
        result.team_.Add(values);
        return this;
      }
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
    }
    static HeroData() {
      // Reads PBRole.Descriptor only so that type's static initialization runs when HeroData is
      // first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBRole.Descriptor, null);
    }
  }
  
}
