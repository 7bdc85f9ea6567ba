/*
 * Declares integer codes 0 to 10 for eleven command names, with ERROR at 0; as a C# enum it still
 * holds any integer cast to it, listed or not.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.chat.protocol.protobuf {
  
  public enum TKCmds {
    ERROR = 0,
    LOGIN = 1,
    LOGINRES = 2,
    MSGSEND = 3,
    MSGPUSH = 4,
    HEART_BEAT = 5,
    UPDATE_TKT = 6,
    REDBAG = 7,
    SYSREDBAG = 8,
    RESULT = 9,
    GLDFIGHT = 10,
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
