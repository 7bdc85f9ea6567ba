using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// The guild field work of the local player: the task the guild gave, the heroes sent out, the
    /// time left and the number of field works done today. Filled from GuildData and the join
    /// notice.
    /// </summary>
    public class GuildFieldWorkModel : SingletonModelBase<GuildFieldWorkModel>
    {
        public int TaskId;
        public List<int> HeroIds = new List<int>();
        private int _fieldWorkTimes;
        private int _lastTime;
        private long _leastGetCountDownTime;

        public void InitByNetData(int fieldWorkTimes, int taskId, IList<int> heroIds, int countDown)
        {
            _fieldWorkTimes = fieldWorkTimes;
            TaskId = taskId;
            HeroIds = new List<int>(heroIds);
            _lastTime = countDown;
            _leastGetCountDownTime = TimeCenter.GetNowTimeWithSeconds();
        }

        /// <summary>
        /// Seconds left until the heroes out on field work come back.
        /// </summary>
        public int CountDown
        {
            get
            {
                int passed = (int)(TimeCenter.GetNowTimeWithSeconds() - _leastGetCountDownTime);
                return passed >= _lastTime ? 0 : _lastTime - passed;
            }
        }

        public FieldWorkStatus Status
        {
            get
            {
                if (HeroIds.Count == 0)
                {
                    return FieldWorkStatus.Wait;
                }
                return CountDown > 0 ? FieldWorkStatus.FieldWorking : FieldWorkStatus.Complete;
            }
        }

        /// <summary>
        /// The daily number of field works, given by the guild's field work research level.
        /// </summary>
        public int FieldWorkMaxTimes
        {
            get
            {
                var researches = SingletonBase<GuildModel>.Instance.ResearchDataDic;
                if (!researches.ContainsKey(GuildResearchTypes.FIELD_WORK_TIME))
                {
                    return 0;
                }
                return researches[GuildResearchTypes.FIELD_WORK_TIME].CurrentLevelValue[0];
            }
        }

        public int LastFieldWorkTimes
        {
            get { return FieldWorkMaxTimes - _fieldWorkTimes; }
        }
    }
}
