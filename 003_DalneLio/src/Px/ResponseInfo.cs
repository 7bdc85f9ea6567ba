/*
 * Turns a server reply into a status code plus a message for the player. A reply whose command is
 * ERROR carries an ErrorRes extension, and its error number becomes the RequestStatus. The message
 * is then the server's own text for ERROR_TEXT, or a text chosen on the client by
 * RefreshDefaultErrorMsg for other codes. Any other reply counts as success. The two factory
 * methods build responses with no server reply behind them, one for success and one for requests
 * the client refuses itself.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    /// <summary>
    /// 网络消息响应
    /// </summary>
    public class ResponseInfo
    {
        public RequestStatus Status;
        private string _msg;

        public ResponseInfo(Message msg)
        {
            if (msg.Cmd == Cmds.ERROR)
            {
                // The numeric error code is cast straight to RequestStatus, so the enum values
                // have to match the server's codes.
                Status = (RequestStatus)msg.GetExtension(ErrorRes.Msg).Error;
                if (Status == RequestStatus.ERROR_TEXT)
                {
                    _msg = msg.GetExtension(ErrorRes.Msg).Text;
                }
                else
                {
                    RefreshDefaultErrorMsg();
                }
            }
            else
            {
                // A successful reply leaves the message null, whereas SuccessCreate sets it to an
                // empty string.
                Status = RequestStatus.SUCCESS;
            }
        }

        public ResponseInfo()
        {
        }

        /// <summary>
        /// 是否响应成功
        /// </summary>
        public bool IsSuccess
        {
            // Only SUCCESS counts; CLIENT_FORBIDDEN and every error status are failures.
            get { return Status == RequestStatus.SUCCESS; }
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        public string Msg
        {
            set { _msg = value; }
            get { return _msg; }
        }

        public static ResponseInfo SuccessCreate()
        {
            return new ResponseInfo
            {
                Status = RequestStatus.SUCCESS,
                _msg = string.Empty
            };
        }

        /// <summary>
        /// The message is kept exactly as given, and RefreshDefaultErrorMsg leaves it alone for
        /// this status.
        /// </summary>
        public static ResponseInfo ClientForbiddenCreate(string msg)
        {
            return new ResponseInfo
            {
                Status = RequestStatus.CLIENT_FORBIDDEN,
                _msg = msg
            };
        }

        public void RefreshDefaultErrorMsg()
        {
            // Statuses with an empty case keep whatever message is already set, which is null when
            // called from the constructor. An unlisted status, ERROR_TEXT included, throws, so
            // each new RequestStatus member needs a case here.
            switch (Status)
            {
                case RequestStatus.CLIENT_FORBIDDEN:
                    break;
                case RequestStatus.SUCCESS:
                    break;
                case RequestStatus.SERVER_ERROR:
                case RequestStatus.DATA_ERROR:
                case RequestStatus.SERVER_MAINTAIN:
                case RequestStatus.BAD_PARAM:
                case RequestStatus.FORBIDDEN:
                case RequestStatus.SERVER_BUSY:
                case RequestStatus.EXPIRED:
                    // These server-side failures all share one general message, and the exact
                    // status goes to the error log.
                    Debug.LogError("ServerError" + Status);
                    _msg = ErrorConst.ServerGeneralError;
                    break;
                case RequestStatus.OLD_VERSION:
                    break;
                case RequestStatus.LOGIN_IN_OTHER_LOCATION:
                    break;
                case RequestStatus.NAME_USED:
                    break;
                case RequestStatus.GUILD_FULL:
                    // The guild and key errors switch to fixed client texts; the guild
                    // applications case reads from TxtConst rather than ErrorConst.
                    Msg = ErrorConst.GuildFull;
                    break;
                case RequestStatus.GUILD_NOT_EXISTS:
                    Msg = ErrorConst.GuildNotExists;
                    break;
                case RequestStatus.NEED_LEVEL:
                    Msg = ErrorConst.PlayerLevelNeedHint(-1);
                    break;
                case RequestStatus.PERMISSION_DENIED:
                    Msg = ErrorConst.GuildPerMissionDenied;
                    break;
                case RequestStatus.IN_GUILD:
                    Msg = ErrorConst.GuildIn;
                    break;
                case RequestStatus.OUT_GUILD:
                    Msg = ErrorConst.GuildOut;
                    break;
                case RequestStatus.GUILD_APPLICATIONS_FULL:
                    Msg = TxtConst.GuildApplicationsFull;
                    break;
                case RequestStatus.LEADER_QUIT_FORBIDDEN:
                    Msg = ErrorConst.GuildLeaderQuitError;
                    break;
                case RequestStatus.GUILD_MEMBER_OUT:
                    Msg = ErrorConst.GuildMemberOut;
                    break;
                case RequestStatus.GUILD_FAST_JOIN_FAILED:
                    Msg = ErrorConst.GuildFastJoinFailed;
                    break;
                case RequestStatus.GUILD_RESEARCH_DAY_LIMIT:
                    Msg = ErrorConst.GuildExpMax;
                    break;
                case RequestStatus.GUILD_RESEARCH_FULL:
                    Msg = ErrorConst.GuildResearchFull;
                    break;
                case RequestStatus.IN_TROOP:
                    break;
                case RequestStatus.TROOP_FAST_JOIN_FAILED:
                    break;
                case RequestStatus.TROOP_FULL:
                    break;
                case RequestStatus.SENSITIVE_WORDS:
                    break;
                case RequestStatus.MATCH_NOT_START:
                    break;
                case RequestStatus.NO_MEMBER_SIGN_UP:
                    break;
                case RequestStatus.NO_MATCH:
                    break;
                case RequestStatus.CD_KEY_INVALID:
                    _msg = ErrorConst.CdkeyInvaild;
                    break;
                case RequestStatus.CD_KEY_USED:
                    _msg = ErrorConst.CdkeyUsed;
                    break;
                case RequestStatus.CD_KEY_TYPE_USED:
                    _msg = ErrorConst.CdkeyTypeUsed;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
