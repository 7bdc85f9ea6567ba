/*
 * Builds a row of six slot-machine reels and drives them to given stop positions, keeping locked
 * any reels that already landed on 0 in an unbroken run from the left. Awake creates the reels,
 * and Init and Reset place them. StartSlots counts how many leading reels are locked. It then
 * either snaps the rest into place at once, or pulls the handle and spins the rest once the handle
 * bottoms out. CurrentLuckyNum is the state shared between calls: StartSlots only grows it and
 * Reset sets it back to 0.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;

namespace Assets.Scripts.Guild.GuildSlots
{
    public class GuildSlotsView : MonoBehaviour
    {
        /// <summary>
        /// Fixed reel count; StartSlots and Reset index their lists up to this many entries, so
        /// those lists need at least six values.
        /// </summary>
        public const int MaxSlotsNum = 6;
        private const float HandleMoveY = 145;
        public GameObject SlotsItemPrefab;
        public Transform SlotsContent;
        public Transform Handle;
        /// <summary>
        /// Number of leading reels, counted from index 0, that stopped on 0 without a gap and are
        /// no longer spun.
        /// </summary>
        public int CurrentLuckyNum;


        private List<GuildSlotsItem> SlotsItems = new List<GuildSlotsItem>();

        public void Awake()
        {
            for (int i = 0; i < MaxSlotsNum; i++)
            {

                Transform tf = Instantiate(SlotsItemPrefab).transform;
                tf.SetParent(SlotsContent);
                tf.localScale = Vector3.one;
                tf.localPosition = Vector3.one;
                SlotsItems.Add(tf.GetComponent<GuildSlotsItem>());
            }
        }

        /// <summary>
        /// 开始转动
        /// </summary>
        /// <param name="stopTarget">停在哪个位置</param>
        /// <param name="skipAnimation">是否跳过动画</param>
        /// <param name="animationEndCallback">动画结束回调</param>
        public void StartSlots(List<int> stopTarget,
            bool skipAnimation,
            UnityAction animationEndCallback)
        {
            //记录顺序被锁住的前面几个item的位置
            int lastLuckNums = CurrentLuckyNum;

            //顺序被锁住的前面几个item的位置 （直接标记摇到0的位置 ，表示是这几个中奖 ）
            for (int i = lastLuckNums; i < stopTarget.Count; i++)
            {
                // Only an unbroken run of zeros extends the lock. Example: with CurrentLuckyNum 1
                // and stopTarget {0,0,3,0,…}, index 1 is 0 so the count becomes 2, then index 2 is
                // 3 and the scan stops. Reels 1 to 5 move this time, and later calls skip reels 0
                // and 1.
                if (stopTarget[i] == 0)
                {
                    CurrentLuckyNum += 1;
                }
                else
                {
                    break;
                }
            }

            //跳过动画直接摇到某个位置
            if (skipAnimation)
            {

                // Reels below the old lock count are left where they are. The callback is
                // scheduled one second after the last reel is snapped. If all six reels were
                // already locked, the loop body never runs and the callback is not called.
                for (int i = lastLuckNums; i < SlotsItems.Count; i++)
                {
                    SlotsItems[i].StopSlots(stopTarget[i], true);
                    if (i == SlotsItems.Count - 1)
                    {
                        DOVirtual.DelayedCall(1, () =>
                        {
                            animationEndCallback();
                        });
                    }
                }
            }
            else
            {
                //执行手柄动画
                HandleAnimation(() => 
                {

                    //如果是锁住的就先转动可以转动的
                    for (int i = lastLuckNums; i < SlotsItems.Count; i++)
                    {
                            // Only the last reel is handed the end callback, so completion is
                            // reported through that reel's StartSlots.
                            if (i == SlotsItems.Count - 1)
                            {
                                SlotsItems[i].StartSlots(stopTarget[i], animationEndCallback);

                            }
                            else
                            {
                                SlotsItems[i].StartSlots(stopTarget[i]);
                            }
                    }
                });
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(List<int> startIndexs)
        {
            for (int i = 0; i < startIndexs.Count; i++)
            {
                SlotsItems[i].Init(startIndexs[i], i);
            }
        }
        /// <summary>
        /// 转轮复位
        /// </summary>
        /// <param name="resetTarget">复位位置 ：    所有转轮复位到同一个位置就行  建议0</param>
        public void Reset(List<int> resetTarget)
        {
            // Clearing the lock count makes the next StartSlots spin every reel again.
            CurrentLuckyNum = 0;
            for (int i = 0; i < SlotsItems.Count; i++)
            {
                SlotsItems[i].SetSlotsPostion(resetTarget[i]);
            }
        }

        private void HandleAnimation(UnityAction callBack)
        {
            // The handle drops 145 units over 0.25 s while rotating to -90 degrees. The reels
            // start only when the drop completes, and then the handle returns over 0.8 s.
            Handle.DOLocalMoveY(Handle.localPosition.y - HandleMoveY, 0.25f).OnComplete(() =>
            {
                callBack();
                Handle.DOLocalMoveY(Handle.localPosition.y + HandleMoveY, 0.8f);
            });
            Handle.DOLocalRotate(new Vector3(0, 0, -90), 0.25f)
                .OnComplete(() =>
                {
                    Handle.DOLocalRotate(Vector3.zero, 0.8f);
                });



        }

    }
}
