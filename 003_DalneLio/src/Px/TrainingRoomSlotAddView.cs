/*
 * Handles taps on a training slot that has no hero, in one of two modes chosen by Init. An opened
 * slot opens the hero picker, and a closed slot opens a purchase confirm window. Taps arrive
 * through the global EasyTouch event and are filtered by the picked object. The collider is
 * switched off while a flow runs. Init must run before any tap, because the index and price come
 * from the guild training model. A successful purchase re-runs Init as opened, and a successful
 * hero pick asks the training view to refresh this slot.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace DalneLio.Px
{
    /// <summary>
    /// 添加或者购买系统
    /// </summary>
    public class TrainingRoomSlotAddView : MonoBehaviour
    {
        private int _index;
        private bool _isOpened;
        /// <summary>
        /// This flag is static, so it is shared by every add slot. Only one picker can be opened
        /// from any of them until OnChooseFinish clears it.
        /// </summary>
        private static bool _isChooseing;
        private BoxCollider _collider;


        [SerializeField]
        private GameObject _opening;
        [SerializeField]
        private GameObject _closeing;
        [SerializeField]
        private Text _price;
        private int _buyPrice;

        private void Awake()
        {
            _collider = GetComponent<BoxCollider>();
            // EasyTouch raises this for every tap in the scene, which is why the handler checks
            // the picked object and OnDestroy unsubscribes.
            EasyTouch.On_SimpleTap += OnSimpleTap;
        }


        private void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                // Switched off so that a second tap cannot start another flow while this one is
                // waiting for the picker or the confirm window.
                _collider.enabled = false;
                if (_isOpened)
                    OnAddHero();
                else
                    OnBuyOpen();

            }
        }


        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= OnSimpleTap;
        }


        public void Init(bool isOpened, int index)
        {
            _index = index;
            _isOpened = isOpened;
            // The index must be valid for TrainPostionDatas. The unlock cost is read even when the
            // slot is already opened.
            _buyPrice = SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas[_index].UnlockCost;
            _price.text = _buyPrice.ToString();
            _opening.gameObject.SetActive(isOpened);
            _closeing.gameObject.SetActive(!isOpened);
        }


        private void OnAddHero()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Both the static choosing flag and the training view's close lock must be clear. Both
            // are set here and released in OnChooseFinish.
            if (!_isChooseing && !GuildTrainingView.Instance.IsCloseLock)
            {
                GuildTrainingView.Instance.IsCloseLock = true;
                _isChooseing = true;
                // Opens the team selection view, with OnChooseFinish as the callback that receives
                // the chosen id. The save button text comes from the localisation table.
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam,
                    SelectTeamRootView.CreateParam(new HeroGlobalStatus[1], new[] { HeroGlobalStatus.ExpMax, HeroGlobalStatus.Training },
                        new[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id },
                        OnChooseFinish,
                        new int[0], 1, saveButtonText: I2.Loc.ScriptLocalization.Get("View-Training/SelectTeamSaveBtnText")));
            }
        }


        private void OnBuyOpen()
        {
            GameObject ConfirmWindow = null;
            // ConfirmWindow is declared before it is assigned so that the cancel lambda can
            // capture it and destroy the window.
            ConfirmWindow = ConfirmWindowView.CreateWindow(GuildTrainingView.Instance.transform, string.Format(TxtConst.TrainingBuyTips, _buyPrice), _buyPrice,
                () =>
                {
                    // The collider comes back right away. OnBuyOpenFinish redraws the slot only
                    // when the server reports success.
                    SingletonBase<GuildTrainingModel>.Instance.GuildTrainOpen(_index, OnBuyOpenFinish);
                    _collider.enabled = true;
                }, () =>
                {
                    Destroy(ConfirmWindow);
                    _collider.enabled = true;
                });
        }

        /// <summary>
        /// A negative id means nothing was picked, so no training request is sent. The lock, the
        /// collider and the shared flag are still released.
        /// </summary>
        private void OnChooseFinish(int heroIds)
        {
            if (heroIds >= 0)
            {
                SingletonBase<GuildTrainingModel>.Instance.GuildTrainStart(_index, heroIds, ChooseCallBack);
            }

            GuildTrainingView.Instance.IsCloseLock = false;
            _collider.enabled = true;
            _isChooseing = false;
        }

        private void ChooseCallBack(ResponseInfo info, ExpLevelIncrement increment)
        {
            if (info.Status.Equals(RequestStatus.SUCCESS))
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                GuildTrainingView.Instance.RefreshSlot(_index);

            }
        }


        private void OnBuyOpenFinish(ResponseInfo info)
        {
            if (info.Status.Equals(RequestStatus.SUCCESS))
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                // Re-running Init as opened swaps the closed graphic for the opened one, so later
                // taps open the hero picker instead of the purchase window.
                Init(true, _index);
            }
        }
    }
}
