/*
 * Holds one MissionModel for each MissionTypes value, stored at the index equal to that value.
 * Models built from server data fill their slots, and any type the server left out gets a default
 * model. The function name, info and reward properties read the Mission entry of the option view
 * info. CanOperation is true if any mission can be played now. MissionModels stays null until
 * InitByNetData runs.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class MissionManagerModel:SingletonModelBase<MissionManagerModel>
    {
        #region Public Method

        /*---------------------------- Model自己的内容------------------------------*/
        /// <summary>
        /// 按MissionType顺序/副本页面从左到右对应的MissionModell
        /// </summary>
        public MissionModel[] MissionModels { get; private set; }
        #endregion

        #region private Method
        public string FunctionName { get { return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Mission].Name; } }
        public string FunctionInfo { get { return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Mission].Info; } }
        public List<ItemModel> FunctionOutput { get { return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Mission].Rewards; } }

        public bool CanOperation
        {
            get
            {
                for(int i=0; i<MissionModels.Length;i++)
                {
                    if (MissionModels[i].CanOperation)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 使用网络数据初始化
        /// </summary>
        public void InitByNetData(IList<Mission> lm)
        {
            // The array length is the number of enum names. Indexing by (int)Type therefore
            // requires every type value to lie between 0 and that count minus 1.
            int missionCount= Enum.GetNames(typeof(MissionTypes)).Count();
            MissionModels = new MissionModel[missionCount];
            for (int i=0;i<lm.Count;i++)
            {
                // If the server sends the same type twice, the later entry overwrites the earlier
                // model.
                MissionModels[(int)lm[i].Type] = new MissionModel(lm[i]);
            }
            for(int i=0;i< missionCount;i++)
            {
                // Fills every slot the server skipped, so after this loop no entry is null.
                if(MissionModels[i]==null)MissionModels[i]=new MissionModel((MissionTypes)i);
            }
        }
        #endregion

        #region 帮助信息
        public string GetMissionHelp(MissionTypes type)
        {
            // The help id is GoldMission offset by the type's numeric value. For example, type 2
            // reads help id GoldMission + 2.
            return SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GoldMission + (int)type);
        }
        #endregion
    }
}
