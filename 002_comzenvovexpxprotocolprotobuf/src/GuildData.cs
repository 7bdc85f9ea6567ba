/*
 * Holds one guild record as an immutable protocol-buffer message with fourteen fields: a name,
 * nine int32 scalars, two repeated int32 lists and two repeated lists of nested messages. It
 * converts that record to and from the binary wire format and a mutable Builder. Reading goes
 * through Builder.MergeFrom, which fills a private GuildData field by field before it is frozen;
 * writing goes through WriteTo and CalcSerializedSize, which walk the same fields in field-number
 * order. The Builder works copy-on-write: it shares a frozen instance until the first change, then
 * copies it, so later builder calls do not alter a message it already handed out. Each scalar has
 * a has-flag that drives serialization, equality, hashing and the required-field check in
 * IsInitialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
  /// <summary>
  /// GuildData exposes only getters. All changes go through the nested Builder, which can reach the
  /// private fields directly because it is nested inside this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildData : pb::GeneratedMessageLite<GuildData, GuildData.Builder> {
    /// <summary>
    /// Shared empty message: every has-flag is false and its lists are frozen by MakeReadOnly.
    /// Builders start from it, and MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly GuildData defaultInstance = new GuildData().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order because MergeFrom looks them up with Array.BinarySearch.
    /// _guildDataFieldTags runs parallel, so index i in both arrays is the same field. WriteTo also
    /// picks names by these indices, e.g. field_names[5] is guildName. A new field must be inserted
    /// at its sorted position in both arrays.
    /// </summary>
    private static readonly string[] _guildDataFieldNames = new string[] { "captureRedPackets", "fieldWorkCountdown", "fieldWorkHeros", "fieldWorkTaskId", "fieldWorkTimes", "guildName", "matchTeams", "quitDate", "researchTimes", "sendRedPackets", "slots", "slotsChangeTimes", "slotsTimes", "training" };
    /// <summary>
    /// Each tag is the field number times 8 plus the protobuf wire type. guildName gives 1*8+2=10
    /// (length-delimited), captureRedPackets gives 2*8+0=16 (varint), and matchTeams gives
    /// 14*8+2=114.
    /// </summary>
    private static readonly uint[] _guildDataFieldTags = new uint[] { 16, 80, 72, 64, 40, 10, 114, 104, 32, 24, 88, 56, 48, 98 };
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from the static default, a Builder or the parser.
    /// </summary>
    private GuildData() { }
    #endregion
    
    /// <summary>
    /// The same instance on every call, so callers may compare against it by reference, as
    /// MergeFrom does.
    /// </summary>
    public static GuildData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GuildData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GuildData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number 1 on the wire; the tag 10 in the arrays above is derived from it.
    /// </summary>
    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// Set only by the Builder or the parser. When it is false, the field is left out of WriteTo,
    /// the size, the hash and Equals, and the getter returns the initial value.
    /// </summary>
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
    }
    
    /// <summary>
    /// CaptureRedPackets and the eight int32 fields after it follow the same flag-plus-value
    /// pattern. Unlike GuildName, all nine are required by IsInitialized.
    /// </summary>
    public const int CaptureRedPacketsFieldNumber = 2;
    private bool hasCaptureRedPackets;
    private int captureRedPackets_;
    public bool HasCaptureRedPackets {
      get { return hasCaptureRedPackets; }
    }
    public int CaptureRedPackets {
      get { return captureRedPackets_; }
    }
    
    public const int SendRedPacketsFieldNumber = 3;
    private bool hasSendRedPackets;
    private int sendRedPackets_;
    public bool HasSendRedPackets {
      get { return hasSendRedPackets; }
    }
    public int SendRedPackets {
      get { return sendRedPackets_; }
    }
    
    public const int ResearchTimesFieldNumber = 4;
    private bool hasResearchTimes;
    private int researchTimes_;
    public bool HasResearchTimes {
      get { return hasResearchTimes; }
    }
    public int ResearchTimes {
      get { return researchTimes_; }
    }
    
    public const int FieldWorkTimesFieldNumber = 5;
    private bool hasFieldWorkTimes;
    private int fieldWorkTimes_;
    public bool HasFieldWorkTimes {
      get { return hasFieldWorkTimes; }
    }
    public int FieldWorkTimes {
      get { return fieldWorkTimes_; }
    }
    
    public const int SlotsTimesFieldNumber = 6;
    private bool hasSlotsTimes;
    private int slotsTimes_;
    public bool HasSlotsTimes {
      get { return hasSlotsTimes; }
    }
    public int SlotsTimes {
      get { return slotsTimes_; }
    }
    
    public const int SlotsChangeTimesFieldNumber = 7;
    private bool hasSlotsChangeTimes;
    private int slotsChangeTimes_;
    public bool HasSlotsChangeTimes {
      get { return hasSlotsChangeTimes; }
    }
    public int SlotsChangeTimes {
      get { return slotsChangeTimes_; }
    }
    
    public const int FieldWorkTaskIdFieldNumber = 8;
    private bool hasFieldWorkTaskId;
    private int fieldWorkTaskId_;
    public bool HasFieldWorkTaskId {
      get { return hasFieldWorkTaskId; }
    }
    public int FieldWorkTaskId {
      get { return fieldWorkTaskId_; }
    }
    
    public const int FieldWorkHerosFieldNumber = 9;
    /// <summary>
    /// A repeated field has no presence flag, so an empty list means absent. The PopsicleList stays
    /// writable inside a builder until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<int> fieldWorkHeros_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wrapped in a read-only view so callers of a message cannot add or remove entries through it.
    /// </summary>
    public scg::IList<int> FieldWorkHerosList {
      get { return pbc::Lists.AsReadOnly(fieldWorkHeros_); }
    }
    public int FieldWorkHerosCount {
      get { return fieldWorkHeros_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..Count-1. Anything else fails in the list indexer.
    /// </summary>
    public int GetFieldWorkHeros(int index) {
      return fieldWorkHeros_[index];
    }
    
    /// <summary>
    /// Field 10 falls between the two int lists, and WriteTo and the size sum keep it in that
    /// numeric position.
    /// </summary>
    public const int FieldWorkCountdownFieldNumber = 10;
    private bool hasFieldWorkCountdown;
    private int fieldWorkCountdown_;
    public bool HasFieldWorkCountdown {
      get { return hasFieldWorkCountdown; }
    }
    public int FieldWorkCountdown {
      get { return fieldWorkCountdown_; }
    }
    
    public const int SlotsFieldNumber = 11;
    /// <summary>
    /// Same shape as fieldWorkHeros, with field number 11, tag 88, and 90 for the packed form.
    /// </summary>
    private pbc::PopsicleList<int> slots_ = new pbc::PopsicleList<int>();
    public scg::IList<int> SlotsList {
      get { return pbc::Lists.AsReadOnly(slots_); }
    }
    public int SlotsCount {
      get { return slots_.Count; }
    }
    public int GetSlots(int index) {
      return slots_[index];
    }
    
    public const int TrainingFieldNumber = 12;
    /// <summary>
    /// Elements are whole TrainPosition messages held by reference.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.TrainPosition> training_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.TrainPosition>();
    /// <summary>
    /// Returned unwrapped, unlike the int lists. On a built message this list was already frozen by
    /// MakeReadOnly, so edits made through it are rejected there.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.TrainPosition> TrainingList {
      get { return training_; }
    }
    public int TrainingCount {
      get { return training_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.TrainPosition GetTraining(int index) {
      return training_[index];
    }
    
    public const int QuitDateFieldNumber = 13;
    private bool hasQuitDate;
    private int quitDate_;
    public bool HasQuitDate {
      get { return hasQuitDate; }
    }
    public int QuitDate {
      get { return quitDate_; }
    }
    
    public const int MatchTeamsFieldNumber = 14;
    /// <summary>
    /// Same shape as training, holding GuildMatchTeam messages under field 14.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> matchTeams_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> MatchTeamsList {
      get { return matchTeams_; }
    }
    public int MatchTeamsCount {
      get { return matchTeams_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam GetMatchTeams(int index) {
      return matchTeams_[index];
    }
    
    /// <summary>
    /// Checks only the nine int32 scalars. guildName is optional, and the four lists may be empty.
    /// Each nested TrainPosition and GuildMatchTeam must also pass its own check, so a single
    /// incomplete team makes the whole message fail.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCaptureRedPackets) return false;
        if (!hasSendRedPackets) return false;
        if (!hasResearchTimes) return false;
        if (!hasFieldWorkTimes) return false;
        if (!hasSlotsTimes) return false;
        if (!hasSlotsChangeTimes) return false;
        if (!hasFieldWorkTaskId) return false;
        if (!hasFieldWorkCountdown) return false;
        if (!hasQuitDate) return false;
        foreach (global::com.zenvovex.px.protocol.protobuf.TrainPosition element in TrainingList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam element in MatchTeamsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in ascending field number. Scalars go out only when their flag is set
    /// and lists only when non-empty, so an unset field costs no bytes. Each call passes the field
    /// number plus the name picked from _guildDataFieldNames by its sorted index.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _guildDataFieldNames;
      if (hasGuildName) {
        output.WriteString(1, field_names[5], GuildName);
      }
      if (hasCaptureRedPackets) {
        output.WriteInt32(2, field_names[0], CaptureRedPackets);
      }
      if (hasSendRedPackets) {
        output.WriteInt32(3, field_names[9], SendRedPackets);
      }
      if (hasResearchTimes) {
        output.WriteInt32(4, field_names[8], ResearchTimes);
      }
      if (hasFieldWorkTimes) {
        output.WriteInt32(5, field_names[4], FieldWorkTimes);
      }
      if (hasSlotsTimes) {
        output.WriteInt32(6, field_names[12], SlotsTimes);
      }
      if (hasSlotsChangeTimes) {
        output.WriteInt32(7, field_names[11], SlotsChangeTimes);
      }
      if (hasFieldWorkTaskId) {
        output.WriteInt32(8, field_names[3], FieldWorkTaskId);
      }
      // Each element of the int lists carries its own tag. This matches the one tag byte per
      // element that CalcSerializedSize counts.
      if (fieldWorkHeros_.Count > 0) {
        output.WriteInt32Array(9, field_names[2], fieldWorkHeros_);
      }
      if (hasFieldWorkCountdown) {
        output.WriteInt32(10, field_names[1], FieldWorkCountdown);
      }
      if (slots_.Count > 0) {
        output.WriteInt32Array(11, field_names[10], slots_);
      }
      if (training_.Count > 0) {
        output.WriteMessageArray(12, field_names[13], training_);
      }
      if (hasQuitDate) {
        output.WriteInt32(13, field_names[7], QuitDate);
      }
      if (matchTeams_.Count > 0) {
        output.WriteMessageArray(14, field_names[6], matchTeams_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums the tag and payload bytes of each present field and stores the total in
    /// memoizedSerializedSize. Later calls return the stored number without walking the fields
    /// again. The cache is never reset, so the number stays fixed once computed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildName) {
        // ComputeStringSize counts the tag byte, the length prefix and the UTF-8 bytes of the
        // name.
        size += pb::CodedOutputStream.ComputeStringSize(1, GuildName);
      }
      if (hasCaptureRedPackets) {
        // Int32 sizes follow varint rules. The value 5 under tag 16 takes 2 bytes, while a
        // negative value is sign-extended to 10 varint bytes plus the tag.
        size += pb::CodedOutputStream.ComputeInt32Size(2, CaptureRedPackets);
      }
      if (hasSendRedPackets) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SendRedPackets);
      }
      if (hasResearchTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ResearchTimes);
      }
      if (hasFieldWorkTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FieldWorkTimes);
      }
      if (hasSlotsTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, SlotsTimes);
      }
      if (hasSlotsChangeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, SlotsChangeTimes);
      }
      if (hasFieldWorkTaskId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, FieldWorkTaskId);
      }
      {
        // Each element costs its varint bytes plus one tag byte, since tag 72 fits in one byte.
        // Example: [3, 300] gives 1 + 2 data bytes and 2 tag bytes, 5 in all. An empty list adds
        // 0.
        int dataSize = 0;
        foreach (int element in FieldWorkHerosList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * fieldWorkHeros_.Count;
      }
      if (hasFieldWorkCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, FieldWorkCountdown);
      }
      {
        // Same count for slots, whose tag 88 also fits in one byte per element.
        int dataSize = 0;
        foreach (int element in SlotsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * slots_.Count;
      }
      // Per element, ComputeMessageSize covers the tag, the length prefix and the nested message's
      // own size.
      foreach (global::com.zenvovex.px.protocol.protobuf.TrainPosition element in TrainingList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasQuitDate) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, QuitDate);
      }
      foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam element in MatchTeamsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. Because
    /// XOR ignores order, lists with the same elements in another order hash alike. A value
    /// repeated an even number of times cancels out: slots [5, 5] contributes nothing. Equal
    /// messages still produce equal hashes, which is what Equals relies on.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasCaptureRedPackets) hash ^= captureRedPackets_.GetHashCode();
      if (hasSendRedPackets) hash ^= sendRedPackets_.GetHashCode();
      if (hasResearchTimes) hash ^= researchTimes_.GetHashCode();
      if (hasFieldWorkTimes) hash ^= fieldWorkTimes_.GetHashCode();
      if (hasSlotsTimes) hash ^= slotsTimes_.GetHashCode();
      if (hasSlotsChangeTimes) hash ^= slotsChangeTimes_.GetHashCode();
      if (hasFieldWorkTaskId) hash ^= fieldWorkTaskId_.GetHashCode();
      foreach(int i in fieldWorkHeros_)
        hash ^= i.GetHashCode();
      if (hasFieldWorkCountdown) hash ^= fieldWorkCountdown_.GetHashCode();
      foreach(int i in slots_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.TrainPosition i in training_)
        hash ^= i.GetHashCode();
      if (hasQuitDate) hash ^= quitDate_.GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam i in matchTeams_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each scalar has the same flag and, if set, the same value, and
    /// each list has the same length with equal elements at each position. A field left unset never
    /// equals the same field set explicitly to 0.
    /// </summary>
    public override bool Equals(object obj) {
      GuildData other = obj as GuildData;
      if (other == null) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasCaptureRedPackets != other.hasCaptureRedPackets || (hasCaptureRedPackets && !captureRedPackets_.Equals(other.captureRedPackets_))) return false;
      if (hasSendRedPackets != other.hasSendRedPackets || (hasSendRedPackets && !sendRedPackets_.Equals(other.sendRedPackets_))) return false;
      if (hasResearchTimes != other.hasResearchTimes || (hasResearchTimes && !researchTimes_.Equals(other.researchTimes_))) return false;
      if (hasFieldWorkTimes != other.hasFieldWorkTimes || (hasFieldWorkTimes && !fieldWorkTimes_.Equals(other.fieldWorkTimes_))) return false;
      if (hasSlotsTimes != other.hasSlotsTimes || (hasSlotsTimes && !slotsTimes_.Equals(other.slotsTimes_))) return false;
      if (hasSlotsChangeTimes != other.hasSlotsChangeTimes || (hasSlotsChangeTimes && !slotsChangeTimes_.Equals(other.slotsChangeTimes_))) return false;
      if (hasFieldWorkTaskId != other.hasFieldWorkTaskId || (hasFieldWorkTaskId && !fieldWorkTaskId_.Equals(other.fieldWorkTaskId_))) return false;
      if(fieldWorkHeros_.Count != other.fieldWorkHeros_.Count) return false;
      for(int ix=0; ix < fieldWorkHeros_.Count; ix++)
        if(!fieldWorkHeros_[ix].Equals(other.fieldWorkHeros_[ix])) return false;
      if (hasFieldWorkCountdown != other.hasFieldWorkCountdown || (hasFieldWorkCountdown && !fieldWorkCountdown_.Equals(other.fieldWorkCountdown_))) return false;
      if(slots_.Count != other.slots_.Count) return false;
      for(int ix=0; ix < slots_.Count; ix++)
        if(!slots_[ix].Equals(other.slots_[ix])) return false;
      if(training_.Count != other.training_.Count) return false;
      for(int ix=0; ix < training_.Count; ix++)
        if(!training_[ix].Equals(other.training_[ix])) return false;
      if (hasQuitDate != other.hasQuitDate || (hasQuitDate && !quitDate_.Equals(other.quitDate_))) return false;
      if(matchTeams_.Count != other.matchTeams_.Count) return false;
      for(int ix=0; ix < matchTeams_.Count; ix++)
        if(!matchTeams_[ix].Equals(other.matchTeams_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order. The scalar overloads receive the has-flag, and the list
    /// overloads receive the list itself.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildName", hasGuildName, guildName_, writer);
      PrintField("captureRedPackets", hasCaptureRedPackets, captureRedPackets_, writer);
      PrintField("sendRedPackets", hasSendRedPackets, sendRedPackets_, writer);
      PrintField("researchTimes", hasResearchTimes, researchTimes_, writer);
      PrintField("fieldWorkTimes", hasFieldWorkTimes, fieldWorkTimes_, writer);
      PrintField("slotsTimes", hasSlotsTimes, slotsTimes_, writer);
      PrintField("slotsChangeTimes", hasSlotsChangeTimes, slotsChangeTimes_, writer);
      PrintField("fieldWorkTaskId", hasFieldWorkTaskId, fieldWorkTaskId_, writer);
      PrintField("fieldWorkHeros", fieldWorkHeros_, writer);
      PrintField("fieldWorkCountdown", hasFieldWorkCountdown, fieldWorkCountdown_, writer);
      PrintField("slots", slots_, writer);
      PrintField("training", training_, writer);
      PrintField("quitDate", hasQuitDate, quitDate_, writer);
      PrintField("matchTeams", matchTeams_, writer);
    }
    
    /// <summary>
    /// Each overload starts a fresh Builder, merges the whole input into it and returns what
    /// BuildParsed gives. If the input repeats a field, the last scalar value wins and list entries
    /// are appended.
    /// </summary>
    public static GuildData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static GuildData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the four lists in place and returns the same instance. The scalars need no freezing
    /// because only the Builder writes them.
    /// </summary>
    private GuildData MakeReadOnly() {
      fieldWorkHeros_.MakeReadOnly();
      slots_.MakeReadOnly();
      training_.MakeReadOnly();
      matchTeams_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty. ToBuilder and CreateBuilder(prototype) start from an existing
    /// message and do not copy it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds a GuildData by writing straight into the private fields of result. resultIsReadOnly
    /// tells whether result may be shared with the default instance, a prototype or a message
    /// already built. While it is true, each mutator first calls PrepareBuilder to get a private
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GuildData, Builder> {
      private bool resultIsReadOnly;
      private GuildData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Shares the default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until a mutator calls PrepareBuilder, so ToBuilder on a large message
      /// costs nothing until something changes.
      /// </summary>
      internal Builder(GuildData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself; with the flag still true, it would copy again and recurse without
      /// end. MergeFrom appends list contents into the new instance's own empty lists, so the copy
      /// never shares a list with original. When original is the default instance, MergeFrom
      /// returns at once and the new empty instance is already equivalent.
      /// </summary>
      private GuildData PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildData original = result;
          result = new GuildData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this property, so it works on a writable
      /// instance that this builder does not share.
      /// </summary>
      protected override GuildData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance instead of emptying it, because a built message may share it.
      /// The next change copies the default again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom into fresh lists, so later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GuildData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it without copying. It marks result read-only so the next
      /// change through this builder copies first instead of altering the returned message. It does
      /// not consult IsInitialized. Two calls with no change between them return the same instance.
      /// </summary>
      public override GuildData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type goes to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildData) {
          return MergeFrom((GuildData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check makes merging the default instance a no-op that does not even force a
      /// copy. Scalars present in other overwrite ours, and lists are appended: slots [1, 2] merged
      /// with [3] becomes [1, 2, 3]. Nested messages are appended by reference.
      /// </summary>
      public override Builder MergeFrom(GuildData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildName) {
          // Goes through the property setter, so the null check in SetGuildName also runs here.
          GuildName = other.GuildName;
        }
        if (other.HasCaptureRedPackets) {
          CaptureRedPackets = other.CaptureRedPackets;
        }
        if (other.HasSendRedPackets) {
          SendRedPackets = other.SendRedPackets;
        }
        if (other.HasResearchTimes) {
          ResearchTimes = other.ResearchTimes;
        }
        if (other.HasFieldWorkTimes) {
          FieldWorkTimes = other.FieldWorkTimes;
        }
        if (other.HasSlotsTimes) {
          SlotsTimes = other.SlotsTimes;
        }
        if (other.HasSlotsChangeTimes) {
          SlotsChangeTimes = other.SlotsChangeTimes;
        }
        if (other.HasFieldWorkTaskId) {
          FieldWorkTaskId = other.FieldWorkTaskId;
        }
        if (other.fieldWorkHeros_.Count != 0) {
          // Writes to the list directly because PrepareBuilder above has already made result
          // private.
          result.fieldWorkHeros_.Add(other.fieldWorkHeros_);
        }
        if (other.HasFieldWorkCountdown) {
          FieldWorkCountdown = other.FieldWorkCountdown;
        }
        if (other.slots_.Count != 0) {
          result.slots_.Add(other.slots_);
        }
        if (other.training_.Count != 0) {
          result.training_.Add(other.training_);
        }
        if (other.HasQuitDate) {
          QuitDate = other.QuitDate;
        }
        if (other.matchTeams_.Count != 0) {
          result.matchTeams_.Add(other.matchTeams_);
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty registry, so no extension fields are recognised on this path.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A field may appear any number
      /// of times: the last scalar wins and list entries accumulate. PrepareBuilder runs first so
      /// the reads below can write into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is mapped to its numeric tag through the two sorted
          // arrays. For example, "slots" is at index 10 and maps to 88. Unknown names go to
          // ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is never valid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers are consumed here so that parsing can continue past them.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString reports whether a value was read, and that result becomes the has-flag.
              // The int32 cases below work the same way.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 16: {
              result.hasCaptureRedPackets = input.ReadInt32(ref result.captureRedPackets_);
              break;
            }
            case 24: {
              result.hasSendRedPackets = input.ReadInt32(ref result.sendRedPackets_);
              break;
            }
            case 32: {
              result.hasResearchTimes = input.ReadInt32(ref result.researchTimes_);
              break;
            }
            case 40: {
              result.hasFieldWorkTimes = input.ReadInt32(ref result.fieldWorkTimes_);
              break;
            }
            case 48: {
              result.hasSlotsTimes = input.ReadInt32(ref result.slotsTimes_);
              break;
            }
            case 56: {
              result.hasSlotsChangeTimes = input.ReadInt32(ref result.slotsChangeTimes_);
              break;
            }
            case 64: {
              result.hasFieldWorkTaskId = input.ReadInt32(ref result.fieldWorkTaskId_);
              break;
            }
            // 72 is the one-value-per-tag form and 74 the packed, length-delimited form.
            // ReadInt32Array accepts either and appends to the list.
            case 72:
            case 74: {
              input.ReadInt32Array(tag, field_name, result.fieldWorkHeros_);
              break;
            }
            case 80: {
              result.hasFieldWorkCountdown = input.ReadInt32(ref result.fieldWorkCountdown_);
              break;
            }
            // Same two forms for slots: 88 for single values and 90 for packed.
            case 88:
            case 90: {
              input.ReadInt32Array(tag, field_name, result.slots_);
              break;
            }
            // Appends the TrainPosition entries read at this tag, parsed with DefaultInstance as
            // the prototype and the same extension registry.
            case 98: {
              input.ReadMessageArray(tag, field_name, result.training_, global::com.zenvovex.px.protocol.protobuf.TrainPosition.DefaultInstance, extensionRegistry);
              break;
            }
            case 104: {
              result.hasQuitDate = input.ReadInt32(ref result.quitDate_);
              break;
            }
            case 114: {
              input.ReadMessageArray(tag, field_name, result.matchTeams_, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Reached when the input runs out with no end-group tag.
        return this;
      }
      
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Rejects null before touching result, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the initial value, so the field drops out of serialization,
      /// hashing and equality.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
        return this;
      }
      
      public bool HasCaptureRedPackets {
        get { return result.hasCaptureRedPackets; }
      }
      public int CaptureRedPackets {
        get { return result.CaptureRedPackets; }
        set { SetCaptureRedPackets(value); }
      }
      /// <summary>
      /// The int setters need no null check, and every int32 value, negatives included, is stored
      /// as given.
      /// </summary>
      public Builder SetCaptureRedPackets(int value) {
        PrepareBuilder();
        result.hasCaptureRedPackets = true;
        result.captureRedPackets_ = value;
        return this;
      }
      /// <summary>
      /// Clearing any of the nine required int32 fields makes IsInitialized false until that field
      /// is set again.
      /// </summary>
      public Builder ClearCaptureRedPackets() {
        PrepareBuilder();
        result.hasCaptureRedPackets = false;
        result.captureRedPackets_ = 0;
        return this;
      }
      
      public bool HasSendRedPackets {
        get { return result.hasSendRedPackets; }
      }
      public int SendRedPackets {
        get { return result.SendRedPackets; }
        set { SetSendRedPackets(value); }
      }
      public Builder SetSendRedPackets(int value) {
        PrepareBuilder();
        result.hasSendRedPackets = true;
        result.sendRedPackets_ = value;
        return this;
      }
      public Builder ClearSendRedPackets() {
        PrepareBuilder();
        result.hasSendRedPackets = false;
        result.sendRedPackets_ = 0;
        return this;
      }
      
      public bool HasResearchTimes {
        get { return result.hasResearchTimes; }
      }
      public int ResearchTimes {
        get { return result.ResearchTimes; }
        set { SetResearchTimes(value); }
      }
      public Builder SetResearchTimes(int value) {
        PrepareBuilder();
        result.hasResearchTimes = true;
        result.researchTimes_ = value;
        return this;
      }
      public Builder ClearResearchTimes() {
        PrepareBuilder();
        result.hasResearchTimes = false;
        result.researchTimes_ = 0;
        return this;
      }
      
      public bool HasFieldWorkTimes {
        get { return result.hasFieldWorkTimes; }
      }
      public int FieldWorkTimes {
        get { return result.FieldWorkTimes; }
        set { SetFieldWorkTimes(value); }
      }
      public Builder SetFieldWorkTimes(int value) {
        PrepareBuilder();
        result.hasFieldWorkTimes = true;
        result.fieldWorkTimes_ = value;
        return this;
      }
      public Builder ClearFieldWorkTimes() {
        PrepareBuilder();
        result.hasFieldWorkTimes = false;
        result.fieldWorkTimes_ = 0;
        return this;
      }
      
      public bool HasSlotsTimes {
        get { return result.hasSlotsTimes; }
      }
      public int SlotsTimes {
        get { return result.SlotsTimes; }
        set { SetSlotsTimes(value); }
      }
      public Builder SetSlotsTimes(int value) {
        PrepareBuilder();
        result.hasSlotsTimes = true;
        result.slotsTimes_ = value;
        return this;
      }
      public Builder ClearSlotsTimes() {
        PrepareBuilder();
        result.hasSlotsTimes = false;
        result.slotsTimes_ = 0;
        return this;
      }
      
      public bool HasSlotsChangeTimes {
        get { return result.hasSlotsChangeTimes; }
      }
      public int SlotsChangeTimes {
        get { return result.SlotsChangeTimes; }
        set { SetSlotsChangeTimes(value); }
      }
      public Builder SetSlotsChangeTimes(int value) {
        PrepareBuilder();
        result.hasSlotsChangeTimes = true;
        result.slotsChangeTimes_ = value;
        return this;
      }
      public Builder ClearSlotsChangeTimes() {
        PrepareBuilder();
        result.hasSlotsChangeTimes = false;
        result.slotsChangeTimes_ = 0;
        return this;
      }
      
      public bool HasFieldWorkTaskId {
        get { return result.hasFieldWorkTaskId; }
      }
      public int FieldWorkTaskId {
        get { return result.FieldWorkTaskId; }
        set { SetFieldWorkTaskId(value); }
      }
      public Builder SetFieldWorkTaskId(int value) {
        PrepareBuilder();
        result.hasFieldWorkTaskId = true;
        result.fieldWorkTaskId_ = value;
        return this;
      }
      public Builder ClearFieldWorkTaskId() {
        PrepareBuilder();
        result.hasFieldWorkTaskId = false;
        result.fieldWorkTaskId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list belongs to this builder's private copy and
      /// edits to it go straight into the message being built. After Build freezes that copy, a
      /// list fetched earlier no longer accepts edits.
      /// </summary>
      public pbc::IPopsicleList<int> FieldWorkHerosList {
        get { return PrepareBuilder().fieldWorkHeros_; }
      }
      /// <summary>
      /// Reads result without copying, so count and index reads never trigger copy-on-write.
      /// </summary>
      public int FieldWorkHerosCount {
        get { return result.FieldWorkHerosCount; }
      }
      public int GetFieldWorkHeros(int index) {
        return result.GetFieldWorkHeros(index);
      }
      /// <summary>
      /// Replaces an existing entry. The index must already exist, because the indexer does not
      /// grow the list.
      /// </summary>
      public Builder SetFieldWorkHeros(int index, int value) {
        PrepareBuilder();
        result.fieldWorkHeros_[index] = value;
        return this;
      }
      public Builder AddFieldWorkHeros(int value) {
        PrepareBuilder();
        result.fieldWorkHeros_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values after any existing entries, keeping their order.
      /// </summary>
      public Builder AddRangeFieldWorkHeros(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.fieldWorkHeros_.Add(values);
        return this;
      }
      public Builder ClearFieldWorkHeros() {
        PrepareBuilder();
        result.fieldWorkHeros_.Clear();
        return this;
      }
      
      public bool HasFieldWorkCountdown {
        get { return result.hasFieldWorkCountdown; }
      }
      public int FieldWorkCountdown {
        get { return result.FieldWorkCountdown; }
        set { SetFieldWorkCountdown(value); }
      }
      public Builder SetFieldWorkCountdown(int value) {
        PrepareBuilder();
        result.hasFieldWorkCountdown = true;
        result.fieldWorkCountdown_ = value;
        return this;
      }
      public Builder ClearFieldWorkCountdown() {
        PrepareBuilder();
        result.hasFieldWorkCountdown = false;
        result.fieldWorkCountdown_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as FieldWorkHerosList, for slots.
      /// </summary>
      public pbc::IPopsicleList<int> SlotsList {
        get { return PrepareBuilder().slots_; }
      }
      public int SlotsCount {
        get { return result.SlotsCount; }
      }
      public int GetSlots(int index) {
        return result.GetSlots(index);
      }
      public Builder SetSlots(int index, int value) {
        PrepareBuilder();
        result.slots_[index] = value;
        return this;
      }
      public Builder AddSlots(int value) {
        PrepareBuilder();
        result.slots_.Add(value);
        return this;
      }
      public Builder AddRangeSlots(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.slots_.Add(values);
        return this;
      }
      public Builder ClearSlots() {
        PrepareBuilder();
        result.slots_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.TrainPosition> TrainingList {
        get { return PrepareBuilder().training_; }
      }
      public int TrainingCount {
        get { return result.TrainingCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.TrainPosition GetTraining(int index) {
        return result.GetTraining(index);
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step. The list keeps the given message itself,
      /// not a copy.
      /// </summary>
      public Builder SetTraining(int index, global::com.zenvovex.px.protocol.protobuf.TrainPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.training_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetTraining(int index, global::com.zenvovex.px.protocol.protobuf.TrainPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.training_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTraining(global::com.zenvovex.px.protocol.protobuf.TrainPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.training_.Add(value);
        return this;
      }
      public Builder AddTraining(global::com.zenvovex.px.protocol.protobuf.TrainPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.training_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given messages after the existing entries.
      /// </summary>
      public Builder AddRangeTraining(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.TrainPosition> values) {
        PrepareBuilder();
        result.training_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy's list. A message built earlier keeps its own frozen list.
      /// </summary>
      public Builder ClearTraining() {
        PrepareBuilder();
        result.training_.Clear();
        return this;
      }
      
      public bool HasQuitDate {
        get { return result.hasQuitDate; }
      }
      public int QuitDate {
        get { return result.QuitDate; }
        set { SetQuitDate(value); }
      }
      public Builder SetQuitDate(int value) {
        PrepareBuilder();
        result.hasQuitDate = true;
        result.quitDate_ = value;
        return this;
      }
      public Builder ClearQuitDate() {
        PrepareBuilder();
        result.hasQuitDate = false;
        result.quitDate_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as TrainingList. Each GuildMatchTeam added must pass its own
      /// IsInitialized for the outer message to pass.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> MatchTeamsList {
        get { return PrepareBuilder().matchTeams_; }
      }
      public int MatchTeamsCount {
        get { return result.MatchTeamsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam GetMatchTeams(int index) {
        return result.GetMatchTeams(index);
      }
      public Builder SetMatchTeams(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matchTeams_[index] = value;
        return this;
      }
      public Builder SetMatchTeams(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matchTeams_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMatchTeams(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.matchTeams_.Add(value);
        return this;
      }
      public Builder AddMatchTeams(global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.matchTeams_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMatchTeams(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchTeam> values) {
        PrepareBuilder();
        result.matchTeams_.Add(values);
        return this;
      }
      public Builder ClearMatchTeams() {
        PrepareBuilder();
        result.matchTeams_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBGuild.Descriptor and discards the comparison. The read forces PBGuild's type
    /// initializer to run before GuildData's initializer finishes.
    /// </summary>
    static GuildData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBGuild.Descriptor, null);
    }
  }
  
}
