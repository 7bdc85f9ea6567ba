/*
 * Animates a highlight marker stepping round a ring of slot transforms until it stops on a target
 * slot, then calls a completion callback. StartWishButton_Click resets the counters and starts two
 * coroutines that share internalTime. CalcInternalTime lengthens the step delay every frame and,
 * once the delay is capped, signals the stop with a negative value. Move steps the marker with
 * that delay and hands the last steps to MoveLeft.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class LuckyDrawSlotsView : MonoBehaviour {

        /// <summary>
        /// 每次格子间转动时间
        /// </summary>
        const float constantSpend = 0.3f;

        public Transform targetTr;

        public List<Transform> items;

        private int leftSeconds = 0;

        private int count = 0;

        private int _tempCount;

        int constTotleTime = 240;

        int totalTime = 240;

        private float internalTime;

        private float[] times = new float[] {0.5f,0.8f};

        private int targetVal;

        private UnityAction _endCallBack;


        private void Start() {
            
        }

        public void InitView(List<ItemModel> rewards) {
            // Every slot except the last gets the reward at the same index, so rewards needs at
            // least items.Count - 1 entries.
            for (int i = 0; i < items.Count - 1; i++) {
                items[i].GetComponent<RewardIcon>().Init(new RewardPreviewData(rewards[i]));
            }
        }

        private IEnumerator RefreshTime() {
            while (leftSeconds > 0) {
                leftSeconds--;
                yield return new WaitForSeconds(1f);
            }
        }

        private string ConvertToStr() {
            // Formats hours, minutes and seconds without padding; for example, 3725 gives "1:2:5".
            return string.Format("{0}:{1}:{2}", leftSeconds / 3600, (leftSeconds / 60) % 60, leftSeconds % 60);
        }

        /// <summary>
        /// 按钮转轮
        /// </summary>
        public void StartWishButton_Click(int targetIndex, UnityAction endCallBack) {
            totalTime = constTotleTime;
            _endCallBack = endCallBack;
            targetVal = targetIndex;
            Debug.Log("目标位置" + targetVal);
            count = 0;
            _tempCount = 0;
            StartCoroutine(CalcInternalTime());
            StartCoroutine(Move());
        }


        IEnumerator Move() {
            _tempCount = 0;
            targetTr.gameObject.SetActive(true);
            while (true) {
                // The step counter wraps around the ring; for example, with 8 slots, step 10 puts
                // the marker on slot 2.
                int left = _tempCount % (items.Count);

                Debug.Log("移动到 ：" + left);


                targetTr.SetParent(items[left]);
                targetTr.localPosition = Vector3.zero;
               
                // A negative delay is CalcInternalTime's stop signal. At this point the marker
                // already sits one slot before the target.
                if (internalTime < 0) {
                    StartCoroutine(MoveLeft());
                    break;
                }
                yield return new WaitForSeconds(internalTime);
                _tempCount++;
            }
        }

        IEnumerator MoveLeft() {
            // The first step holds the marker for 0.5 s on the slot where Move left it. The second
            // moves it onto the target and holds for 0.8 s. For example, with target 5 on 8 slots,
            // the marker shows 4 and then 5.
            for (int i = 0; i < times.Length; i++) {
                internalTime = times[i];
                int left = _tempCount % (items.Count);
                Debug.Log("最后的五个位置 ：" + left);
                targetTr.SetParent(items[left]);
                targetTr.localPosition = Vector3.zero;
                yield return new WaitForSeconds(internalTime);
                _tempCount++;
            }
            // Runs the callback, then hides the marker one second later.
            _endCallBack.SafeInvoke();
            DOVirtual.DelayedCall(1f, () => { targetTr.gameObject.SetActive(false); });
        }

        IEnumerator CalcInternalTime() {
            while (true) {
                count++;
                // The delay grows by 1/totalTime per frame; for example, 24 frames give 0.1 s. It
                // passes 0.3 s at frame 73, where it is capped.
                internalTime = count * 1f / totalTime;
                if (internalTime>constantSpend) {
                    int left = _tempCount % (items.Count);
                    internalTime = constantSpend;
                    // The stop is triggered two slots before the target, wrapping below zero; for
                    // example, target 1 on 8 slots gives 7. This leaves the final two steps to
                    // Move and MoveLeft.
                    int _val = targetVal - 2;
                    if(_val < 0) {
                        _val += items.Count;
                    }
                    if (left == _val ) {
                        internalTime = - 5;
                        break;
                    }
                }
                yield return 1;
            }
        }

    }
}
