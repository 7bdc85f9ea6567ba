/*
 * Fetches a ranking list of the given type from the server and converts it into ranking entries
 * plus the player's own entry. The response handler numbers the top entries and marks the player's
 * one. If the player isn't among them, it builds the player's entry from the response's own fields
 * instead. The callback receives the ResponseInfo in every case.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using UnityEngine.Events;
using UnityEngine;
namespace DalneLio.Px
{
    public class RankingModel : SingletonModelBase<RankingModel>
    {
        public RankingModel() { }

        #region  GetRankingList

        public void GetRankingList(com.zenvovex.px.protocol.protobuf.RankingLists type, UnityAction<ResponseInfo, List<BaseRankingData>, BaseRankingData> callBack)
        {
            OnGetRankingListRequest(type, callBack);
        }

        private void OnGetRankingListRequest(com.zenvovex.px.protocol.protobuf.RankingLists type, UnityAction<ResponseInfo, List<BaseRankingData>, BaseRankingData> callBack)
        {
            var builder = GetRarnkingListReq.CreateBuilder();
            builder.SetType(type);
            Debug.ModelLog("Send GetRankingList Request");
            ModelNetService.RequestData<GetRarnkingListReq, GetRankingListRes>(
                Cmds.GET_RANKING_LIST, GetRarnkingListReq.Msg, builder.Build(),
                GetRankingListRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice GetRankingList Response");
                    OnGetRankingListResponse(type, message, callBack);
                });
        }

        private void OnGetRankingListResponse(com.zenvovex.px.protocol.protobuf.RankingLists type, com.zenvovex.px.protocol.protobuf.Message GetRankingListMessage, UnityAction<ResponseInfo, List<BaseRankingData>, BaseRankingData> callBack)
        {
            var info = new ResponseInfo(GetRankingListMessage);
            if(info.IsSuccess)
            {
                List<BaseRankingData> rankingList = new List<BaseRankingData>();
                var msg = GetRankingListMessage.GetExtension(GetRankingListRes.Msg);
                BaseRankingData myRanking = null;

                for(int i = 0; i < msg.TopList.Count; i++)
                {
                    var r = msg.TopList[i];
                    // MyRanking is compared with the zero-based index, so MyRanking 2 marks the
                    // third entry, which gets displayed rank 3.
                    var isMine = msg.MyRanking == i;

                    var d = BaseRankingData.Create(type, r, i+1, isMine,r.RoleId);
                    if(isMine)
                        myRanking = d;
                    rankingList.Add(d);
                }

                if(myRanking == null)
                    myRanking = BaseRankingData.Create(type,  PlayerModel.Instance.NickName, msg.MyV1List, msg.MyV2, msg.MyRanking, true,PlayerModel.Instance.RoleId.ToString());


                callBack(info, rankingList, myRanking);
            }
            else
            {
                // On failure both the list and the player's entry are passed as null.
                callBack(info, null, null);
            }
        }
        #endregion
    }
}
