/*
 * Defines two lite protocol-buffer messages. RestGuildMatchStatus holds an optional string field
 * 1. SignUpGuildMatchStatus holds a required GuildMatchTypes field 1 and a repeated CharacterTypes
 * field 2, and each class declares an extension number and handle typed against GuildMatchStatus.
 * Built messages are read-only, and every change goes through a nested Builder that shares an
 * existing instance until its first mutation, then copies it in PrepareBuilder. Parsing runs from
 * the static ParseFrom methods into Builder.MergeFrom, which maps wire tags, or field names found
 * by binary search in a sorted name table, to fields and finishes with BuildParsed. Serialization
 * writes only the fields that are set, and the computed byte size is cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  #region Messages
  /// <summary>
  /// Immutable message with one optional string, info, whose presence is tracked by hasInfo, so an
  /// unset field and a field set to "" differ on the wire and in Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RestGuildMatchStatus : pb::GeneratedMessageLite<RestGuildMatchStatus, RestGuildMatchStatus.Builder> {
    /// <summary>
    /// Extension number paired with the Rest handle below; InfoFieldNumber is the number of info
    /// inside this message.
    /// </summary>
    public const int RestFieldNumber = 100;
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Shared empty instance; every new Builder starts from it, and Builder.MergeFrom returns early
    /// when handed it, since it holds nothing to copy.
    /// </summary>
    private static readonly RestGuildMatchStatus defaultInstance = new RestGuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch; the tag
    /// array holds the matching wire tag at the same index, 10 being field 1 with wire type 2 (1
    /// &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly string[] _restGuildMatchStatusFieldNames = new string[] { "info" };
    private static readonly uint[] _restGuildMatchStatusFieldTags = new uint[] { 10 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus, global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus> Rest;
    
    /// <summary>
    /// Reading PBGuild.Descriptor makes the PBGuild class run its static initialization before this
    /// type is used; the comparison's result is discarded.
    /// </summary>
    static RestGuildMatchStatus() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    
    private bool hasInfo;
    /// <summary>
    /// Holds "" while hasInfo is false; ClearInfo restores the same pair.
    /// </summary>
    private string info_ = "";
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here so
    /// later reads return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private RestGuildMatchStatus() { }
    
    public static new RestGuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RestGuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RestGuildMatchStatus ThisMessage {
      get { return this; }
    }
    
    public bool HasInfo {
      get { return hasInfo; }
    }
    public string Info {
      get { return info_; }
    }

    /// <summary>
    /// info is optional, so every instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field 1 is written only when hasInfo is set, so a message built without SetInfo serializes
    /// to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _restGuildMatchStatusFieldNames;
      if (hasInfo) {
        output.WriteString(1, field_names[0], Info);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: Info "abc" counts one tag byte, one length byte and three UTF-8 bytes, 5 in total;
    /// with info unset the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasInfo) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Info);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Seeds with the type's hash and mixes in info only when present, so messages that Equals
    /// treats as equal, which must agree on hasInfo and info, also hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasInfo) hash ^= info_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RestGuildMatchStatus other = obj as RestGuildMatchStatus;
      if (other == null) return false;
      // Unequal when only one side has info; the strings are compared only when both have it.
      if (hasInfo != other.hasInfo || (hasInfo && !info_.Equals(other.info_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("info", hasInfo, info_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; overloads taking an ExtensionRegistry pass it on to MergeFrom.
    /// </summary>
    public static RestGuildMatchStatus ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and parse only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static RestGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RestGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RestGuildMatchStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, since the only field is an immutable string; the SignUpGuildMatchStatus
    /// version also freezes its list.
    /// </summary>
    private RestGuildMatchStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder receives this instance without a copy; copying happens only on the builder's
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RestGuildMatchStatus prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// result points either to a shared instance (resultIsReadOnly true) or to a private one owned
    /// by this builder; every setter calls PrepareBuilder first, so a shared instance such as
    /// DefaultInstance or a message already returned by BuildPartial is never altered.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RestGuildMatchStatus, Builder> {
      private bool resultIsReadOnly;
      private RestGuildMatchStatus result;
      
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RestGuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original) because that
      /// MergeFrom calls PrepareBuilder again; with the flag still set, each call would create
      /// another instance and recurse without end.
      /// </summary>
      private RestGuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          RestGuildMatchStatus original = result;
          result = new RestGuildMatchStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly rather than through PrepareBuilder, so checking does not force a
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RestGuildMatchStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards all changes by pointing back at the shared empty instance; the next setter copies
      /// it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder still sharing its instance can let the clone share it too; one holding private
      /// changes must copy them, or both builders would edit one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RestGuildMatchStatus DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance as is when nothing was modified; otherwise flags the private
      /// instance read-only, so a later setter on this builder copies it instead of altering the
      /// message already returned.
      /// </summary>
      public override RestGuildMatchStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are left to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RestGuildMatchStatus) {
          return MergeFrom((RestGuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a set info overwrites the builder's value; an unset one leaves it as it was.
      /// </summary>
      public override Builder MergeFrom(RestGuildMatchStatus other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInfo) {
          Info = other.Info;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Named input arrives with tag 0 and a
      /// field name; a known name is turned into its wire tag, and an unknown one goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_restGuildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _restGuildMatchStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag 0 is never valid on the wire, so it is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another; any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If field 1 appears more than once in the input, each read overwrites info_, so the
              // last value wins.
              result.hasInfo = input.ReadString(ref result.info_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasInfo {
        get { return result.hasInfo; }
      }
      public string Info {
        get { return result.Info; }
        set { SetInfo(value); }
      }
      public Builder SetInfo(string value) {
        // null is refused before any copy is made; ClearInfo is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = value;
        return this;
      }
      public Builder ClearInfo() {
        PrepareBuilder();
        result.hasInfo = false;
        result.info_ = "";
        return this;
      }
    }
  }
  
  /// <summary>
  /// Immutable message with a required enum field 1 (type) and a repeated enum field 2 (teams, held
  /// in a PopsicleList). Its Builder follows the same copy-on-write scheme as
  /// RestGuildMatchStatus.Builder, except that merging appends teams instead of replacing them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SignUpGuildMatchStatus : pb::GeneratedMessageLite<SignUpGuildMatchStatus, SignUpGuildMatchStatus.Builder> {
    public const int SignUpFieldNumber = 101;
    public const int TypeFieldNumber = 1;
    public const int TeamsFieldNumber = 2;
    private static readonly SignUpGuildMatchStatus defaultInstance = new SignUpGuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("teams" before "type") for the binary search in MergeFrom, so the tags
    /// line up as 16 for teams (2 &lt;&lt; 3 | 0) and 8 for type (1 &lt;&lt; 3 | 0); WriteTo
    /// therefore takes index 1 for type and index 0 for teams.
    /// </summary>
    private static readonly string[] _signUpGuildMatchStatusFieldNames = new string[] { "teams", "type" };
    private static readonly uint[] _signUpGuildMatchStatusFieldTags = new uint[] { 16, 8 };
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus, global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus> SignUp;
    
    static SignUpGuildMatchStatus() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
    
    private bool hasType;
    /// <summary>
    /// POINTS_MATCH is what Type reports while hasType is false; ClearType resets to it.
    /// </summary>
    private global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes type_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes.POINTS_MATCH;
    /// <summary>
    /// Mutable while owned by a builder; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CharacterTypes> teams_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.CharacterTypes>();
    private int memoizedSerializedSize = -1;

    private SignUpGuildMatchStatus() { }
    
    public static new SignUpGuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SignUpGuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SignUpGuildMatchStatus ThisMessage {
      get { return this; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Wraps the list in a read-only view, so callers of a built message cannot change it through
    /// this property.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.CharacterTypes> TeamsList {
      get { return pbc::Lists.AsReadOnly(teams_); }
    }
    public int TeamsCount {
      get { return teams_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.CharacterTypes GetTeams(int index) {
      return teams_[index];
    }

    /// <summary>
    /// type is required: a message without it is not initialized, however many teams it holds.
    /// </summary>
    public override bool IsInitialized {
      get {

        if (!hasType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _signUpGuildMatchStatusFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      // Each team is written as its own tagged entry, which is why CalcSerializedSize counts one
      // tag byte per element.
      if (teams_.Count > 0) {
        output.WriteEnumArray(2, field_names[0], teams_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: type holding a value with a one-byte varint gives 2 bytes for field 1; two teams
    /// with one-byte values give a dataSize of 2 plus 2 tag bytes, 6 bytes in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      {
        int dataSize = 0;
        if (teams_.Count > 0) {
          foreach (global::com.zenvovex.px.protocol.protobuf.CharacterTypes element in teams_) {
            dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int) element);
          }
          size += dataSize;
          size += 1 * teams_.Count;
        }
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash ignore team order, and equal teams cancel in pairs, so teams [A, A] hash
    /// like an empty list; Equals still compares in order, and equal messages still hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(CharacterTypes i in teams_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SignUpGuildMatchStatus other = obj as SignUpGuildMatchStatus;
      if (other == null) return false;
      // type must match in presence and value, and teams must match in count and element by
      // element, in order.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if(teams_.Count != other.teams_.Count) return false;
      for(int ix=0; ix < teams_.Count; ix++)
        if(!teams_[ix].Equals(other.teams_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("teams", teams_, writer);
    }
    
    public static SignUpGuildMatchStatus ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SignUpGuildMatchStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes teams_ so later writes to this instance's list are refused; a builder that changes
    /// the message afterwards works on a fresh instance made by PrepareBuilder.
    /// </summary>
    private SignUpGuildMatchStatus MakeReadOnly() {
      teams_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SignUpGuildMatchStatus prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SignUpGuildMatchStatus, Builder> {
      private bool resultIsReadOnly;
      private SignUpGuildMatchStatus result;
      
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SignUpGuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Merging the original into a new instance adds its teams to the new instance's own list, so
      /// the frozen list of the original is never touched.
      /// </summary>
      private SignUpGuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          SignUpGuildMatchStatus original = result;
          result = new SignUpGuildMatchStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SignUpGuildMatchStatus MessageBeingBuilt {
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
      
      public override SignUpGuildMatchStatus DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Same sharing rule as in RestGuildMatchStatus.Builder; here MakeReadOnly also freezes
      /// teams_.
      /// </summary>
      public override SignUpGuildMatchStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SignUpGuildMatchStatus) {
          return MergeFrom((SignUpGuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// type is overwritten only when other has it, while teams are appended. Example: builder
      /// teams [A] merged with other teams [B, C] gives [A, B, C].
      /// </summary>
      public override Builder MergeFrom(SignUpGuildMatchStatus other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.teams_.Count != 0) {
          result.teams_.Add(other.teams_);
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
            int field_ordinal = global::System.Array.BinarySearch(_signUpGuildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _signUpGuildMatchStatusFieldTags[field_ordinal];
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
            case 8: {
              object unknown;
              // hasType changes only when ReadEnum returns true.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                
              }
              break;
            }
            // Field 2 arrives either as tag 16, one varint per element, or as tag 18 (2 << 3 | 2),
            // a length-delimited packed run; both forms append to teams_.
            case 16:
            case 18: {
              scg::ICollection<object> unknownItems;
              input.ReadEnumArray<global::com.zenvovex.px.protocol.protobuf.CharacterTypes>(tag, field_name, result.teams_, out unknownItems);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchTypes.POINTS_MATCH;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own list after PrepareBuilder, so edits through it change the
      /// message being built directly; after BuildPartial, the next access copies first.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.CharacterTypes> TeamsList {
        get { return PrepareBuilder().teams_; }
      }
      public int TeamsCount {
        get { return result.TeamsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.CharacterTypes GetTeams(int index) {
        return result.GetTeams(index);
      }
      /// <summary>
      /// index must already exist in teams_; PrepareBuilder runs first so the write never reaches a
      /// built message's frozen list.
      /// </summary>
      public Builder SetTeams(int index, global::com.zenvovex.px.protocol.protobuf.CharacterTypes value) {
        PrepareBuilder();
        result.teams_[index] = value;
        return this;
      }
      public Builder AddTeams(global::com.zenvovex.px.protocol.protobuf.CharacterTypes value) {
        PrepareBuilder();
        result.teams_.Add(value);
        return this;
      }
      /// <summary>
      /// Adds values after the existing teams rather than replacing them; ClearTeams empties the
      /// list.
      /// </summary>
      public Builder AddRangeTeams(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.CharacterTypes> values) {
        PrepareBuilder();
        result.teams_.Add(values);
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.teams_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
