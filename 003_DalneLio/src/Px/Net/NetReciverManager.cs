/*
 * Lazily created singleton holding two listener lists: connection and message receivers, and
 * resource download progress receivers. Static register methods skip duplicates and unregister
 * methods skip absent items. Each Receive method forwards one event to every listener in its list
 * in registration order, by index loop. NetManager and NetService call these methods to spread
 * socket states, push messages and errors to the rest of the game.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Net;
namespace DalneLio.Px.Net
{
	public class NetReciverManager
	{
		/// <summary>
		/// Created on first access to Instance and never replaced.
		/// </summary>
		private static NetReciverManager instance;

		/// <summary>
		/// Gets game server states, push messages and errors, and the matching chat server events.
		/// </summary>
		private List<INetStateReceiver> netStateList = new List<INetStateReceiver>();
        /// <summary>
        /// Gets download progress only; separate from netStateList.
        /// </summary>
        private List<IDownloadResProgressReceiver> downloadResProgressReceiverList = new List<IDownloadResProgressReceiver>();

		public NetReciverManager ()
		{
		}

		public  static NetReciverManager Instance 
		{
			get{ 
				if (instance == null) {
					instance = new NetReciverManager ();
				}
				return instance;

			}
		}



		/// <summary>
		/// The Contains check keeps a receiver from being added twice, so it gets each event once.
		/// </summary>
		public static void RegisterNetStateReceiver(INetStateReceiver netStateReceiver){
			if(!Instance.netStateList.Contains(netStateReceiver)){
				Instance.netStateList.Add (netStateReceiver);
			}
		}
		public static void UnRegisterNetStateReceiver(INetStateReceiver netStateReceiver){
			if(Instance.netStateList.Contains(netStateReceiver)){
				Instance.netStateList.Remove (netStateReceiver);
			}
		}

        public static void RegisterDownloadResProgressReceiver(IDownloadResProgressReceiver receiver)
        {
            if (!Instance.downloadResProgressReceiverList.Contains(receiver))
            {
                Instance.downloadResProgressReceiverList.Add(receiver);
            }
        }
        public static void UnRegisterDownloadResProgressReceiver(IDownloadResProgressReceiver receiver)
        {
            if (Instance.downloadResProgressReceiverList.Contains(receiver))
            {
                Instance.downloadResProgressReceiverList.Remove(receiver);
            }
        }


		/// <summary>
		/// Iterates by index against the live Count, so a listener added during the loop is also
		/// called in this pass.
		/// </summary>
		public static void ReceiveNetState(NetManager.ConnectionState state){
			
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceiverState (state);
			}
				
		}
		/// <summary>
		/// NetManager.StartReceive calls this for messages that are not a reply to a waiting
		/// request.
		/// </summary>
		public static void ReceivePushMsg(Message msg){
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceivePushMsg (msg);
			}
		}
		public static void ReceiveServerErrorNotice(ErrorRes errorMsg){
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceiveServerErrorNotice (errorMsg);
			}
		}
		public static void ReceiveTalkServerNetState(TalkNetManager.TalkConnectionState state){
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceiverTalkServerState(state);
			}
		}
		public static void ReceiveTalkServerPushMsg(com.zenvovex.chat.protocol.protobuf.TKMessage msg){
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceiveTalkServerPushMsg (msg);
			}
		}
		public static void ReceiveTalkServerErrorNotice(com.zenvovex.chat.protocol.protobuf.TKErrorRes errorMsg){
			for(int i = 0 ; i< Instance.netStateList.Count;i++){
				Instance.netStateList[i].ReceiveTalkServerErrorNotice (errorMsg);
			}
		}
        /// <summary>
        /// 接收资源下载的进度
        /// </summary>
        public static void ReceiveDownloadResProgress(NetHttpUtil.ResDownloadState state,int fileCount, int fileNowSeq, string filesSizeCountStr, string filesSizeNowStr, int progress)
        {
            for (int i = 0; i < Instance.downloadResProgressReceiverList.Count; i++)
            {

                Instance.downloadResProgressReceiverList[i].ReceiverProgress(state,fileCount, fileNowSeq, filesSizeCountStr,filesSizeNowStr, progress);
            }
        }

	}

}
