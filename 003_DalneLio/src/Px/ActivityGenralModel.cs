/*
 * Holds the entries of one general activity, keyed by item id and built from the server's Activity
 * message through ActivityData.Create, and registers the model for red dots. The red dot is on
 * when any entry reports one. For activity type 7, however, the first entry whose template Tag is
 * 1 hands the decision to ActivityModel's luxury data and ends the scan.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// general 通用活动 Model
    /// date：3/27/2017
    /// </summary>
    public class ActivityGenralModel : ModelBase,IRedDot
    {
        public int Type;
        public Dictionary<int, ActivityData> Datas;

        public ActivityGenralModel(Activity netData)
        {
            Type = netData.Type;

            Datas = new Dictionary<int, ActivityData>();

            for (int i = 0; i < netData.ItemsCount; i++)
            {
                // Dictionary.Add throws on a duplicate item id.
                Datas.Add(netData.GetItems(i).Id, ActivityData.Create(netData.Type, netData.GetItems(i)));
            }
            ActivityModel.Instance.SetRedDot(Type, this);

        }

        #region IRedDot 实现

        public bool RedDot
        {
            get
            {
                List<ActivityData> list = new List<ActivityData>(Datas.Values);
                for (int i = 0; i < list.Count; i++)
                {
                    // For type 7, a Tag 1 entry makes the luxury data's red dot decide; entries
                    // enumerated after it are not checked.
                    if (Type == 7 && list[i].Template.Tag == 1)
                    {
                        if (ActivityModel.Instance.GetLuxuryData().RedDot)
                        {
                            return true;
                        }
                        break;
                    }
                    if (list[i].RedDot)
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
