/*
 * Manages the game server connection and routes server pushes to the client models. It registers
 * itself as a net state receiver when constructed. ConnectToServer connects to the server held in
 * LoginGameServerData and keeps the caller's state callback. A disconnect outside the login scene
 * starts a reconnect; when a general view exists, OnReconnect logs into the account server again
 * and then restores the main scene. Push messages from the game server and the chat server are
 * dispatched by command to handlers that update other singleton models and raise GlobalMessage
 * events.
 */
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
public class NetModel : SingletonModelBase<NetModel>, INetStateReceiver
{

    private string currentServerURL;
    private int currentServerPort;
    /// <summary>
    /// Set by ConnectToServer and reused by ReceiverState, so a reconnect made while no general
    /// view exists reports to the same callback the login flow passed in.
    /// </summary>
    Action<NetManager.ConnectionState> _onLoginNetStateChange = null;
    public UnityAction<string> ErrorResTip;
    public UnityAction<string, UnityAction> RetryTips;

    /// <summary>
    /// Must be assigned before ConnectToServer, which reads its ip, port and id.
    /// </summary>
    public GameServerData LoginGameServerData;
    public NetModel()
    {
        // Registering in the constructor means state changes and pushes reach this singleton as
        // soon as it is created.
        NetReciverManager.RegisterNetStateReceiver(this);
    }

    //连接到服务器
    public void ConnectToServer(Action<NetManager.ConnectionState> onNetStateChange)
    {
        currentServerURL = LoginGameServerData.ip;
        currentServerPort = LoginGameServerData.port;
        this._onLoginNetStateChange = onNetStateChange;
        // The chosen server id is stored on the player before the connection attempt starts.
        PlayerModel.Instance.SetUserGameServerId(LoginGameServerData.id);
        ModelNetService.ConnetToServer(currentServerURL, currentServerPort, _onLoginNetStateChange);
    }

    //接收状态
    public void ReceiverState(NetManager.ConnectionState state)
    {
        Debug.Log("状态改变了");
        switch (state)
        {
            case NetManager.ConnectionState.Connected:
                Debug.Log("ConnectionState:Connected");
                break;
            case NetManager.ConnectionState.Connecting:
                Debug.Log("ConnectionState:Connecting");
                break;
            case NetManager.ConnectionState.ConnectFailed:
                Debug.Log("ConnectionState:ConnectFailed");
                break;
            case NetManager.ConnectionState.Kicked:
                ModelNetService.OnKicked();
                Debug.Log("ConnectionState:Kicked");
                break;
            case NetManager.ConnectionState.Disconnect:
                {
                    Debug.Log("ConnectionState:Disconnect");
                    // On the login scene a disconnect is only logged and no reconnect starts.
                    if (GameSceneController.Instance.CurrentScene == GameScene.Login) break;
                    // With no general view, any live combat view is force-quit first, and the
                    // reconnect then reports to the callback stored by ConnectToServer.
                    if (Singleton<GeneralView>.Instance == null)
                    {
                        if (Singleton<CombatView>.Instance)
                        {
                            Singleton<CombatView>.Instance.BoltForceQuit();
                        }
                        ModelNetService.ReconnetToServer(_onLoginNetStateChange);
                        break;
                    }
                    // When a general view exists, reconnect results go to OnReconnect, which logs
                    // in again and restores the scene.
                    ModelNetService.ReconnetToServer(OnReconnect);
                    break;
                }
        }
    }

    //重新连接
    public void Reconnect()
    {
        // Reconnect only disconnects; a new connection is started by the Disconnect branch of
        // ReceiverState if that state is reported.
        ModelNetService.Disconnect();
    }

