/*
 * Pages a ScrollRect's content horizontally, one child per page, and snaps to whole pages.
 * DistributePages places the children PageStep apart and sizes each to this control. It also
 * records in _positions the content position for each page by setting the normalized scroll
 * position one page at a time. Drags, the optional next and previous buttons and AddChild or
 * RemoveChild move the content to one of those positions with a DOTween tween, while Update lerps
 * it toward the same target. When the lerp gets close, Update stops the tween and recomputes the
 * page from the nearest position. Page changes keep the optional Pagination toggles and button
 * visibility in step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using DG.Tweening;
using DalneLio.Px;

namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(ScrollRect))]
    [AddComponentMenu("Layout/Extensions/Horizontal Scroll Snap")]
    public class GuildTrainingHorizontalScroll : MonoBehaviour, IEventSystemHandler, IDragHandler, IBeginDragHandler, IEndDragHandler
    {

        /// <summary>
        /// Index of the current screen
        /// </summary>
        public int CurrentPage
        {
            // Returns the stored index without recomputing it. After a command-driven swipe
            // starts, it can still name the page the move started from until Update's lerp
            // arrives.
            get
            {
                return _currentScreen;
            }
        }

        private Transform _screensContainer;

        /// <summary>
        /// While true, Update adds one to _fastSwipeCounter each frame; OnBeginDrag starts it from
        /// zero and OnEndDrag stops it.
        /// </summary>
        private bool _fastSwipeTimer = false;

        private int _fastSwipeCounter = 0;

        /// <summary>
        /// Largest frame count between drag start and drag end that can still count as a fast
        /// swipe.
        /// </summary>
        private int _fastSwipeTarget = 30;

        /// <summary>
        /// Content local position for each page, filled by DistributePages in child order, so index
        /// i is page i.
        /// </summary>
        private List<Vector3> _positions;

        /// <summary>
        /// The gameobject that contains toggles which suggest pagination. (optional)
        /// </summary>
        [Tooltip("The gameobject that contains toggles which suggest pagination. (optional)")]
        public GameObject Pagination;

        /// <summary>
        /// Button to go to the next page. (optional)
        /// </summary>
        [Tooltip("Button to go to the next page. (optional)")]
        public GameObject NextButton;

        /// <summary>
        /// Button to go to the previous page. (optional)
        /// </summary>
        [Tooltip("Button to go to the previous page. (optional)")]
        public GameObject PrevButton;


        ScrollRect _scroll_rect;
        Vector3 _lerp_target;
        /// <summary>
        /// Cleared by drags, by UpdateScrollUI and by Update itself once the content is within
        /// 0.005 units of _lerp_target.
        /// </summary>
        bool _lerp;

        /// <summary>
        /// The currently active page
        /// </summary>
        [Tooltip("The currently active page")]
        [SerializeField]
        private int _currentScreen;

        /// <summary>
        /// Page count; each DistributePages call resets it to the container's child count.
        /// </summary>
        private int _screens = 1;

        /// <summary>
        /// Transition speed between pages. (optional)
        /// </summary>
        [Tooltip("Transition speed between pages. (optional)")]
        public float transitionSpeed = 7.5f;

        /// <summary>
        /// Enable use of the swipe speed for the threshold of swiping. Will require a swipe to happen within "time to swipe threshold" amount of time. 
        /// </summary>
        public bool UseFastSwipe = true;

        /// <summary>
        /// The threshold amount of pixel distance between two points from on mouse down and mouse up to calculate if the user has swiped. This is overruled by the FastSwipeThreshold if a fast swipe has been registerd.
        /// </summary>
        public int FastSwipeThreshold = 100;


        /// <summary>
        /// True until the first OnDrag after each drag end, which then re-runs OnBeginDrag and
        /// clears it.
        /// </summary>
        private bool _startDrag = true;

        private Vector3 _startPosition = new Vector3();

        /// <summary>
        /// 两个page中心点的距离, by default 3 times the height of the control
        /// </summary>
        [Tooltip("两个page中心点的距离, by default 3 times the height of the control")]
        public int PageStep = 2000;

        /// <summary>
        /// Set by OnEndDrag: true only when the drag moved more than FastSwipeThreshold within
        /// _fastSwipeTarget frames.
        /// </summary>
        private bool fastSwipe = false;

        /// <summary>
        /// The elastic ease and 0.5 s are for moves that change page; the linear 0.2 s pair is for
        /// snapping back to the nearest page.
        /// </summary>
        private Ease changePageMoveType = Ease.OutElastic;

        // 界面回弹类型
        private Ease noChangePageMoveType = Ease.Linear;

        private float changePageMoveTime = 0.5f;

        private float noChangePageMoveTime = 0.2f;

        public void OnSpawned()
        {
            _scroll_rect = gameObject.GetComponent<ScrollRect>();
            _screensContainer = _scroll_rect.content;
            var content = _screensContainer.GetComponent<RectTransform>();
            content.offsetMin = Vector2.zero;
            content.offsetMax = Vector3.zero;
            UpdateScrollUI();
        }

        // Use this for initialization
        public void Start()
        {
            _scroll_rect = gameObject.GetComponent<ScrollRect>();
            if (_scroll_rect.horizontalScrollbar || _scroll_rect.verticalScrollbar)
            {
                UnityEngine.Debug.LogWarning("Warning, using scrollbors with the Scroll Snap controls is not advised as it causes unpredictable results");
            }
            UpdateScrollUI();
            if (NextButton)
            {
                // Start adds these listeners each time it runs. The buttons go through NextScreen
                // and PreviousScreen, which change _currentScreen at once.
                NextButton.GetComponent<Button>().onClick.AddListener(() => { NextScreen(); });
            }

            if (PrevButton)
            {
                PrevButton.GetComponent<Button>().onClick.AddListener(() => { PreviousScreen(); });
            }
        }

        public void UpdateScrollUI()
        {
            _scroll_rect = gameObject.GetComponent<ScrollRect>();
            _screensContainer = _scroll_rect.content;
            _screensContainer = _scroll_rect.content;
            var content = _screensContainer.GetComponent<RectTransform>();
            content.offsetMin = Vector2.zero;
            content.offsetMax = Vector3.zero;

            // Replaces any inspector value of PageStep with 2000 before the layout is computed.
            PageStep = 2000;
            DistributePages();

            _lerp = false;
            _currentScreen = 0;
            // Puts the content at the first page, matching _currentScreen = 0.
            _scroll_rect.horizontalNormalizedPosition = 0f;

            ChangeBulletsInfo(_currentScreen);
            OnlyShowCurrent();
        }

        private void OnlyShowCurrent()
        {
        }

        void Update()
        {
            if (_lerp)
            {
                // Covers a fraction transitionSpeed * deltaTime of the remaining gap each frame,
                // e.g. 7.5 * 0.033 ≈ 0.25 at 30 fps, so the gap shrinks geometrically. The tween
                // started for the same target runs alongside.
                _screensContainer.localPosition = Vector3.Lerp(_screensContainer.localPosition, _lerp_target, transitionSpeed * Time.deltaTime);
                // On arrival the tween is killed and the page is recomputed from the nearest
                // recorded position, which also refreshes the toggles and buttons.
                if (Vector3.Distance(_screensContainer.localPosition, _lerp_target) < 0.005f)
                {
                    _lerp = false;
                    StopMove();
                    OnlyShowCurrent();
                    ChangeBulletsInfo(CurrentScreen());
                }
            }

            if (_fastSwipeTimer)
            {
                // Counts frames, not seconds, so the fast-swipe window depends on the frame rate.
                _fastSwipeCounter++;
            }

        }

        /// <summary>
        /// 开始dotween 移动动画
        /// </summary>
        /// <param name="targetPos">目标位置</param>
        /// <param name="time">dotween 时间</param>
        /// <param name="easeType">缓动类型</param>
        private void DoTweenMove(Vector3 targetPos, float time, Ease easeType)
        {
            // 1. kill 掉原本dotween
            DG.Tweening.DOTween.Kill(_screensContainer);
            // 2. dotween

            _screensContainer.DOLocalMove(targetPos, time).SetEase(easeType).OnComplete(() =>
            { // 停止滑动惯性
                // Clears the ScrollRect's velocity so inertia does not carry the content past the
                // page after the tween.
                _scroll_rect.StopMovement();
                // Sets the exact target, since the lerp in Update may have left the content
                // slightly off.
                _screensContainer.localPosition = targetPos;
            });
        }

        /// <summary>
        /// kill Tween , 停止移动
        /// </summary>
        private void StopMove()
        {
            DG.Tweening.DOTween.Kill(_screensContainer);
        }

        /// <summary>
        /// Navigate to the next panel 
        /// </summary>
        public void NextScreen()
        {
            // Needs a later page and at least two recorded positions. The neighbour is activated
            // before the move so it shows during the slide.
            if (_currentScreen < _screens - 1 && _positions.Count > 1)
            {
                _currentScreen++;
                _lerp = true;
                _screensContainer.transform.GetChild(_currentScreen).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                ChangeBulletsInfo(_currentScreen);
            }
        }

        /// <summary>
        /// Navigate to the previous panel 
        /// </summary>
        public void PreviousScreen()
        {
            if (_currentScreen > 0)
            {
                _currentScreen--;
                _lerp = true;
                _screensContainer.transform.GetChild(_currentScreen).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                ChangeBulletsInfo(_currentScreen);
            }
        }

        private void NextScreenCommand()
        {
            // Unlike NextScreen, this leaves _currentScreen unchanged until Update's lerp arrives
            // and recomputes it. It does nothing while GameEventCenter reports running.
            if (_currentScreen < _screens - 1 && _positions.Count > 1 && !Singleton<GameEventCenter>.Instance.IsRunning())
            {
                _lerp = true;
                _screensContainer.transform.GetChild(_currentScreen + 1).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen + 1];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                // The toggles show the target page, but the button check inside recomputes the
                // page nearest the content's present position, which is still the starting page.
                ChangeBulletsInfo(_currentScreen + 1);
            }
        }

        private void PrevScreenCommand()
        {
            if (_currentScreen > 0 && !Singleton<GameEventCenter>.Instance.IsRunning())
            {
                _lerp = true;
                _screensContainer.transform.GetChild(_currentScreen - 1).gameObject.SetActive(true);
                _lerp_target = _positions[_currentScreen - 1];
                DoTweenMove(_lerp_target, changePageMoveTime, changePageMoveType);
                ChangeBulletsInfo(_currentScreen - 1);
            }
        }

        private Vector3 FindClosestFrom(Vector3 start, List<Vector3> positions)
        {
            Vector3 closest = Vector3.zero;
            float distance = Mathf.Infinity;
            // The strict comparison keeps the earlier page on ties; with no recorded positions the
            // result is Vector3.zero.
            foreach (Vector3 position in _positions)
            {
                if (Vector3.Distance(start, position) < distance)
                {
                    distance = Vector3.Distance(start, position);
                    closest = position;
                }
            }
            return closest;
        }

        /// <summary>
        /// Returns the nearest panel to the center, index starts from 0
        /// </summary>
        /// <returns></returns>
        public int CurrentScreen()
        {
            // Writes the found index into _currentScreen, so every caller of this method also
            // moves the stored page.
            Vector3 targetScreen = FindClosestFrom(_screensContainer.localPosition, _positions);
            return _currentScreen = GetPageforPosition(targetScreen);
        }

        /// <summary>
        /// First run this code on start 
        /// 1) Check to see if we have assigned the pagination panel. If so then close the correct buttons.
        /// </summary>
        private void ChangeBulletsInfo(int currentScreen)
        {
            if (Pagination)
            {
                // Only the child whose index equals currentScreen is switched on; an index outside
                // the range turns every toggle off.
                for (int i = 0; i < Pagination.transform.childCount; i++)
                {
                    if (currentScreen == i)
                    {
                        Pagination.transform.GetChild(i).GetComponent<Toggle>().isOn = true;
                    }
                    else
                    {
                        Pagination.transform.GetChild(i).GetComponent<Toggle>().isOn = false;
                    }
                }
            }
            CheckPrevNextButtonState();
        }

        private void CheckPrevNextButtonState()
        {
            if (NextButton)
            {
                // Also updates _currentScreen through CurrentScreen. PrevButton is updated only
                // when NextButton is set, and only if it is assigned.
                var curPage = CurrentScreen();

                NextButton.SetActive(curPage < _screens - 1 && _positions.Count > 1);
                if (PrevButton)
                {
                    PrevButton.SetActive(curPage > 0);
                }
            }
        }


        /// <summary>
        /// This function is used to setup the screenPosition (location), size the size of the Content Panel so you can scroll through it and also to add pagination toggles if needed.
        /// Note: The Pagination prefab should have a "off" transition state.
        /// </summary>
        private void DistributePages()
        {
            int currentXPosition = 0;
            int offset = 0;
            int newXPosition = 0;

            // 采用图片容器大小作为 mask window 大小
            var size = gameObject.GetComponent<RectTransform>().sizeDelta;

            // Each page is sized to this control's sizeDelta and placed i * PageStep along x, e.g.
            // three pages at 2000 sit at 0, 2000 and 4000.
            for (int i = 0; i < _screensContainer.transform.childCount; i++)
            {
                RectTransform child = _screensContainer.transform.GetChild(i).gameObject.GetComponent<RectTransform>();
                newXPosition = offset + i * PageStep;
                child.sizeDelta = new Vector2(size.x, size.y);
                child.anchoredPosition = new Vector2(newXPosition, 0);

            }
            // Because offset is 0, this is the last page's x (4000 in that example), used as the
            // content's right offset; with no children it is 0.
            currentXPosition = newXPosition + (offset * -1);
            _screensContainer.GetComponent<RectTransform>().offsetMax = new Vector2(currentXPosition, 0);

            // 重新设置 _screens, 这样当page上 item 删除后才会更新
            _screens = _screensContainer.childCount;
            _positions = new List<Vector3>();
            if (_screens > 0)
            {
                // i is a float, so i / (_screens - 1) divides in floating point: three pages give
                // 0, 0.5 and 1. Each step records the content local position the ScrollRect
                // produces for that value.
                for (float i = 0; i < _screens; i++)
                {
                    _scroll_rect.horizontalNormalizedPosition = i / (_screens - 1);
                    _scroll_rect.CalculateLayoutInputHorizontal();
                    _positions.Add(_screensContainer.localPosition);
                }
            }
        }

        private int GetPageforPosition(Vector3 pos)
        {
            for (int i = 0; i < _positions.Count; i++)
            {
                // Unity's Vector3 == is approximate, and callers pass an element of this same list
                // from FindClosestFrom, so a match is found; without one the result is page 0.
                if (_positions[i] == pos)
                {
                    return i;
                }
            }
            return 0;
        }

        private void OnValidate()
        {
        }

        /// <summary>
        /// 添加一个子GameObject， 并更新pagination信息，scroll rect信息等
        /// </summary>
        /// <param name="GO"></param>
        public void AddChild(GameObject GO)
        {
            // 添加child 前重置 至原点
            _scroll_rect.horizontalNormalizedPosition = 0;
            // SetParent appends the object as the last child, so it becomes the last page.
            GO.transform.SetParent(_screensContainer);
            DistributePages();
            // Measuring starts from normalized position 0, and afterwards the view returns to the
            // current page's fraction, e.g. page 1 of 3 gives 0.5.
            _scroll_rect.horizontalNormalizedPosition = (float)_currentScreen / (_screens - 1);
        }

        /// <summary>
        /// 移除一个子GameObject， 并更新pagination信息，scroll rect信息等
        /// </summary>
        public void RemoveChild(int index, out GameObject ChildRemoved)
        {
            ChildRemoved = null;
            // Returns early for negative indexes and for those past the child count, leaving
            // ChildRemoved null; the loop below detaches only a child at that exact position.
            if (index < 0 || index > _screensContainer.childCount)
            {
                return;
            }
            // 移除child 前重置 至原点
            _scroll_rect.horizontalNormalizedPosition = 0;
            Transform transParent = _screensContainer.transform;
            int i = 0;
            foreach (Transform trans in transParent)
            {
                if (i == index)
                {
                    // SetParent(null) moves the child to the scene root; it is not destroyed and
                    // is handed back to the caller.
                    trans.SetParent(null);
                    ChildRemoved = trans.gameObject;
                    break;
                }
                i++;
            }

            DistributePages();

            // Clamps the stored page when the last page was removed, e.g. page 3 of four pages
            // becomes page 2 of three.
            if (_currentScreen > _screens - 1)
            {
                _currentScreen = _screens - 1;
            }
            _scroll_rect.horizontalNormalizedPosition = (float)_currentScreen / (_screens - 1);
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // OnEndDrag compares this start position with the end position to judge the swipe's
            // distance and direction.
            _startPosition = _screensContainer.localPosition;

            _fastSwipeCounter = 0;
            _fastSwipeTimer = true;

            // Neighbours on both sides are activated so they are visible while dragging.
            _currentScreen = CurrentScreen();
            if (_currentScreen > 0)
            {
                _screensContainer.GetChild(_currentScreen - 1).gameObject.SetActive(true);
            }

            if (_currentScreen < _screens - 1 && _positions.Count > 1)
            {
                _screensContainer.GetChild(_currentScreen + 1).gameObject.SetActive(true);
            }

        }

        public void OnEndDrag(PointerEventData eventData)
        {
            _startDrag = true;
            // Stops the ScrollRect's own inertia so only the snap tween moves the content.
            _scroll_rect.StopMovement();
            if (_scroll_rect.horizontal)
            {
                if (UseFastSwipe)
                {
                    fastSwipe = false;
                    _fastSwipeTimer = false;
                    // Example: with the defaults 30 and 100, a 20-frame drag that moved 150 units
                    // is a fast swipe; a 40-frame drag or an 80-unit move is not.
                    if (_fastSwipeCounter <= _fastSwipeTarget)
                    {
                        if (Math.Abs(_startPosition.x - _screensContainer.localPosition.x) > FastSwipeThreshold)
                        {
                            fastSwipe = true;
                        }
                    }

                    if (fastSwipe)
                    {
                        // A larger start x means the content moved left, which is a swipe toward
                        // the next page.
                        if (_startPosition.x - _screensContainer.localPosition.x > 0)
                        {
                            NextScreenCommand();
                        }

                        else
                        {
                            PrevScreenCommand();
                        }

                    }
                    else
                    {
                        // Slow drags snap to the nearest recorded page with the short linear tween
                        // and update _currentScreen at once.
                        _lerp = true;
                        _lerp_target = FindClosestFrom(_screensContainer.localPosition, _positions);
                        _currentScreen = GetPageforPosition(_lerp_target);
                        DoTweenMove(_lerp_target, noChangePageMoveTime, noChangePageMoveType);
                    }
                }
                else
                {
                    _lerp = true;
                    _lerp_target = FindClosestFrom(_screensContainer.localPosition, _positions);
                    _currentScreen = GetPageforPosition(_lerp_target);
                    DoTweenMove(_lerp_target, noChangePageMoveTime, noChangePageMoveType);
                }
            }

        }

        public void OnDrag(PointerEventData eventData)
        {
            // Dragging cancels any snap in progress, both the lerp and the tween.
            _lerp = false;
            StopMove();
            // The first drag event after each end re-runs OnBeginDrag, so the start position and
            // frame counter are recorded again there.
            if (_startDrag)
            {
                OnBeginDrag(eventData);
                _startDrag = false;
            }
        }
    }
}
