/*
 * Runs one forced-click tutorial step. Run spawns a pooled overlay, and CoRun polls every half
 * second for the first named object. Once that object appears, InitUI points the overlay at it,
 * raises its canvases and Spine renderers above the rest of the UI, pauses time in combat and
 * hooks the first button, toggle, long press or collider found under it. Any of those handlers,
 * the overlay's background button when the target need not be clicked, or an outside caller ends
 * the step through Done. Done unhooks everything, restores the saved sorting and time scale,
 * returns the overlay to the pool and only then runs the callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventTools ")]
    public class ForceClickModule : IForceClickModule
    {
        /// <summary>
        /// Split from the constructor's comma list. Index 0 is the object that is searched for,
        /// pointed at and made clickable; the other names are only raised in draw order.
        /// </summary>
        private string[] _targetNames;
        private string _infoText;
        private bool _isShowCursor;
        private Button _button;
        private Button _bgButton;
        private Toggle _toggle;
        private GameObject _goEvent;
        private Collider _collider;
        private LongPress _longPress;
        /// <summary>
        /// Time.timeScale saved by TimePause and written back by TimeResume, but only while _paused
        /// is set.
        /// </summary>
        private float _timeScale;
        private float _delayTime;
        /// <summary>
        /// Unscaled time at which the target was found; Done ignores calls until _delayTime seconds
        /// have passed since then. It stays 0 if no target is found, so in that case the delay has
        /// long passed.
        /// </summary>
        private float _startTime;
        private bool _paused;
        private UIEventForceClick _uiForceClick;
        private Action _callback;
        /// <summary>
        /// When true, the target's own input ends the step. When false, a tap on the overlay's
        /// background button ends it, and the target's button, toggle and long press handlers are
        /// not attached.
        /// </summary>
        private bool _isForceClickTarget;
        /// <summary>
        /// Set by Done. It also ends CoRun's search loop if Done runs before the target appears.
        /// </summary>
        private bool _isDone;
        private Vector3 _infoOffset;
        /// <summary>
        /// Saved sorting of every raised canvas, in raise order, so Done can restore each canvas or
        /// remove the temporary ones.
        /// </summary>
        private List<CanvasParas> _listCanvasParas = new List<CanvasParas>();
        private List<SkeletonAnimationParas> _listSkeletonAnimationParases = new List<SkeletonAnimationParas>();

        #region 消息

        /// <summary>
        /// Invoked once when CoRun ends, whether the target was found or the search was cut short
        /// by Done.
        /// </summary>
        public MessageEvent FoundTargetMessage = new MessageEvent();

        #endregion

        /// <summary>
        /// Only stores settings; nothing is spawned or searched for until Run. delayTime is in
        /// unscaled seconds.
        /// </summary>
        public ForceClickModule(string targetNames, string infoText, Vector3 infoOffset, Action callback, bool clickTarget, bool showCursor = true, float delayTime = 0)
        {
            _targetNames = SplitTargetNames(targetNames);
            _infoText = infoText;
            _callback = callback;
            _infoOffset = infoOffset;
            _isShowCursor = showCursor;
            _isDone = false;
            _isForceClickTarget = clickTarget;
            _delayTime = delayTime;
            _listCanvasParas.Clear();
        }

        private string[] SplitTargetNames(string names)
        {
            // Empty pieces are dropped, so "A,,B" gives ["A","B"].
            return names.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void Run()
        {
            // The overlay taken from the pool here, and the background listener added below, are
            // both released in Done.
            _goEvent = PoolController.Spawn("EventForceClick").gameObject;
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_goEvent);
            if (!_isForceClickTarget)
            {
                _bgButton = _goEvent.GetComponent<Button>();
                _bgButton.onClick.AddListener(Clicked);
            }
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            GameObject targetGo = null;
            do
            {
                // GameObject.Find only returns active objects, so the step waits until the target
                // is shown.
                targetGo = GameObject.Find(_targetNames[0]);
                // A found object on layer 9 still ends the loop, but only after one more
                // half-second wait.
                if (targetGo == null || targetGo.layer == 9)
                {
                    yield return new WaitForSeconds(0.5f);
                }
            } while (targetGo == null && !_isDone);
            if (targetGo != null)
            {
                // Start of the delay window. It uses unscaled time because TimePause may set
                // Time.timeScale to 0.
                _startTime = Time.unscaledTime;
                GameObject[] targetGos = new GameObject[_targetNames.Length];
                targetGos[0] = targetGo;
                // Extra targets are looked up once, without waiting. A missing one stays null, and
                // RaiseOrders skips it.
                for (int i = 1; i < targetGos.Length; i++)
                {
                    targetGos[i] = GameObject.Find(_targetNames[i]);
                }
                InitUI(targetGos, _infoText);
            }
            FoundTargetMessage.Invoke();
        }

        private void InitUI(GameObject[] targetGos, string text)
        {
            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            _uiForceClick.Init(targetGos[0], text, _infoOffset, _isForceClickTarget, _isShowCursor);
            RaiseOrders(targetGos);
            TimePause();
            var go = targetGos[0];
            Button[] buttons = go.GetComponentsInChildren<Button>(true);
            Collider[] colliders = go.GetComponentsInChildren<Collider>(true);
            Toggle[] toggles = go.GetComponentsInChildren<Toggle>(true);
            LongPress[] longPresses = go.GetComponentsInChildren<LongPress>(true);

            // Only the first component of each kind is used, and all four kinds can be hooked at
            // once. The sum only decides whether to log a warning; for example, one button plus
            // one collider gives 2, which logs.
            int n = longPresses.Length + buttons.Length + colliders.Length + toggles.Length;
            if (n > 1)
            {
                Debug.LogWarning(go + "存在多个按键或碰撞盒，有查询错误的危险！ longPresses=" + longPresses.Length + ", buttons=" + buttons.Length + ", colliders=" + colliders.Length + ", toggles=" + toggles.Length);
            }
            if (longPresses.Length > 0)
            {
                _longPress = longPresses[0];
                InitForLongPress();
            }
            if (buttons.Length > 0)
            {
                _button = buttons[0];
                InitForUGUIButton();
            }
            if (colliders.Length > 0)
            {
                _collider = colliders[0];
                InitForEasyTouch();
            }
            if (toggles.Length > 0)
            {
                _toggle = toggles[0];
                InitForToggle();
            }
        }

        /// <summary>
        /// Records every canvas and Spine renderer of all targets before raising any. Canvases then
        /// get 10040, 10041, … in list order, and every Spine renderer gets 10050, so with three
        /// canvases the renderers still draw above all of them.
        /// </summary>
        private void RaiseOrders(GameObject[] targetGos)
        {
            for (int i = 0; i < targetGos.Length; i++)
            {
                if (targetGos[i] != null)
                {
                    ExtractLayerParas(targetGos[i]);
                }
            }
            for (int i = 0; i < _listCanvasParas.Count; i++)
            {
                RaiseACanvas(i, _listCanvasParas[i]);
            }
            _listSkeletonAnimationParases.ForEach(RaiseASkeletonAnimation);
        }

        private void ExtractLayerParas(GameObject targetGo)
        {
            // GetComponentsInChildren includes the target itself, so a target with its own Canvas
            // is recorded here and not again below; inactive children are left out.
            Canvas[] canvases = targetGo.GetComponentsInChildren<Canvas>();
            Array.ForEach(canvases, canvas =>
            {
                _listCanvasParas.Add(new CanvasParas()
                {
                    TargetCanvas = canvas,
                    OverrideSorting = canvas.overrideSorting,
                    LayerName = canvas.sortingLayerName,
                    Order = canvas.sortingOrder,
                    IsTempCanvas = false,
                });
            });
            var targetCanvas = targetGo.GetComponent<Canvas>();
            if (targetCanvas == null)
            {
                // A target without a Canvas gets a temporary one, plus a GraphicRaycaster so that
                // its UI still takes clicks once sorting is overridden. IsTempCanvas makes
                // LowerACanvas destroy both instead of restoring values.
                targetCanvas = targetGo.AddComponent<Canvas>();
                targetGo.AddComponent<GraphicRaycaster>();
                _listCanvasParas.Add(new CanvasParas()
                {
                    TargetCanvas = targetCanvas,
                    OverrideSorting = targetCanvas.overrideSorting,
                    LayerName = targetCanvas.sortingLayerName,
                    Order = targetCanvas.sortingOrder,
                    IsTempCanvas = true,
                });
            }

            var skeletonAnimations = targetGo.GetComponentsInChildren<SkeletonAnimation>();
            Array.ForEach(skeletonAnimations, skeletonAnimation => 
            {
                // The sorting is saved from the MeshRenderer beside each SkeletonAnimation.
                MeshRenderer renderer = skeletonAnimation.GetComponent<MeshRenderer>();
                _listSkeletonAnimationParases.Add(new SkeletonAnimationParas()
                {
                    TargetSpine = skeletonAnimation,
                    LayerName = renderer.sortingLayerName,
                    Order = renderer.sortingOrder,
                });
            });
        }

        private void RaiseASkeletonAnimation(SkeletonAnimationParas paras)
        {
            MeshRenderer renderer = paras.TargetSpine.GetComponent<MeshRenderer>();
            renderer.sortingLayerName = "mainUI";
            renderer.sortingOrder = 10050;
        }

        private void LowerASkeletonAnimation(SkeletonAnimationParas paras)
        {
            MeshRenderer renderer = paras.TargetSpine.GetComponent<MeshRenderer>();
            renderer.sortingLayerName = paras.LayerName;
            renderer.sortingOrder = paras.Order;
        }

        private void RaiseACanvas(int id, CanvasParas canvasParam)
        {
            canvasParam.TargetCanvas.overrideSorting = true;
            canvasParam.TargetCanvas.sortingLayerName = "mainUI";
            canvasParam.TargetCanvas.sortingOrder = 10040 + id;
        }

        private void LowerACanvas(CanvasParas canvasParam)
        {
            // The raycaster is destroyed before the canvas because GraphicRaycaster requires a
            // Canvas on the same object.
            if (canvasParam.IsTempCanvas)
            {
                UnityEngine.Object.DestroyImmediate(canvasParam.TargetCanvas.GetComponent<GraphicRaycaster>());
                UnityEngine.Object.DestroyImmediate(canvasParam.TargetCanvas);
            }
            else
            {
                canvasParam.TargetCanvas.overrideSorting = canvasParam.OverrideSorting;
                canvasParam.TargetCanvas.sortingLayerName = canvasParam.LayerName;
                canvasParam.TargetCanvas.sortingOrder = canvasParam.Order;
            }
        }

        /// <summary>
        /// Does nothing until InitUI has set _uiForceClick.
        /// </summary>
        public void HideCursor()
        {
            if (_uiForceClick != null)
            {
                _uiForceClick.HideCursor();
            }
        }

        private void TimePause()
        {
            // Time only stops in the combat scene. Elsewhere _paused is cleared, so TimeResume
            // leaves Time.timeScale alone.
            if (GameSceneController.Instance.CurrentScene == GameScene.Combat)
            {
                _paused = true;
                _timeScale = Time.timeScale;
                Time.timeScale = 0;
            }
            else
            {
                _paused = false;
            }
        }

        private void TimeResume()
        {
            if (_paused)
            {
                Time.timeScale = _timeScale;
                _paused = false;
            }
        }

        /// <summary>
        /// Lets an owner finish the step through Done without being called back.
        /// </summary>
        public void RemoveCallback()
        {
            _callback = null;
        }

        public void Done()
        {
            // Calls inside the delay window are dropped, not queued. For example, with delayTime
            // 1.5 and the target found at 10.0, a click at 11.0 is ignored, and the player must
            // click again after 11.5.
            if (Time.unscaledTime - _startTime < _delayTime)
            {
                return;
            }
            if (_isDone)
            {
                return;
            }
            // Set before any cleanup, so a handler or callback that calls Done again returns at
            // once.
            _isDone = true;

            CoroutineUtil.StopMonoCoroutine(CoRun());

            if (_button != null)
            {
                _button.onClick.RemoveListener(Clicked);
            }
            if (_collider != null)
            {
                // Subtracting the same (0,0,-6) that InitForEasyTouch added puts the collider back
                // at its earlier position.
                _collider.transform.localPosition -= new Vector3(0, 0, -6f);
                EasyTouch.On_SimpleTap -= Taped;
                EasyTouch.SetEnabled(false);
            }
            if (_longPress != null)
            {
                _longPress.onClick.RemoveListener(LongPressed);
            }
            if (_toggle != null)
            {
                _toggle.onValueChanged.RemoveListener(Toggled);
            }

            if (!_isForceClickTarget)
            {
                _bgButton.onClick.RemoveListener(Clicked);
            }

            if (_uiForceClick != null)
            {
                _uiForceClick.HideCursor();
            }
            // Restores sorting and time before the overlay is despawned and the callback runs.
            _listCanvasParas.ForEach(LowerACanvas);
            _listSkeletonAnimationParases.ForEach(LowerASkeletonAnimation);
            TimeResume();

            PoolController.Despawn(_goEvent, 0);
            if (_callback != null)
            {
                // Runs last. RemoveCallback clears it for owners that finish the step themselves.
                _callback();
            }
        }

        private void InitForLongPress()
        {
            if (_isForceClickTarget)
            {
                _longPress.onClick.AddListener(LongPressed);
            }
        }

        private void LongPressed(GameObject gameObject)
        {
            Done();
        }

        private void InitForUGUIButton()
        {
            if (_isForceClickTarget)
            {
                _button.onClick.AddListener(Clicked);
            }
        }

        private void Clicked()
        {
            Done();
        }

        private void InitForToggle()
        {
            if (_isForceClickTarget)
            {
                _toggle.onValueChanged.AddListener(Toggled);
            }
        }

        private void Toggled(bool isOn)
        {
            Done();
        }

        private void InitForEasyTouch()
        {
            // The collider moves 6 units toward negative local z even when taps on it are not
            // hooked; Done moves it back.
            _collider.transform.localPosition += new Vector3(0, 0, -6f);
            if (_isForceClickTarget)
            {
                EasyTouch.SetEnabled(true);
                EasyTouch.On_SimpleTap += Taped;
            }
        }

        private void Taped(Gesture gesture)
        {
            // On_SimpleTap is subscribed for every tap, so only a tap that picked this collider's
            // object counts.
            if (gesture.pickedObject == _collider.gameObject)
            {
                Done();
            }
        }

        /// <summary>
        /// Sorting state a canvas had before RaiseACanvas changed it, or the defaults of a
        /// temporary canvas.
        /// </summary>
        class CanvasParas
        {
            public Canvas TargetCanvas;
            public bool OverrideSorting;
            public string LayerName;
            public int Order;
            public bool IsTempCanvas;
        }

        class SkeletonAnimationParas
        {
            public SkeletonAnimation TargetSpine;
            public string LayerName;
            public int Order;
        }
    }
}
