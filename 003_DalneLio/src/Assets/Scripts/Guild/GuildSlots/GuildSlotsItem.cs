/*
 * Drives one reel of a slot machine. Init builds a ring of slot instances from the prefab list and
 * snaps the chosen index to the middle row. StartSlots sets a flag that lets Update scroll every
 * slot upward, wrapping each one past the top bound, at a speed that ramps up over time. After
 * SlotsTime seconds a delayed call stops the reel on the result index, punches the mask content
 * and then runs the callback. Init must run before StartSlots, because the bounds and the slot
 * list are built there.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.Scripts.Guild.GuildSlots
{
    public class GuildSlotsItem : MonoBehaviour
    {
        [HideInInspector]
        public const float PunchTime = 1;
        [HideInInspector]
        public const float SlotsTime = 2;

        public List<GameObject> SlotsPrefabs;
        public Transform MaskContent;
        public float DistanceBetweenSlots;
        public float MaxSpeed;
        public float DelayOfChoice;
        public float SpeedAddMultiple;
        public int _slotsItemIndex;

        float _topBounds;
        float _bottomBounds;
        bool _isStart;
        float _speed;
        float _speedTime;
        List<Transform> _slots = new List<Transform>();

        void Update()
        {
            if (_isStart)
            {
                _speedTime += Time.deltaTime;
                // Mathf.Lerp clamps its factor to 0..1. Speed therefore stays 0 until
                // DelayOfChoice has passed, then reaches MaxSpeed after a further
                // 1/SpeedAddMultiple seconds; with delay 0.5 and multiple 2, full speed arrives at
                // 1.0 s.
                _speed = Mathf.Lerp(0, MaxSpeed, (_speedTime - DelayOfChoice) * SpeedAddMultiple);
                for (int i = 0; i < _slots.Count; i++)
                {
                    MoveSlots(_speed, _slots[i]);
                }
            }
        }

        public void Init(int startIndex, int slotsItemIndex)
        {
            _slotsItemIndex = slotsItemIndex;
            // Uses integer division. Five prefabs at spacing 100 give top 300 and bottom -200.
            // Four prefabs give top 200 and bottom -200.
            _topBounds = (SlotsPrefabs.Count + 1) / 2 * DistanceBetweenSlots;
            _bottomBounds = (SlotsPrefabs.Count % 2) * DistanceBetweenSlots - _topBounds;
            // Destroys the instances from any earlier Init, so calling Init again rebuilds the
            // reel instead of adding to it.
            ClearAll();

            for (int i = 0; i < SlotsPrefabs.Count; i++)
            {
                AddItem(i);
            }
            SetSlotsPostion(startIndex);
        }
        public void StartSlots(int result, UnityAction callBack = null)
        {
            _isStart = true;
            DOVirtual.DelayedCall(SlotsTime, () =>
            {
                StopSlots(result);
                callBack.SafeInvoke();
            });
        }
        public void StopSlots(int result, bool isSkipAnimation = false)
        {
            _speed = 0;
            _speedTime = 0;
            _isStart = false;
            SetSlotsPostion(result);
            if (isSkipAnimation)
            {
                // Skipping the animation keeps the same punch but shortens it to a fifth of
                // PunchTime.
                MaskContent.DOPunchPosition(new Vector3(0, 60, 0), PunchTime*0.2f, 10, PunchTime);
            }
            else 
            {
                MaskContent.DOPunchPosition(new Vector3(0, 60, 0), PunchTime, 10, PunchTime);   
            }
        }
        /// <summary>
        /// 中间吸引力，第一个item固定在吸引范围内
        /// </summary>
        /// <param name="choiceSlotsIndex"></param>
        public void SetSlotsPostion(int choiceSlotsIndex)//当前选择索引
        {
            int num = SlotsPrefabs.Count;
            // For example, 5 prefabs give middle 2, and 4 give middle 2. The gap shifts every slot
            // so the chosen index lands at that position.
            int middleIndex = num / 2;
            // With 5 prefabs and choice 4, gap is -2, so slot 4 maps to row (4 - 2 + 5) % 5 = 2,
            // the middle row, at _bottomBounds + 2 * spacing. Adding num keeps the modulo operand
            // non-negative for choices inside the prefab range.
            int gap = middleIndex - choiceSlotsIndex;

            for (int i = 0; i < _slots.Count; i++)
            {
                int itemValue = ((i + gap + num) % num);
                _slots[i].GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, _bottomBounds + itemValue * DistanceBetweenSlots, 0);
            }
        }

        void ClearAll()
        {
            for (int i = 0; i < _slots.Count; i++)
            {
                Destroy(_slots[i].gameObject);
            }
            _slots.Clear();
        }
        void AddItem(int indexForPrefabs)
        {
            Transform go = (Instantiate(SlotsPrefabs[indexForPrefabs])as GameObject).transform;
            go.SetParent(MaskContent);
            go.localScale = Vector3.one;
            // Placeholder position only; Init overwrites it through SetSlotsPostion.
            go.GetComponent<RectTransform>().anchoredPosition3D = Vector3.one;
            _slots.Add(go);
        }
        void MoveSlots(float speed, Transform slots)
        {
            // Movement uses unscaled time, while the speed ramp in Update advances with scaled
            // time.
            slots.localPosition += new Vector3(0, Time.unscaledDeltaTime * speed, 0);
            var pos = slots.localPosition;
            if (pos.y > _topBounds)
            {
                // Carries the overflow over to the bottom. With 5 prefabs at spacing 100, y 310
                // becomes -200 + 10 = -190, so the 500-unit ring keeps every gap equal.
                slots.localPosition = slots.localPosition.SetPositionY(_bottomBounds + slots.localPosition.y - _topBounds);
            }
        }
    }
}
