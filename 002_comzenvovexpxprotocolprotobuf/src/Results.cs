/*
 * Declares the Results enum, which gives each outcome name, from SUCCESS through ERROR_TEXT, a
 * fixed integer code.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region std
namespace com.zenvovex.px.protocol.protobuf  {

  #region Enums

  public enum Results {
    /// <summary>
    /// Codes start at 1, not 0, so the default value of Results matches no named member. For
    /// example, casting 0 gives an unnamed value.
    /// </summary>
    SUCCESS = 1,
    SERVER_ERROR = 2,
    DATA_ERROR = 3,
    SERVER_MAINTAIN = 4,
    OLD_VERSION = 5,
    LOGIN_IN_OTHER_LOCATION = 6,
    BAD_PARAM = 7,
    FORBIDDEN = 8,
    SERVER_BUSY = 9,
    EXPIRED = 10,
    NAME_USED = 11,
    GUILD_FULL = 12,
    GUILD_NOT_EXISTS = 13,
    NEED_LEVEL = 14,
    PERMISSION_DENIED = 15,
    IN_GUILD = 16,
    OUT_GUILD = 17,
    GUILD_APPLICATIONS_FULL = 18,
    LEADER_QUIT_FORBIDDEN = 19,
    GUILD_MEMBER_OUT = 20,
    GUILD_FAST_JOIN_FAILED = 21,
    GUILD_RESEARCH_DAY_LIMIT = 22,
    GUILD_RESEARCH_FULL = 23,
    IN_TROOP = 24,
    TROOP_FAST_JOIN_FAILED = 25,
    TROOP_FULL = 26,
    SENSITIVE_WORDS = 27,
    MATCH_NOT_START = 28,
    NO_MEMBER_SIGN_UP = 29,
    NO_MATCH = 30,
    /// <summary>
    /// Codes 31 to 33 are the three CD key outcomes.
    /// </summary>
    CD_KEY_INVALID = 31,
    CD_KEY_USED = 32,
    CD_KEY_TYPE_USED = 33,
    ERROR_TEXT = 34,
  }

  #endregion

}

#endregion Designer generated code
