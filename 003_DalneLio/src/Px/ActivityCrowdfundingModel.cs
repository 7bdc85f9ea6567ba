/*
 * Builds the claim state for one crowdfunding activity and claims its rewards. The constructor
 * pairs the templates that share this activity id with claim flags unpacked from the server's bit
 * masks, then registers the model with ActivityModel for red-dot tracking. A claim goes from
 * CrowdFundingGet through the network request to the response handler. On success the handler
 * grants the entry's rewards, marks the entry claimed, refreshes the red dots and hands the
 * rewards to the caller's callback.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 众筹活动 Model
    /// date：3/27/2017
    /// </summary>
    public class ActivityCrowdfundingModel : ModelBase, IRedDot
    {
        /// <summary>
        /// Activity type, used only to register this model's red dot with ActivityModel.
        /// </summary>
        private int _type;

        public int Id;

        public List<ActivityCrowdfundingData> Datas;

        public int Progress;

        public ActivityCrowdfundingModel(int type, int id, CrowdfundingData netData)
        {
            _type = type;
            Id = id;
            // The number of matching templates sets how many entries exist, however many mask bits
            // the server sends.
            List<ActivityCrowdfundingTemplate> tempList = TemplateCenter.Instance.ActivityCrowdfundingTemplates.FindAll(x => x.Id == Id);
            Datas = new List<ActivityCrowdfundingData>();
            List<bool> gottenList = new List<bool>();
            if (netData != null)
            {
                for (int i = 0; i < netData.MasksCount; i++)
                {
                    // Bools are appended in mask order, so entry i reads the i-th flag across all
                    // masks combined.
                    gottenList.AddRange(DataConvertUtility.IntToBool(netData.GetMasks(i)));
                }
            }
            for (int i = 0; i < tempList.Count; i++)
            {
                // Templates with no matching flag start unclaimed: with 3 templates and 2 flags,
                // entry 2 is false.
                if (i < gottenList.Count)
                {
                    Datas.Add(new ActivityCrowdfundingData(this, Id, i, gottenList[i]));
                }
                else
                {
                    Datas.Add(new ActivityCrowdfundingData(this, Id, i, false));
                }
            }
            // Registration comes after Datas is filled because RedDot scans Datas.
            ActivityModel.Instance.SetRedDot(_type, this, 1);
        }

        public void CrowdFundingGet(int index, UnityEngine.Events.UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            OnCrowdFundingGetRequest(index, callBack);
        }

        #region CrowdFundingGet Internet
        private void OnCrowdFundingGetRequest(int index, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            CrowdFundingGetReq.Builder requestBuilder = CrowdFundingGetReq.CreateBuilder();
            requestBuilder.SetId(Id);
            requestBuilder.SetIndex(index);
            Debug.ModelLog("Send CrowdFundingGet Request");
            ModelNetService.RequestData<CrowdFundingGetReq, CrowdFundingGetRes>(Cmds.CROWD_FUNING_GET, CrowdFundingGetReq.Msg, requestBuilder.Build(), CrowdFundingGetRes.Msg, (CrowdFundingGetMessage =>
            {
                Debug.ModelLog("Revice CrowdFundingGet Response");
                OnCrowdFundingGetResponse(index, CrowdFundingGetMessage, callBack);
            }));
        }

        private void OnCrowdFundingGetResponse(int index, Message CrowdFundingGetMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(CrowdFundingGetMessage);
            if (responseInfo.IsSuccess)
            {
                // Entries are matched by Index, which the constructor set to each entry's template
                // position.
                var data = Datas.Find(x => x.Index == index);
                // Rewards are granted before the entry is marked Gotten and the red dots are
                // refreshed, so the refresh sees the claimed state.
                PlayerModel.Instance.ArticleHandler(data.Rewards, RewardSourceEnum.Activity,true);
                data.Gotten = true;
                ActivityModel.Instance.RefreshRedDot();
                callBack.Invoke(responseInfo, data.Rewards);
            }
            else
            {
                // On failure the callback receives null in place of a reward list.
                callBack.Invoke(responseInfo, null);
            }
        }
        #endregion
        #region IRedDot 实现

        /// <summary>
        /// True when at least one entry's status is GetAble.
        /// </summary>
        public bool RedDot
        {
            get
            {
                for (int i = 0; i < Datas.Count; i++)
                {
                    if (Datas[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }


        #endregion

    }
}
