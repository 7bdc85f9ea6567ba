using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Turn-order queue: shows up to displayCount heads and feeds in the next entry from
    /// CombatModel on each dequeue.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CombatOrderView ")]
    public class CombatOrderView : MonoBehaviour
    {
        private Vector3 startPos;
        private Vector3 height;
        //跳动时间
        private float time = 0.2f;

        private float douTime = 0.1f;
        private int distance = 10;

        public Transform headsParent;


        public GameObject orderLine;
        public GameObject bossheadPrefab;
        public GameObject charheadPrefab;
        public int HeadCount => headList.Count;
        [SerializeField] [Range(2, 4)] public int displayCount = 4;
        private List<GameObject> headList = new List<GameObject>();
        /// <summary>
        /// Index into actionListPortraitDatas of the next entry that is not yet shown.
        /// </summary>
        private int indexForModleData = 0;

        private List<ActionListPortraitData> actionListPortraitDatas =
            new List<ActionListPortraitData>();

        /// <summary>
        /// Guards dequeue and re-init so only one runs at a time; the other waits a frame.
        /// </summary>
        private bool isOrderViewAnimaing = false; // 当前是否正在播放order滚动

        public void RefreshActionList()
        {
            for (int i = headList.Count - 1; i >= 0; i--)
            {
                DOTween.Kill(headList[i].transform);
                Destroy(headList[i]);
                headList.RemoveAt(i);
            }

            isOrderViewAnimaing = false;
            headList.Clear();
            indexForModleData = 0;
            SequenceReintoQueueInit();
        }

        public void InitBattleOrderView()
        {
            //先判断拿到的modelData比现实的数目，取最小数量注入
            int count = 0;
            actionListPortraitDatas = SingletonBase<CombatModel>.Instance.ActionListPortraitDatas;
            // Shows min(displayCount, list length); for example, 4 and 2 give 2 heads.
            if (displayCount <= actionListPortraitDatas.Count)
            {
                count = displayCount;
            }
            else
            {
                count = actionListPortraitDatas.Count;
            }

            startPos = charheadPrefab.transform.localPosition;
            // Spacing between heads is the head prefab's height, and heads stack downward from the
            // prefab's position.
            height = new Vector3(0, charheadPrefab.GetComponent<RectTransform>().sizeDelta.y, 0);

            for (int k = 0; k < count; k++)
            {
                InsertEndingHandle(k, startPos);
            }

            indexForModleData += count;
            orderLine.SetActive(true);
        }

        void InsertEndingHandle(int k, Vector3 startPos)
        {
            // Past the end of the data nothing is added, so the queue shrinks as it drains.
            if (k + indexForModleData >= actionListPortraitDatas.Count)
            {
                return;
            }

            GameObject go;
            // Monster entries use charheadPrefab and all other camps use bossheadPrefab.
            if (actionListPortraitDatas[k + indexForModleData].Type == ActionListType.Defense)
            {
                go = Instantiate(charheadPrefab);
            }
            else
            {
                go = Instantiate(bossheadPrefab);
            }


            go.transform.SetParent(headsParent, false);
            go.transform.localPosition = startPos - k * height;
            go.transform.Find("Head_Image").GetComponent<Image>().sprite =
                Resources.Load<Sprite>(actionListPortraitDatas[k + indexForModleData].IconPath);
            go.SetActive(true);
            headList.Add(go);
            // The view hides itself whenever no heads remain.
            gameObject.SetActive(headList.Count > 0);
        }

        public void SequenceDeQueue()
        {
            StartCoroutine(DelayExcuteDeQueue());
        }

        IEnumerator DelayExcuteDeQueue()
        {
            // Polls each frame until no other animation is running, then claims the flag and exits
            // after a single pass.
            while (true)
            {
                if (isOrderViewAnimaing)
                {
                    yield return null;
                }
                else
                {
                    isOrderViewAnimaing = true;
                    //数组新插入一个，在链表末尾
                    if (indexForModleData < actionListPortraitDatas.Count)
                    {
                        if (headList.Count > 0)
                        {
                            // The new head goes one step below the current last head and shifts up
                            // with the others.
                            InsertEndingHandle(0, headList[headList.Count - 1].transform.localPosition - height);
                        }

                        indexForModleData++;
                    }

                    //注意动画仅显示区块内容才播放

                    //队列向下移动
                    int temp = 0;
                    // Counts completed head tweens; after the last one, the top head is removed
                    // and the flag is released.
                    UnityAction End = () =>
                    {
                        temp++;
                        //结束条件
                        if (temp == headList.Count)
                        {
                            temp = 0; //归零
                            //进行DestroySelf
                            if (headList.Count > 0)
                            {
                                DOTween.Kill(headList[0]);
                                Destroy(headList[0]);
                                headList.RemoveAt(0);
                            }

                            gameObject.SetActive(headList.Count > 0);
                            isOrderViewAnimaing = false; //动画播放完毕
                        }
                    };

                    UnityAction<Transform, int> MoveProcess = (arg0, index) =>
                    {
                        // Each head moves up one slot, then bounces by index*distance and back
                        // (Yoyo x2), so lower heads bounce more.
                        arg0.DOLocalMove(arg0.localPosition + height, time).OnComplete(() =>
                        {
                            //局部移动
                            arg0.DOLocalMoveY(arg0.localPosition.y + index * distance, douTime)
                            .SetLoops(2, LoopType.Yoyo)
                            .OnComplete(() => { End(); }); //后续动作
                        });
                    };


                    for (int i = 0; i < headList.Count; i++)
                    {
                        MoveProcess(headList[i].transform, i);
                    }

                    break;
                }
            }
        }

        private void SequenceReintoQueueInit()
        {
            indexForModleData = 0;
            StartCoroutine(DelayExcuteReInit());
        }

        IEnumerator DelayExcuteReInit()
        {
            // When busy this waits a frame at a time until the running animation ends, then
            // re-initialises.
            while (isOrderViewAnimaing)
            {
                yield return null;
            }
            {
                isOrderViewAnimaing = true;
                int currentDisplayNum = 0;
                actionListPortraitDatas = SingletonBase<CombatModel>.Instance.ActionListPortraitDatas;
                if (displayCount <= actionListPortraitDatas.Count)
                {
                    currentDisplayNum = displayCount;
                }
                else
                {
                    currentDisplayNum = actionListPortraitDatas.Count;
                }

                startPos = charheadPrefab.transform.localPosition;
                height = new Vector3(0, charheadPrefab.GetComponent<RectTransform>().sizeDelta.y, 0);
                for (int k = 0; k < currentDisplayNum; k++)
                {
                    InsertEndingHandle(k, startPos);
                }

                indexForModleData += currentDisplayNum;

                isOrderViewAnimaing = false;
            }
        }


        /// <summary>
        /// Unity calls OnDestroy, so with this spelling the method is never called by the engine.
        /// </summary>
        void OnDestory()
        {
            StopAllCoroutines();
        }
    }
}
