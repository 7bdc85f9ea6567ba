/*
 * Runs the guild training window. On open it asks the training model to settle, draws every slot
 * from the model's position list at once, and redraws them all when the settle reply succeeds.
 * When the reply fails it shows the server message instead. Each slot view is filled from the
 * position at the same index, and RefreshSlot is public so one position can be redrawn from
 * outside. The close button does nothing while IsCloseLock is set.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Guild training room: one slot view per training position. Opening it settles the training
    /// done so far; IsCloseLock keeps it open while a slot is busy (choosing a hero, buying a
    /// position).
    /// </summary>
    public class GuildTrainingView : NodeView
    {
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GuildTrainingSlotView[] slotViews;

        public bool IsCloseLock;

        private static GuildTrainingView _instance;
        /// <summary>
        /// Found in the scene on first use and then cached; when no instance exists it logs an
        /// error and returns null.
        /// </summary>
        public static GuildTrainingView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildTrainingView)) as GuildTrainingView;
                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(GuildTrainingView) + " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        private void OnDestroy()
        {
            // Clears the cache so that a later lookup searches the scene again instead of
            // returning a destroyed object.
            _instance = null;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // Reset on every open so a lock left from an earlier visit cannot keep the window from
            // closing.
            IsCloseLock = false;
            SingletonBase<GuildTrainingModel>.Instance.GuildTrainSettle((responseInfo, results) =>
            {
                if (responseInfo.IsSuccess)
                {
                    RefreshAll();
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
            // Draws the data already held right away, so the slots are filled while the settle
            // reply is pending; a successful reply redraws them.
            RefreshAll();
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        private void RefreshAll()
        {
            for (int i = 0; i < slotViews.Length; i++)
            {
                RefreshSlot(i);
            }
        }

        public void RefreshSlot(int index)
        {
            var datas = SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas;
            // An index past the slot views or past the model's positions is ignored, so a slot
            // with no data keeps what it showed before.
            if (index < 0 || index >= slotViews.Length || index >= datas.Count)
            {
                return;
            }
            slotViews[index].Init(datas[index], index);
        }

        private void CloseButtonClick()
        {
            // While a slot is busy the click is dropped, with no sound.
            if (IsCloseLock)
            {
                return;
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }
}
