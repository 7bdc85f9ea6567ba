/*
 * Lists result codes 1 to 12, with SUCCESS at 1. No member is zero, so default(TKResults) matches
 * none of the named values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.chat.protocol.protobuf {
  
  public enum TKResults {
    SUCCESS = 1,
    SERVER_ERROR = 2,
    DATA_ERROR = 3,
    NAME_EXISTS = 4,
    SERVER_MAINTAIN = 5,
    OLD_VERSION = 6,
    LOGIN_IN_OTHER_LOCATION = 7,
    BAD_PARAM = 8,
    ROLE_NAME_ILLEGAL = 9,
    FORBIDDEN = 10,
    SERVER_BUSY = 11,
    EXPIRED = 12,
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
