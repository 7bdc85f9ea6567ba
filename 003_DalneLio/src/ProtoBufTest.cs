/*
 * A Unity component whose Start hook does nothing.
 */
using UnityEngine;

using DalneLio.Px.Net;
using com.zenvovex.px.protocol.protobuf;

using Google.ProtocolBuffers;
public class ProtoBufTest : UnityEngine.MonoBehaviour
{
    void Start()
    {
    }
}
