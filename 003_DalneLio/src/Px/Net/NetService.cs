/*
 * A lazily created singleton facade over the game server and chat server connections. Connect
 * methods wrap the caller's state callback so each state is first broadcast through
 * NetReciverManager. Request methods build a message from a command plus one typed extension and
 * run the manager's Send coroutine with the reply callback. The remaining coroutines fetch server
 * base info over HTTP, check and download resource files, and set up the asset bundle manager.
 * Disconnect closes both connections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JsonFx.Json;
using DalneLio.Px.Net;
using AssetBundles;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px.Net {

    public class NetService : INetService{
	
		private static NetService instance; 
		public NetService () {}

        /// <summary>
        /// Lazy creation; the instance is kept for the rest of the process.
        /// </summary>
        public static NetService GetInstance() {
            if(instance == null) {
                instance = new NetService();
            }
            return instance;
        }

        public void ConnetToServer(string host, int port, Action <NetManager.ConnectionState> onNetStateChange = null) {

            // Every state, from Connecting through Connected or ConnectFailed, reaches
            // NetReciverManager listeners before the caller's callback.
            NetManager.GetInstance().BeginConnect(host, port, (NetManager.ConnectionState state) =>
            {

                NetReciverManager.ReceiveNetState(state);

                if (onNetStateChange != null)
                {
                    onNetStateChange(state);
                }

            });
        }
		/// <summary>
		/// 重连
		/// </summary>
		/// <param name="onNetStateChange">On net state changes 自定义通知其他人重连的状态</param>
        public void ReconnetToServer(Action <NetManager.ConnectionState> onNetStateChange = null) {
			// Unlike ConnetToServer, the callback goes straight to NetManager, so reconnect states
			// are not broadcast through NetReciverManager.
			NetManager.GetInstance().ReconnectServer(onNetStateChange);
        }
		/// <summary>
		/// 主动断开连接
		/// </summary>
        public void Disconnect() {
            // Closes the game server connection and then the chat server connection.
            NetManager.GetInstance().Disconnect();
            TalkNetManager.GetInstance().Disconnect();
        }

        /// <summary>
        /// Shows the account error and returns to the Logo scene.
        /// </summary>
        public void OnKicked()
        {
            GlobalErrorTipPanel.Instance.ShowError(TxtConst.AccountError);
            GameSceneController.Instance.ChangeScene(GameScene.Logo);
        }


        /// <summary>
        /// Builds a chat message with cmd and one extension value and starts the chat manager's
        /// Send coroutine, which returns to replyCallback.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(com.zenvovex.chat.protocol.protobuf.TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback)
        {
            TKMessage.Builder builder1 = TKMessage.CreateBuilder();
            builder1.SetCmd(cmd);
            builder1.SetExtension(extension, value);
            CoroutineUtil.StartMonoCoroutine(TalkNetManager.GetInstance().Send(builder1.Build(), exceptExtension, replyCallback));
        }
        /// <summary>
        /// Same as the overload above, but also passes resCmd and a callback that takes both a chat
        /// message and a game message.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(com.zenvovex.chat.protocol.protobuf.TKCmds cmd, Cmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage,Message> replyCallback)
        {
            TKMessage.Builder builder1 = TKMessage.CreateBuilder();
            builder1.SetCmd(cmd);
            builder1.SetExtension(extension, value);
            CoroutineUtil.StartMonoCoroutine(TalkNetManager.GetInstance().Send(builder1.Build(), exceptExtension, resCmd, replyCallback));
        }

        public void ConnetToTKServer(string host, int port, Action <TalkNetManager.TalkConnectionState> onNetStateChange = null)
        {

            TalkNetManager.GetInstance().BeginConnect(host, port, (TalkNetManager.TalkConnectionState state) =>
            {

                NetReciverManager.ReceiveTalkServerNetState(state);

                if (onNetStateChange != null)
                {
                    onNetStateChange(state);
                }

            });
        }
      
        public void ReconnetToTKServer( Action <TalkNetManager.TalkConnectionState> onNetStateChange = null) {
            TalkNetManager.GetInstance().ReconnectServer(onNetStateChange);

        }

		/// <summary>
		/// Builds the request message and starts NetManager.Send through CoroutineUtil. Send only
		/// queues it when no other request is awaiting a reply.
		/// </summary>
		public virtual void RequestData<TExtension, TExceptExtension>(Cmds cmd, GeneratedExtensionLite<Message, TExtension> extension, TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback) {
			//** 请求数据打包 **//
            Message.Builder builder1 = Message.CreateBuilder();
            builder1.SetCmd(cmd);
            builder1.SetExtension(extension, value);
			CoroutineUtil.StartMonoCoroutine(NetManager.GetInstance ().Send (builder1.Build (), exceptExtension, replyCallback));
		}

        /// <summary>
        /// 连接资源更新服
        /// </summary>
        public IEnumerator GetServerBaseInfo(Action<GameBaseConfigData> callback)
        {

            // Query string carrying the game channel and the local data version.
            string param = "channelID=" + Const.GameChannel + "&version=" + Datas.GetDataVersion();
            string url = NetConfig.ResServerUrl + NetHttpUtil.Instance.ResURLPath + "baseinfo.json";

            // A one-element array acts as an output slot, since the HTTP coroutine cannot return a
            // value directly.
            string[] returnText = new string[1];

            yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.HttpGetText(returnText, url, param));
            
            GameBaseConfigData configData = new GameBaseConfigData();
            // An empty or missing body makes the callback receive null rather than a default
            // config.
            if (returnText[0].IsNOTNullOrEmpty())
            {

                Debug.LogWarning("mContent:" + returnText[0]);
                // The Dictionary indexer throws if a key is missing, and the casts need the parser
                // to produce matching types; either failure stops this coroutine before the
                // callback.
                Dictionary<string, object> dataJson = JsonReader.Deserialize<Dictionary<string, object>>(returnText[0]);
             

                configData.GameAnnouncementText = (string)dataJson["GameAnnouncementText"];
                configData.GameResInfoFileMD5 = (string)dataJson["GameResInfoFileMD5"];
                configData.GameVersion = (int)dataJson["GameVersion"];
                // Also stores the resource info MD5 in NetHttpUtil's static field for later
                // resource checks.
                NetHttpUtil.NetResInfoFileMD5 = configData.GameResInfoFileMD5;
                
            }
            else
            {
                configData = null;
            }
            if (callback != null)
            {
                callback(configData);
            }

        }

      
        public IEnumerator CheckAndUpdateResFile()
        {

            yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.CheckAndUpdateResFile());

        }
        public IEnumerator DownloadUpdateResFile()
        {

            yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.StartUpdateResFile());

        }
        public IEnumerator InitializeAssetBundleFile()
        {

            // Points the asset bundle loader at the local resource save folder through a file URL.
            AssetBundleManager.SetSourceAssetBundleURL("file://" +  NetHttpUtil.GetResLocalSaveFilePath());
            // Initialize AssetBundleManifest which loads the AssetBundleManifest object.
            AssetBundleLoadManifestOperation request = AssetBundleManager.Initialize();
			// The manifest load is awaited only when Initialize returns an operation.
			if (request != null){
                yield return CoroutineUtil.StartMonoCoroutine(request);
            }
        }
    }
}
