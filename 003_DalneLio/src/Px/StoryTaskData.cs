/*
 * Represents the current step of one story task chain. Its progress is not taken from the server
 * but pulled from the player, story or hero models by a refresh delegate chosen by task type.
 * Every read of Progress runs that delegate first, so GetStatus and RedDot reflect live game
 * state. Progress is capped at the template's required value.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
    public class StoryTaskData : BaseActivityData, IComparable<StoryTaskData>
    {
        public StoryTaskTemplate Template;

        private int _progress;

        public UnityEngine.Events.UnityAction RefreshProgress;

        public override int Progress
        {
            get
            {
                // Runs the type's refresh, which writes back through the setter below before the
                // stored value is returned.
                RefreshProgress();
                return _progress;
            }
            set
            {
                // Caps the value at NeedProgress: with NeedProgress 10, a player level of 12 is
                // stored as 10.
                _progress = NeedProgress >= value ? value : NeedProgress;
            }
        }

        /// <summary>
        /// The chain index doubles as the base Id, and the step starts unclaimed with progress 0.
        /// During the base call NeedProgress is still 0, so the capped value is 0.
        /// </summary>
        public StoryTaskData(StoryTasks type, int index) : base(index, 0, false)
        {
            this.Template = SingletonBase<TemplateCenter>.Instance.StoryTaskTemplateDic[type][index];
            this.NeedProgress = Template.Progress;

            switch (type)
            {
                case StoryTasks.TEAM_LEVEL_TASK:
                    RefreshProgress = TeamLevelProgress;
                    break;
                case StoryTasks.STORY_ACT_TASK:
                    RefreshProgress = StoryActProgress;
                    break;
                case StoryTasks.HERO_LEVEL_TASK:
                    RefreshProgress = HeroQualityProgress;
                    break;
                case StoryTasks.HERO_COUNT_TASK:
                    RefreshProgress = HeroCountProgress;
                    break;
                default:
                    Debug.LogError("未处理的主线数据类型");
                    break;
            }
            //createe 时候刷新一下当前的进度 
            this.RefreshProgress();
        }


        public void TeamLevelProgress()
        {
            Progress = SingletonBase<PlayerModel>.Instance.Level;
        }

        public void StoryActProgress()
        {
            // QueryParam[1] holds the act id; the step counts as 1 once that act is passed, and 0
            // otherwise.
            int actId = this.Template.QueryParam[1];
            bool passed = SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(actId).Passed;
            Progress = passed ? 1 : 0;
        }

        public void HeroQualityProgress()
        {
            // QueryParam[0] is the quality threshold, and progress is the number of owned heroes
            // whose QualityCount meets it.
            int quality = Template.QueryParam[0];
            List<HeroModel> heroList = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList();
            int Count = 0;
            for (int i = 0; i < heroList.Count; i++)
            {
                if (heroList[i].HeroData.QualityCount >= quality)
                {
                    Count++;
                }
            }
            Progress = Count;
        }

        private void HeroCountProgress()
        {
            // Progress is the number of owned heroes.
            Progress = SingletonBase<HeroManagerModel>.Instance.GetOwnedHeroModelList().Count;
        }

        public int CompareTo(StoryTaskData other)
        {
            // Compares status value first, then Id.
            if (other.GetStatus != this.GetStatus)
            {
                return (int)this.GetStatus - (int)other.GetStatus;
            }
            return this.Id - other.Id;
        }
    }
}
