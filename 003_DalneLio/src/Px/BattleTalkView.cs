/*
 * Plays a dialog sequence passed in as three parallel arrays: the side, the character id and the
 * line of each entry. AddTalk resets the index, activates the view and shows the first line on the
 * left or right frame. Each left mouse button release advances one line, but only after the
 * current frame reports through OnChildTalkShowFinish that its text is fully shown. After the last
 * line, or when skipped through OnTalkPassed, both frames slide out, the view hides, the end
 * callback runs and the object is destroyed two seconds later.
 */
using UnityEngine;
using System;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class BattleTalkView : MonoBehaviour
    {

        /// <summary>
        /// Indexed together with _id and _text by _currentTalkIndex; this array's length alone
        /// decides when the sequence ends.
        /// </summary>
        bool[] _isLeft;

        int[] _id;

        string[] _text;

        int _currentTalkIndex = 0;

        public BattleTalkDetailView LeftFrame;
        public BattleTalkDetailView RightFrame;

        [HideInInspector]
        public bool _isCanNext = false;

        System.Action _onTalkEnd;

        void Awake()
        {
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            
        }

        void OnEnable()
        {
            // If the view starts inactive, SetActive in AddTalk runs this before StartTalk, so the
            // frames already have their finish callback when the first line expands.
            LeftFrame.SetTalkFinishAction(OnChildTalkShowFinish);
            RightFrame.SetTalkFinishAction(OnChildTalkShowFinish);
        }

        public void AddTalk(TalkEventParam talkParam, System.Action onTalkEnd)
        {
            _onTalkEnd = onTalkEnd;
            _currentTalkIndex = 0;
            _isLeft = talkParam.IsLeft;
            _id = talkParam.CharIds;
            _text = talkParam.Dialogs;
            gameObject.SetActive(true);
            StartTalk();
        }    

        void StartTalk()
        {
            NextChildTalk();
        }

        void FadOutChildTalks()
        {
            LeftFrame.FadeOut(null);
            RightFrame.FadeOut(null);
            gameObject.SetActive(false);
        }

        void OnTalkFinish()
        {
            _isCanNext = false;
            FadOutChildTalks();
            _onTalkEnd();
            // The destroy is delayed by two seconds; the object is already inactive.
            Destroy(gameObject,2f);
        }

        void NextChildTalk()
        {
     
            // Past the last entry means every line was shown; an empty array ends the talk on the
            // very first call.
            if (_currentTalkIndex >= _isLeft.Length)
            {
                OnTalkFinish();
                return;
            }
            // Clicks are blocked until the frame finishes expanding its text and calls
            // OnChildTalkShowFinish.
            _isCanNext = false;
            ShowChildTalk(_isLeft[_currentTalkIndex], _id[_currentTalkIndex], _text[_currentTalkIndex],true);
            _currentTalkIndex++;
        }

        public void OnTalkPassed()
        {
            // Skips any remaining lines and ends the talk at once.
            OnTalkFinish();
        }

        void ShowChildTalk(bool isLeft, int id, string text, bool isShowNow)
        {
            if (isLeft)
            {
                LeftFrame.BeginTalk(id, text, isShowNow);
            }
            else
            {
                RightFrame.BeginTalk(id, text, isShowNow);
            }
        }       

        void Update()
        {
            if (Input.GetMouseButtonUp(0))
            {
                if (_isCanNext)
                {
                    NextChildTalk();
                }
            }  
        }

        void OnChildTalkShowFinish()
        {
            _isCanNext = true;
        }

        public void DestroySelf()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
