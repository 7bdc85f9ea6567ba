using com.zenvovex.px.protocol.protobuf;

public class TagInfoData
{
    //活动类型Id
    public int TypeId;
    //众筹段位ID
    public int TagId;
    //众筹段名称
    public string TagName;
    //红点
    public bool RedDot;
}
