/*
 * Tracks the daily claim windows of a popcorn reward activity and claims the current window. Claim
 * flags come from server masks of up to 32 flags each. Window start and end times, in seconds of
 * the day, are copied lazily from the templates on first use. NextGetIndex compares the time of
 * day with those windows. CountDown, GetAbleStatus and RedDot are all derived from it. A claim
 * checks the status, sends the request and, on success, sets the flag and adds the template's
 * amount to PopcornModel.CurrentPopcorn.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 固定时间奖励 Model
    /// date：3/27/2017
    /// </summary>
    public class ActivityFixedTimeRewardModel : ModelBase, IRedDot
    {
        public int TypeId;

        private List<int> _startTime;

        private List<int> _endTime;

        private List<bool> _gotten;


        public ActivityFixedTimeRewardModel(int type, PopcornMachineData netData)
        {
            TypeId = type;
            // Number of templates, which is the number of claim windows.
            var count = TemplateCenter.Instance.ActivityPopcornMachineDic[TypeId].Count;
            _gotten = new List<bool>();
            // With no server flags, every window starts unclaimed.
            if (netData == null || netData.MskCount == 0)
            {
                for (int i = 0; i < count; i++)
                {
                    _gotten.Add(false);
                }
            }
            else
            {
                for (int i = 0; i < netData.MskCount; i++)
                {
                    // A mask holds up to 32 flags. While more than 32 remain, a full mask is taken
                    // and 32 is subtracted; the last mask yields only the remainder. With 40
                    // windows, the first mask gives 32 flags, count drops to 8, and the second
                    // gives 8.
                    if (count <= 32)
                    {
                        bool[] temp = DataConvertUtility.IntConvertBoolArray(netData.GetMsk(i), count);
                        _gotten.AddRange(temp);
                        break;
                    }
                    else
                    {
                        count -= 32;
                        bool[] temp = DataConvertUtility.IntConvertBoolArray(netData.GetMsk(i), 32);
                        _gotten.AddRange(temp);
                    }
                }
            }
            ActivityModel.Instance.SetRedDot(TypeId, this);
        }

        #region 服务器时间、开始时间列表
        /// <summary>
        /// Reading either StartTime or EndTime first calls InitTimeList, which fills both lists
        /// together.
        /// </summary>
        private List<int> StartTime
        {
            get
            {
                if (_startTime == null)
                {
                    InitTimeList();
                }
                return _startTime;
            }
        }

        private List<int> EndTime
        {
            get
            {
                if (_endTime == null)
                {
                    InitTimeList();
                }
                return _endTime;
            }
        }
        #endregion
        /// <summary>
        /// 下一个可领取的奖励的index
        /// 如果没有可领取的奖励，则为-1
        /// </summary>
        private int NextGetIndex
        {
            get
            {
                // The scan treats windows as ordered by start time. Inside an open window it
                // returns that window if unclaimed, else the next one or -1. It returns the first
                // window not yet started, or -1 once every start has passed without a match.
                var timeNow = TimeCenter.Instance.TimeOfDay;
                for (int i = 0; i < StartTime.Count; i++)
                {
                    if (timeNow >= StartTime[i])
                    {
                        if (timeNow <= EndTime[i])
                        {
                            if (!_gotten[i])
                            {
                                return i;
                            }
                            // A claimed open window points at the following window, even if that
                            // window has not started yet.
                            return i + 1 < StartTime.Count ? i + 1 : -1;
                        }
                    }
                    else
                    {
                        // Example: windows 36000–39600 and 64800–68400 at time 50000. The first
                        // window has ended, so the scan reaches window 1 and returns it.
                        return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// 当前时间到下一个可领时间的剩余时间，单位为 s
        /// </summary>
        public int CountDown
        {
            get
            {
                var timeNow = TimeCenter.Instance.TimeOfDay;
                var index = NextGetIndex;
                if (index < 0)
                {
                    // With no window left today, the countdown runs to tomorrow's first start:
                    // start 36000 at time 70000 gives 36000 + 86400 − 70000 = 52400.
                    return StartTime[0] + 86400 - timeNow;
                }
                // For an open, unclaimed window this is zero or negative, because its start has
                // already passed.
                return StartTime[index] - timeNow;
            }
        }

        public GetStatus GetAbleStatus
        {
            get
            {
                // A countdown of zero or less means NextGetIndex points at a window that has
                // already begun.
                if (CountDown <= 0)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }

        public void GetPopcorn(UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            if (GetAbleStatus != GetStatus.GetAble)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.PopcornMachineNotInTime), 0);
                return;
            }
            // The index is fixed here and carried to the response, so the flag set is for the
            // window that was requested.
            OnGetPopcornRequest(NextGetIndex, callBack);
        }


        private void OnGetPopcornRequest(int index, UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            GetPopcornReq.Builder requestBuilder = GetPopcornReq.CreateBuilder();
            // Only the activity type is sent; the window index stays on the client.
            requestBuilder.SetActId(TypeId);
            Debug.ModelLog("Send GetPopcorn Request");
            ModelNetService.RequestData<GetPopcornReq, GetPopcornRes>(Cmds.ACTIVITY_GET_POPCORN, GetPopcornReq.Msg, requestBuilder.Build(), GetPopcornRes.Msg, (GetPopcornMessage =>
            {
                Debug.ModelLog("Revice GetPopcorn Response");
                OnGetPopcornResponse(index, GetPopcornMessage, callBack);
            }));
        }

        private void OnGetPopcornResponse(int index, Message GetPopcornMessage, UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GetPopcornMessage);
            if (responseInfo.IsSuccess)
            {
                _gotten[index] = true;
                // The amount comes from the template at the same index as the flag that was just
                // set.
                var count = TemplateCenter.Instance.ActivityPopcornMachineDic[TypeId][index].Reward.Amount;
                PopcornModel.Instance.CurrentPopcorn += count;
                ActivityModel.Instance.RefreshRedDot();
                // The caller receives a fresh success info rather than the server's response info.
                callBack.Invoke(ResponseInfo.SuccessCreate(), count);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, 0);
                
            }
        }
        public void InitTimeList()
        {
            _startTime = new List<int>();
            _endTime = new List<int>();
            // A null template is logged and skipped, so it adds no time entry.
            for (int i = 0; i < TemplateCenter.Instance.ActivityPopcornMachineDic[TypeId].Count; i++)
            {
                var template = TemplateCenter.Instance.ActivityPopcornMachineDic[TypeId][i];
                if (template == null)
                {
                    UnityEngine.Debug.LogError("PopcornMachine " + i + " is null!");
                    continue;
                }
                _startTime.Add(template.StartTime);
                _endTime.Add(template.EndTime);
            }
        }

        #region IRedDot 实现

        public bool RedDot
        {
            get
            {
                // No next window means no red dot.
                var index = NextGetIndex;
                if (index < 0)
                {
                    return false;
                }
                UnityEngine.Debug.LogError(index + " " + StartTime.Count);
                // Otherwise the red dot shows only while the current time falls inside that
                // window.
                return TimeCenter.Instance.IsInTime(StartTime[index], EndTime[index]);
            }
        }

        #endregion

    }
}
