using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 探索界面台词的容器
    /// </summary>
    public class ExploreSloganView : MonoBehaviour
    {
        /// <summary>
        /// 哪边显示台词
        /// </summary>
        private bool[] _isLeft;

        /// <summary>
        /// 头像Id
        /// </summary>
        private int[] _id;


        /// <summary>
        /// 显示的文本
        /// </summary>
        private string[] _text;

        /// <summary>
        /// 谈话计数器
        /// </summary>
        private int _currentTalkIndex;

        /// <summary>
        /// 左边淡出框
        /// </summary>
        public ExploreTalkDetailView LeftFrame;

        /// <summary>
        /// 右边淡出的框
        /// </summary>
        public ExploreTalkDetailView RightFrame;

        /// <summary>
        /// 是否可以下一句
        /// </summary>
        [HideInInspector]
        public bool _isCanNext;

        /// <summary>
        /// 对话完成的回调
        /// </summary>
        private System.Action _onTalkEnd;

        void OnEnable()
        {
            // Both frames report back to this view when their text finishes. Tapping is allowed
            // only after that.
            LeftFrame.SetTalkFinishAction(OnChildTalkShowFinish);
            RightFrame.SetTalkFinishAction(OnChildTalkShowFinish);
        }

        /// <summary>
        /// 显示台词
        /// </summary>
        /// <param name="isLeft"></param>
        /// <param name="text"></param>
        public void AddTalk(bool[] isLeft, int[] id, string[] text, System.Action onTalkEnd)
		{
			_onTalkEnd = onTalkEnd;

			_currentTalkIndex = 0;
			_isLeft = isLeft;
			_id = id;
			_text = text;
			gameObject.SetActive(true);

			StartTalk();
        }

		/// <summary>
		/// 显示台词
		/// </summary>
		/// <param name="isLeft"></param>
		/// <param name="text"></param>
		public void AddTalk(bool isLeft, int id, string text, System.Action onTalkEnd)
		{
			_onTalkEnd = onTalkEnd;

			_currentTalkIndex = 0;
			_isLeft = new bool[]{isLeft};
			_id = new int[]{id};
			_text = new string[]{text};
			gameObject.SetActive(true);

			StartTalk();
		}


        /// <summary>
        /// 开始对话
        /// </summary>
        private void StartTalk()
        {
            // With two or more lines, the first two open together when they are on different sides,
            // and only the first shows its text right away. The index advances by one, so the next
            // tap shows line 2, this time with its text.
            if (_isLeft.Length >= 2)
            {
                //只显示前两个
                for (int i = 0; i < 2; i++)
                {
                    if (i == 1 && _isLeft[1] == _isLeft[0]) break;
                    ShowChildTalk(_isLeft[i], _id[i], _text[i], i == 0);
                }

                _currentTalkIndex++;
            }
            else
            {
                NextChildTalk();
            }
        }

        /// <summary>
        /// 淡出子对话
        /// </summary>
        private void FadOutChildTalks()
        {
            LeftFrame.FadeOut(null);
            RightFrame.FadeOut(null);
        }

        /// <summary>
        /// 对话完成
        /// </summary>
        private void OnTalkFinish()
        {
            _isCanNext = false;
            FadOutChildTalks();

            // This throws if no callback was given.
            _onTalkEnd();
        }

        /// <summary>
        /// 播放下一个子台词
        /// </summary>
        private void NextChildTalk()
        {
            // The tap after the last line closes both frames and ends the dialogue.
            if (_currentTalkIndex >= _isLeft.Length)
            {
                OnTalkFinish();
                return;
            }
            // Showing a line clears _isCanNext, so further taps wait until this line finishes.
            _isCanNext = false;
            ShowChildTalk(_isLeft[_currentTalkIndex], _id[_currentTalkIndex], _text[_currentTalkIndex], true);
            _currentTalkIndex++;
        }

        /// <summary>
        /// 显示子台词
        /// </summary>
        /// <param name="isLeft"></param>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="isShowNow"></param>
        private void ShowChildTalk(bool isLeft, int id, string text, bool isShowNow)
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

        /// <summary>
        /// 帧函数
        /// </summary>
        void Update()
        {
            // This counts a button or touch release anywhere on screen, and only after a frame has
            // finished showing its text.
            if (Input.GetMouseButtonUp(0) && _isCanNext)
            {
                NextChildTalk();
            }
        }

        /// <summary>
        /// 子台词显示完成
        /// </summary>
        private void OnChildTalkShowFinish()
        {
            _isCanNext = true;
        }
    }
}
