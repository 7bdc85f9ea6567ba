/*
 * Plain holder for one threshold row: LimitManager compares a level against Key and takes Value as
 * the limit that level grants; Source tags the row's origin.
 */
using UnityEngine;
using DalneLio.Px;

using com.zenvovex.px.protocol.protobuf;

public class LimitData
{
    public int Key;
    public int Value;
    public LimitSource Source;

    public LimitData(int key, int value, LimitSource source)
    {
        Key = key;
        Value = value;
        Source = source;
    }
}