    //收到服务器发过来断线重连状态
    void OnReconnect(NetManager.ConnectionState state)
    {
        switch (state)
        {
            // Only Connected is handled here; every other reconnect state is ignored.
            case NetManager.ConnectionState.Connected:
                CoroutineUtil.Instance.StartCoroutine(PlayerModel.Instance.LoginAccountServer(PlayerModel.Instance.Account, PlayerModel.Instance.Platform, (isSuccess, isNewAccount, msg) =>
                {
                    // If the account login fails, the scene and views are left unchanged.
                    if (!isSuccess) return;
                    switch (GameSceneController.Instance.CurrentScene)
                    {
                        // In the main scene the general view is told the network is back; from any
                        // other scene the game switches to the main scene with the General pool.
                        case GameScene.Main:
                            Singleton<GeneralView>.Instance.OnNetRecovered();
                            break;
                        default:
                            GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General);
                            break;
                    }
                }));
                break;
        }
    }

    //检查某个消息是否报错
    static internal bool CheckResponse(Message msg, bool showTips = true)
    {
        // Any ERROR command logs the server error, shows a generic tip unless showTips is false,
        // and returns false; every other command returns true.
        if (msg.Cmd == Cmds.ERROR)
        {
            ErrorRes errMsg = msg.GetExtension(ErrorRes.Msg);
            Debug.LogError("服务器报错了" + errMsg.Error);
            if (showTips)
            {
                Singleton<GlobalErrorTipPanel>.Instance.ShowError("网络目前有点拥堵，请稍后重试~");
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Works like CheckResponse but for chat server messages, and it always shows a tip that
    /// includes the server's error text.
    /// </summary>
    internal static bool CheckTalkResponse(TKMessage msg)
    {
        if (msg.Cmd == TKCmds.ERROR)
        {
            TKErrorRes errMsg = msg.GetExtension(TKErrorRes.Msg);
            Debug.LogError(errMsg.Error);
            Singleton<GlobalErrorTipPanel>.Instance.ShowError("服务器报错" + errMsg.Error);
            return false;
        }
        return true;
    }

    //收到服务器报错
    public void ReceiveServerErrorNotice(ErrorRes errorMsg)
    {
        Debug.LogError(errorMsg.Error);
    }

    //收到推送
    public void ReceivePushMsg(Message msg)
    {
        // Every push is logged; commands not listed below are only logged.
        Debug.LogError("收到了推送" + msg.Cmd);
        switch (msg.Cmd)
        {

            case Cmds.PAY_NOTICE:
                ReceivePayNotice(msg);
                break;
            case Cmds.ACTIVITY_CHANGED:
                ReceiveActivityNotice(msg);
                break;
            case Cmds.GM_REWARD_NOTICE:
                ReceiveGMReward(msg);
                break;
            case Cmds.NEW_DAY_NOTICE:
                ReceiveNewDayNotice(msg);
                break;
            case Cmds.MAIL_NOTICE:
                ReceiveMailNotice(msg);
                break;
            case Cmds.GUILD_QUIT_NOTICE:
                ReceiveGuildQuitNotice(msg);
                break;
            case Cmds.GUILD_JOIN_NOTICE:
                ReceiveGuildJoinNotice(msg);
                break;
            case Cmds.TROOP_CHANGED:
                ReceiveTroopChangeNotice(msg);
                break;
            case Cmds.GUILD_NEW_APPLICATION:
                ReceiveGuildNewApplication(msg);
                break;
        }
    }

    //聊天系统状态改变
    public void ReceiverTalkServerState(TalkNetManager.TalkConnectionState state)
    {
        switch (state)
        {
            case TalkNetManager.TalkConnectionState.Connected:
                Debug.Log("TalkConnectionState:Connected");
                // Once the chat server connects, the chat model logs in with no callback.
                ChatModel.Instance.Login(null);
                break;
            case TalkNetManager.TalkConnectionState.Connecting:
                Debug.Log("TalkConnectionState:Connecting");
                break;
            case TalkNetManager.TalkConnectionState.ConnectFailed:
                Debug.Log("TalkConnectionState:ConnectFailed");
                break;
            case TalkNetManager.TalkConnectionState.Kicked:
                // A kick from the chat server goes to the same OnKicked handling as a kick from
                // the game server.
                ModelNetService.OnKicked();
                Debug.Log("TalkConnectionState:Kicked");
                break;
            case TalkNetManager.TalkConnectionState.Disconnect:
                // A chat disconnect is handed to ChatModel.ReConnect instead of the game server
                // reconnect path.
                ChatModel.Instance.ReConnect();
                break;
        }
    }

    //聊天系统报错
    public void ReceiveTalkServerErrorNotice(TKErrorRes errorMsg)
    {
    }

    //聊天系统推送
    public void ReceiveTalkServerPushMsg(TKMessage msg)
    {
        Debug.LogError("PuseReceive");
        switch (msg.Cmd)
        {
            case TKCmds.MSGPUSH:
                ChatModel.Instance.OnTalkServerPushMsg(msg);
                break;
            case TKCmds.REDBAG:
                // A red packet push sets the guild red dot, raises its event and is still passed
                // to the chat model like a normal message.
                GuildRedPacketModel.Instance.RedDotCaputred = true;
                GlobalMessage.Instance.GuildRedPacket.Invoke();
                ChatModel.Instance.OnTalkServerPushMsg(msg);
                break;
            case TKCmds.SYSREDBAG:
                ChatModel.Instance.OnTalkServerPushMsg(msg);
                break;
            case TKCmds.GLDFIGHT:
                {
                    Debug.LogError("ReceiveGLDFight");
                    // A guild fight push moves the guild match to the waiting status and notifies
                    // listeners, and it is not passed to the chat model.
                    GuildMatchModel.Instance.Status = GuildMatchStatuses.WAIT_STATUS;
                    GlobalMessage.Instance.GuildMatchReady.Invoke();
                    break;
                }

        }

    }

    //新的一天推送     该方法未公开
    void ReceiveNewDayNotice(Message msg)
    {
        // A new day push forces a disconnect through Reconnect.
        Reconnect();
    }
    //公会退出推送
    void ReceiveGuildQuitNotice(Message msg)
    {
        // The quit date is taken from TimeCenter and HasGuild is cleared before GuildChange(false)
        // is raised, and any mail attached to the notice is then delivered to the mail model.
        GuildModel.Instance.QuitDate = TimeCenter.Instance.Date;
        GuildModel.Instance.HasGuild = false;
        GlobalMessage.Instance.GuildChange.Invoke(false);
        MailModel.Instance.OnMailRecive(new List<Mail> { msg.GetExtension(GuildQuitNotice.Msg).Mail });
    }
    //公会加入推送
    void ReceiveGuildJoinNotice(Message msg)
    {
        GuildJoinNotice notice = msg.GetExtension(GuildJoinNotice.Msg);

        // The field work task id and the guild token are set before HasGuild and the
        // GuildChange(true) event, so listeners of that event already see the new values.
        GuildFieldWorkModel.Instance.TaskId = notice.FiledWorkTaskId;
        GuildModel.Instance.GuildToken = notice.Token;
        GuildModel.Instance.HasGuild = true;
        GlobalMessage.Instance.GuildChange.Invoke(true);
        MailModel.Instance.OnMailRecive(new List<Mail> { notice.Mail });
    }
    //队伍变化推送
    void ReceiveTroopChangeNotice(Message msg)
    {
        TroopModel.Instance.OnTroopChange(msg);
    }
    //GMNotice推送
    void ReceiveGMReward(Message msg)
    {
        GMRewardNotice notice = msg.GetExtension(GMRewardNotice.Msg);
        PlayerModel.Instance.ArticleHandler(notice.RewardsList, RewardSourceEnum.GM);
    }
    //充钻石推送
    void ReceivePayNotice(Message msg)
    {
        PayNotice notice = msg.GetExtension(PayNotice.Msg);
        // Money adds to VIP progress, diamonds to the balance and month card days to the month
        // card count; a notice with days above 0 shows the month card tip, otherwise the tip names
        // the diamond amount (for example, Diamond 60 with 0 days names 60).
        VipModel.Instance.Progress += notice.Money;
        PlayerModel.Instance.DiamondNum += notice.Diamond;
        PlayerModel.Instance.MonthCardDate += notice.MonthCardDays;

        if (notice.MonthCardDays > 0)
        {
            VipModel.Instance.SetMonthCardDate(notice.MonthCardDays);
            TipsUtility.WarningTips("您充值的月卡已经到账");
        }
        else
        {
            TipsUtility.WarningTips("您充值的" + notice.Diamond + "钻石已经到账");
        }

        GlobalMessage.Instance.PayDiamondArriveEvent.Invoke();
    }
    //邮件到达推送
    void ReceiveMailNotice(Message msg)
    {
        MailNotice notice = msg.GetExtension(MailNotice.Msg);
        MailModel.Instance.OnMailRecive(notice.MailsList);
    }
    //收到申请推送
    void ReceiveGuildNewApplication(Message msg)
    {
        GuildModel.Instance.HaveApply = true;
        GlobalMessage.Instance.NewGuildApplication.Invoke();
    }
    //活动开启
    void ReceiveActivityNotice(Message msg)
    {
        //任务推送
        IList<int> changedTypeIds = msg.GetExtension(ActivityChangedNotice.Msg).TypesList;

        // Collects each affected view once, so every view gets a single notification however many
        // changed type ids map to it.
        List<NodeViewEnum> viewList = new List<NodeViewEnum>();

        List<ActivityTypeInfoTemplate> allActivity = TemplateCenter.Instance.GetAllActivityTypeInfoList();

        for (int i = 0; i < changedTypeIds.Count; ++i)
        {
            int changedTypeId = changedTypeIds[i];
            // Type id -1 marks a daily task change: the Task view is queued and the daily task red
            // dot is set, and the activity match below is skipped for that id.
            if (changedTypeId == -1 && !viewList.Contains(NodeViewEnum.Task))
            {
                Debug.Log("收到了每日推送！！");
                viewList.Add(NodeViewEnum.Task);
                DailyTaskModel.Instance.DailyTaskRedDot = true;
                continue;
            }
            for (int j = 0; j < allActivity.Count; ++j)
            {
                // Every activity template whose type id matches marks its category's red dot and
                // queues its category as a view.
                if (allActivity[j].TypeId == changedTypeId)
                {
                    NodeViewEnum view = (NodeViewEnum)allActivity[j].CategoryId;
                    if (!ActivityModel.Instance.CategoryRedDotDic.ContainsKey(allActivity[j].CategoryId))
                    {
                        ActivityModel.Instance.CategoryRedDotDic.Add(allActivity[j].CategoryId, false);
                    }
                    // The entry was added under CategoryId and is set through (int)view, which is
                    // the same number cast back: CategoryId 3 becomes view 3 and key 3.
                    ActivityModel.Instance.CategoryRedDotDic[(int)view] = true;
                    // Category None still gets its red dot entry but is never queued for
                    // notification.
                    if (view != NodeViewEnum.None && !viewList.Contains(view))
                    {
                        viewList.Add(view);
                    }
                }
            }

        }

        // Notifications go out only after all ids are processed, one for each view, in the order
        // the views were first seen.
        for (int i = 0; i < viewList.Count; ++i)
        {
            GlobalMessage.Instance.ReceiveActivityNotify.Invoke(viewList[i]);
        }
    }

    public void TKResult(string resultKey, Cmds cmd, UnityAction<ResponseInfo, Message> callBack)
    {
        OnTKResultRequest(resultKey, cmd, callBack);
    }

    //新增聊天返回
    private void OnTKResultRequest(string resultKey, Cmds cmd, UnityAction<ResponseInfo, Message> callBack)
    {
        TKResultReq.Builder tkResReq = TKResultReq.CreateBuilder();

        Debug.ModelLog("Send TKResult Request");
        tkResReq.SetResultsKey(resultKey);
        // The result request goes to the chat server with the game command attached, and its
        // response carries either a chat message or a game message.
        ModelNetService.TKRequestData<TKResultReq, TKResultReq>(TKCmds.RESULT, cmd, TKResultReq.Msg, tkResReq.Build(), TKResultReq.Msg, (tkmessage, message) =>
        {
            Debug.ModelLog("Revice TKResult Response");
            OnTKResultResponse(tkmessage, message, callBack);
        });
    }

    private void OnTKResultResponse(TKMessage tkRes, Message resultMessage, UnityAction<ResponseInfo, Message> callBack)
    {
        // A chat message in the response is treated as an error: its TKErrorRes code is cast to
        // RequestStatus and passed on with a null message.
        if (tkRes != null)
        {
            ResponseInfo response = new ResponseInfo();

            response.Status = (RequestStatus)tkRes.GetExtension(TKErrorRes.Msg).Error;
            callBack(response, null);
        }
        else
            if (resultMessage != null)
        {
            // Only when both messages are null is the callback never called; that case is logged.
            callBack(ResponseInfo.SuccessCreate(), resultMessage);
        }
        else
            Debug.LogError("Error TKResult ,Anything is null!");
    }
}
}
