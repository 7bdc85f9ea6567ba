/*
 * Declares two protocol buffer lite messages: an empty activity list request and a response
 * carrying two repeated nested-message fields. Each message has a Builder that works by
 * copy-on-write. Parsing goes through the static ParseFrom overloads: each makes a Builder, merges
 * tagged fields from the input, then calls BuildParsed. Serializing goes through WriteTo, which
 * relies on the cached SerializedSize. Builders share the immutable DefaultInstance until their
 * first change, when PrepareBuilder copies it. Each type exposes a Msg extension of Message at
 * field numbers 420 and 421, and static constructors touch PBMessage.Descriptor before either type
 * is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActivityListReq : pb::GeneratedMessageLite<ActivityListReq, ActivityListReq.Builder> {
    private ActivityListReq() { }
    /// <summary>
    /// Shared immutable instance that new and cleared builders start from; MakeReadOnly has nothing
    /// to freeze here because there are no fields.
    /// </summary>
    private static readonly ActivityListReq defaultInstance = new ActivityListReq().MakeReadOnly();
    /// <summary>
    /// Name and tag tables stay empty, so any named field met while parsing misses the binary
    /// search and is handed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _activityListReqFieldNames = new string[] {  };
    private static readonly uint[] _activityListReqFieldTags = new uint[] {  };
    
    /// <summary>
    /// Extension slot that carries this request inside a Message under MsgFieldNumber 420; nothing
    /// in this type assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ActivityListReq> Msg;
    
    public const int MsgFieldNumber = 420;
    
    public static ActivityListReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ActivityListReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ActivityListReq ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields, an empty request is always complete, so BuildParsed never rejects
    /// it.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the size cache before any output; no field is written because
    /// the message has none.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _activityListReqFieldNames;
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is the cached byte
    /// count, which stays valid because built messages are frozen.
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
    /// Checks the cache a second time so a direct call still reuses a stored value; for this empty
    /// message the result is always 0.
    /// </summary>
    private int CalcSerializedSize() {
    	int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Uses only the type hash, which agrees with Equals treating every ActivityListReq as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal to any non-null ActivityListReq because no field can differ; null and other types give
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      ActivityListReq other = obj as ActivityListReq;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload parses through a fresh Builder; BuildParsed turns a result that is not
    /// initialized into a parse error rather than returning it.
    /// </summary>
    public static ActivityListReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a varint length prefix and then parse exactly that many bytes,
    /// so several messages can follow each other in one stream.
    /// </summary>
    public static ActivityListReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivityListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns this unchanged because there is no repeated field list to freeze.
    /// </summary>
    private ActivityListReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivityListReq prototype) {
      return (Builder) new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result points at a frozen message until the first change, and
    /// PrepareBuilder then swaps in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ActivityListReq, Builder> {
      /// <summary>
      /// True while result may be shared with callers or with DefaultInstance and must not be
      /// changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private ActivityListReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ActivityListReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes a fresh private instance on first mutation and merges the old frozen one into it.
      /// Merging the default instance returns at once, so a new builder simply gets an empty
      /// message.
      /// </summary>
      private ActivityListReq PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivityListReq original = result;
          result = new ActivityListReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ActivityListReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating; the next change copies it again
      /// through PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders; an editable one is copied by merging it
      /// into a new builder so the two never change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ActivityListReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivityListReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and hands it out; because resultIsReadOnly is set again, later
      /// edits on this builder copy it first and leave the returned message unchanged.
      /// </summary>
      public override ActivityListReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivityListReq) {
          return MergeFrom((ActivityListReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Compares by reference to the default instance, which holds nothing to merge, so it returns
      /// early; otherwise only PrepareBuilder runs because there are no fields to copy.
      /// </summary>
      public override Builder MergeFrom(ActivityListReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivityListReq.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, or until an end-group tag shows that
      /// this message was nested inside a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is a named field; its name is mapped to a wire
          // tag through the sorted name table and the tag table beside it.
          if(tag == 0 && field_name != null) {
            // BinarySearch needs the name array sorted in ordinal order; on a miss it returns a
            // negative value, which sends the field to the unknown-field handler.
            int field_ordinal = global::System.Array.BinarySearch(_activityListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activityListReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Only the default branch can match a nonzero tag here, since this message has no known
          // fields.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only for its side effect of running that type's static
    /// initialization first; the comparison result is thrown away.
    /// </summary>
    static ActivityListReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response holding two repeated nested-message lists, activities (field 1) and crowdFundings
  /// (field 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActivityListRes : pb::GeneratedMessageLite<ActivityListRes, ActivityListRes.Builder> {
    private ActivityListRes() { }
    private static readonly ActivityListRes defaultInstance = new ActivityListRes().MakeReadOnly();
    /// <summary>
    /// Kept sorted in ordinal order for the binary search in MergeFrom: "activities" comes before
    /// "crowdFundings" because 'a' sorts before 'c'.
    /// </summary>
    private static readonly string[] _activityListResFieldNames = new string[] { "activities", "crowdFundings" };
    /// <summary>
    /// Wire tags line up with the names by index: tag = field &lt;&lt; 3 | 2 (length-delimited), so
    /// field 1 gives 10 and field 2 gives 18.
    /// </summary>
    private static readonly uint[] _activityListResFieldTags = new uint[] { 10, 18 };
    
    /// <summary>
    /// Extension slot that carries this response inside a Message under MsgFieldNumber 421; nothing
    /// in this type assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ActivityListRes> Msg;
    
    public const int MsgFieldNumber = 421;
    public const int ActivitiesFieldNumber = 1;
    /// <summary>
    /// PopsicleList stays editable inside a builder and is frozen by MakeReadOnly once the message
    /// is built, so the list seen through ActivitiesList cannot change afterwards.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Activity> activities_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.Activity>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.Activity> ActivitiesList {
      get { return activities_; }
    }
    public int ActivitiesCount {
      get { return activities_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.Activity GetActivities(int index) {
      return activities_[index];
    }
    
    public const int CrowdFundingsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> crowdFundings_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> CrowdFundingsList {
      get { return crowdFundings_; }
    }
    public int CrowdFundingsCount {
      get { return crowdFundings_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetCrowdFundings(int index) {
      return crowdFundings_[index];
    }
    
    public static ActivityListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ActivityListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ActivityListRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Complete only when every nested element is complete; empty lists count as complete, so a
    /// response with no entries passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.Activity element in ActivitiesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in CrowdFundingsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Empty lists are skipped, so they add nothing to the output; each element is written as a
    /// length-delimited message under its field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _activityListResFieldNames;
      if (activities_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], activities_);
      }
      if (crowdFundings_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], crowdFundings_);
      }
    }
    
    /// <summary>
    /// Cache of the encoded byte count, with -1 meaning not yet computed; it is safe to keep
    /// because the lists are frozen once built.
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
    /// Adds up each element's full encoded size. For example, one Activity whose own size is 5
    /// bytes costs 1 tag byte, 1 length byte and 5 body bytes, which is 7.
    /// </summary>
    private int CalcSerializedSize() {
    	int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::com.zenvovex.px.protocol.protobuf.Activity element in ActivitiesList) {
          // ComputeMessageSize already includes the tag and the length prefix, so nothing is added
          // outside the loops.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair element in CrowdFundingsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// XOR ignores element order while Equals checks it, but equal messages still always get equal
    /// hashes, which is all that hashing needs.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.Activity i in activities_)
        hash ^= i.GetHashCode();
      foreach (global::com.zenvovex.px.protocol.protobuf.IdCountPair i in crowdFundings_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and element by element in the same order; the same entries in a
    /// different order compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      ActivityListRes other = obj as ActivityListRes;
      if (other == null) return false;
      if(activities_.Count != other.activities_.Count) return false;
      for (int ix=0; ix < activities_.Count; ix++)
        if(!activities_[ix].Equals(other.activities_[ix])) return false;
      if(crowdFundings_.Count != other.crowdFundings_.Count) return false;
      for (int ix=0; ix < crowdFundings_.Count; ix++)
        if(!crowdFundings_[ix].Equals(other.crowdFundings_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes both repeated fields in text form under their field names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("activities", activities_, writer);
      PrintField("crowdFundings", crowdFundings_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload parses through a fresh Builder and finishes with BuildParsed, which rejects a
    /// result whose nested elements are not initialized.
    /// </summary>
    public static ActivityListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ActivityListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ActivityListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes both lists so the built message cannot be changed through ActivitiesList or
    /// CrowdFundingsList; a builder that wants changes copies it first.
    /// </summary>
    private ActivityListRes MakeReadOnly() {
      activities_.MakeReadOnly();
      crowdFundings_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ActivityListRes prototype) {
      return (Builder) new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder as the request's, adding list accessors that each call
    /// PrepareBuilder before they change anything.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ActivityListRes, Builder> {
      private bool resultIsReadOnly;
      private ActivityListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ActivityListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first change, copies the frozen message into a new instance through MergeFrom, which
      /// appends the original's list entries to the new empty lists.
      /// </summary>
      private ActivityListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ActivityListRes original = result;
          result = new ActivityListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ActivityListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared; an editable one is copied by merging it into a new builder,
      /// so the clone's lists are separate from this builder's.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ActivityListRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ActivityListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists and returns result; the builder keeps the reference but copies it again
      /// before any further edit.
      /// </summary>
      public override ActivityListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ActivityListRes) {
          return MergeFrom((ActivityListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends rather than replaces: a builder with 2 activities that merges a message holding 3
      /// ends up with 5, in that order.
      /// </summary>
      public override Builder MergeFrom(ActivityListRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ActivityListRes.DefaultInstance) return this;
        PrepareBuilder();
        // Skipping empty lists saves the call; the early return above only covers the shared
        // default instance, not other empty messages.
        if (other.activities_.Count != 0) {
          result.activities_.Add(other.activities_);
        }
        if (other.crowdFundings_.Count != 0) {
          result.crowdFundings_.Add(other.crowdFundings_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each occurrence of tag 10 or 18 adds elements to the matching list, so repeated fields
      /// spread across the input are collected in the order they arrive.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A named field is mapped to its tag here; for example "crowdFundings" is found at
            // index 1 and becomes tag 18.
            int field_ordinal = global::System.Array.BinarySearch(_activityListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _activityListResFieldTags[field_ordinal];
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
            // Parses nested Activity messages, using the default instance as the prototype for
            // each element, and appends them to the builder's own list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.activities_, global::com.zenvovex.px.protocol.protobuf.Activity.DefaultInstance, extensionRegistry);
              break;
            }
            // Same as case 10 but for IdCountPair entries under field 2.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.crowdFundings_, global::com.zenvovex.px.protocol.protobuf.IdCountPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the caller gets this builder's private list, which is safe
      /// to change, instead of a frozen or shared one.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.Activity> ActivitiesList {
        get { return PrepareBuilder().activities_; }
      }
      /// <summary>
      /// Reads result without copying, because counting and indexing do not change anything.
      /// </summary>
      public int ActivitiesCount {
        get { return result.ActivitiesCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.Activity GetActivities(int index) {
        return result.GetActivities(index);
      }
      /// <summary>
      /// The index must already exist in the list; the value is checked for null before the builder
      /// is prepared, so a rejected call leaves the builder untouched.
      /// </summary>
      public Builder SetActivities(int index, global::com.zenvovex.px.protocol.protobuf.Activity value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activities_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by Build on the given builder, not the builder itself.
      /// </summary>
      public Builder SetActivities(int index, global::com.zenvovex.px.protocol.protobuf.Activity.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activities_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActivities(global::com.zenvovex.px.protocol.protobuf.Activity value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activities_.Add(value);
        return this;
      }
      public Builder AddActivities(global::com.zenvovex.px.protocol.protobuf.Activity.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activities_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeActivities(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.Activity> values) {
        PrepareBuilder();
        result.activities_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private copy; messages already built keep their frozen lists.
      /// </summary>
      public Builder ClearActivities() {
        PrepareBuilder();
        result.activities_.Clear();
        return this;
      }
      
      /// <summary>
      /// Like ActivitiesList, prepares the builder first so the returned list belongs to this
      /// builder and can be changed.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IdCountPair> CrowdFundingsList {
        get { return PrepareBuilder().crowdFundings_; }
      }
      public int CrowdFundingsCount {
        get { return result.CrowdFundingsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IdCountPair GetCrowdFundings(int index) {
        return result.GetCrowdFundings(index);
      }
      public Builder SetCrowdFundings(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdFundings_[index] = value;
        return this;
      }
      public Builder SetCrowdFundings(int index, global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdFundings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCrowdFundings(global::com.zenvovex.px.protocol.protobuf.IdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.crowdFundings_.Add(value);
        return this;
      }
      public Builder AddCrowdFundings(global::com.zenvovex.px.protocol.protobuf.IdCountPair.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.crowdFundings_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each value in order after the existing crowdFundings entries.
      /// </summary>
      public Builder AddRangeCrowdFundings(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IdCountPair> values) {
        PrepareBuilder();
        result.crowdFundings_.Add(values);
        return this;
      }
      public Builder ClearCrowdFundings() {
        PrepareBuilder();
        result.crowdFundings_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PBMessage.Descriptor only to run that type's static initialization before this type is
    /// used; the result is thrown away.
    /// </summary>
    static ActivityListRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
