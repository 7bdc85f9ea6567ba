namespace com.zenvovex.px.protocol.protobuf {
  /// <summary>
  /// The player's popcorn: the amount held, when production last started and how many times popcorn was bought today.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PopcornData : Google.ProtocolBuffers.GeneratedMessageLite<PopcornData, PopcornData.Builder> {
    private PopcornData() {
    }
    private static readonly PopcornData defaultInstance = new PopcornData().MakeReadOnly();
    public static PopcornData DefaultInstance {
      get { return defaultInstance; }
    }
    public override PopcornData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PopcornData ThisMessage {
      get { return this; }
    }
    public const int PopcornFieldNumber = 1;
    private bool hasPopcorn;
    private int popcorn_;
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public int Popcorn {
      get { return popcorn_; }
    }
    public const int StartSecondsFieldNumber = 2;
    private bool hasStartSeconds;
    private long startSeconds_;
    public bool HasStartSeconds {
      get { return hasStartSeconds; }
    }
    public long StartSeconds {
      get { return startSeconds_; }
    }
    public const int BuyTimesFieldNumber = 3;
    private bool hasBuyTimes;
    private int buyTimes_;
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _popcornDataFieldNames;
      if (hasPopcorn) {
        output.WriteInt32(1, field_names[1], Popcorn);
      }
      if (hasStartSeconds) {
        output.WriteInt64(2, field_names[2], StartSeconds);
      }
      if (hasBuyTimes) {
        output.WriteInt32(3, field_names[0], BuyTimes);
      }
    }
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (hasPopcorn) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Popcorn);
      }
      if (hasStartSeconds) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, StartSeconds);
      }
      if (hasBuyTimes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      if (hasStartSeconds) hash ^= startSeconds_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }
    public override bool Equals(object obj) {
      PopcornData other = obj as PopcornData;
      if (other == null) return false;
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      if (hasStartSeconds != other.hasStartSeconds || (hasStartSeconds && !startSeconds_.Equals(other.startSeconds_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
      PrintField("start_seconds", hasStartSeconds, startSeconds_, writer);
      PrintField("buy_times", hasBuyTimes, buyTimes_, writer);
    }
    public static PopcornData ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PopcornData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private PopcornData MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PopcornData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<PopcornData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PopcornData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      private bool resultIsReadOnly;
      private PopcornData result;
      private PopcornData PrepareBuilder() {
        if (resultIsReadOnly) {
          PopcornData original = result;
          result = new PopcornData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override PopcornData MessageBeingBuilt {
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
      public override PopcornData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance; }
      }
      public override PopcornData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is PopcornData) {
          return MergeFrom((PopcornData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      public override Builder MergeFrom(PopcornData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.PopcornData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPopcorn) {
          Popcorn = other.Popcorn;
        }
        if (other.HasStartSeconds) {
          StartSeconds = other.StartSeconds;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        return this;
      }
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_popcornDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _popcornDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasPopcorn = input.ReadInt32(ref result.popcorn_);
              break;
            }
            case 16: {
              result.hasStartSeconds = input.ReadInt64(ref result.startSeconds_);
              break;
            }
            case 24: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
          }
        }
        return this;
      }
      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public int Popcorn {
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      public Builder SetPopcorn(int value) {
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = 0;
        return this;
      }
      public bool HasStartSeconds {
        get { return result.hasStartSeconds; }
      }
      public long StartSeconds {
        get { return result.StartSeconds; }
        set { SetStartSeconds(value); }
      }
      public Builder SetStartSeconds(long value) {
        PrepareBuilder();
        result.hasStartSeconds = true;
        result.startSeconds_ = value;
        return this;
      }
      public Builder ClearStartSeconds() {
        PrepareBuilder();
        result.hasStartSeconds = false;
        result.startSeconds_ = 0L;
        return this;
      }
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
    }
    private static readonly string[] _popcornDataFieldNames = new string[] { "buy_times", "popcorn", "start_seconds" };
    private static readonly uint[] _popcornDataFieldTags = new uint[] { 24, 8, 16 };
  }
}
