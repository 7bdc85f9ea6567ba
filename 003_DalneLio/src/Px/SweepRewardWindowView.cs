/*
 * Shows the reward summary after a sweep: CreateView spawns the window from the pool, scaled to
 * zero under GeneralView, and Init fills it in. Init hides the player exp and item sections when
 * they have nothing to show, shrinking the panel height to match, wires the backdrop and close
 * button, and scales the window up. ShutView reverses that, reports a player level-up if the exp
 * panel recorded one, returns the window to the pool once the scale-down finishes and then runs
 * the stored callback once.
 */
using UnityEngine;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine.UI;
using DG.Tweening;
using System;

/// <summary>
/// Sweep reward window view.
/// </summary>

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SweepRewardWindowView ")]
    public class SweepRewardWindowView : MonoBehaviour
    {
        private const string WindowViewName = "SweepRewardWindow";
        public RectTransform DisplayPanel;
        public RewardTitle TitlePanel;
        public RewardPlayerExpGoldPanelView PlayerExpPanel;
        public RewardItemList ItemList;
        public GameObject ObjItemList;
        public Text TagText;
        public Text SweepTimes;
        public Text Exp;
        public Text Gold;
        public Image BackAnimation;
        public Transform ForeAnimation;
        public Button CloseButton;

        float _displayPanelHeight;
        float _heroPanelHeight;
        float _playerExpPanelHeight;
        float _itemPanelHeight;
        System.Action _callBack;


        public static Transform CreateView(string title, ItemModel[] items, int times, int playerExp, 
			System.Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData palyerData = null)
        {
            Transform view = PoolController.Spawn(WindowViewName);
            view.localScale = Vector3.zero;
            view.SetParent(Singleton<GeneralView>.Instance.transform);
            return view.GetComponent<SweepRewardWindowView>().Init(title, items, times, playerExp, callBack, palyerData);
        }

        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            // Panel height is read once at its design size, so Init subtracts sections from the
            // same base every time the pooled window is reused.
            _displayPanelHeight = DisplayPanel.sizeDelta.y;
            // Fixed heights of the sections Init can remove from the panel.
            _heroPanelHeight = 171f;
            _playerExpPanelHeight = 104f;
            _itemPanelHeight = 320f;
        }

        Transform Init(string title, ItemModel[] items, int times, int playerExp, 
			System.Action callBack = null, PlayerGoldExpGrowthData playerData = null)
        {
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);

			TitlePanel.Init (title);

            bool isShowItem = items != null && items.Length > 0;
            // Player exp shows only for data with non-zero gold or non-zero total exp.
            bool isShowPlayerExp = playerData!=null && (playerData.Gold != 0 || playerData.PlayerExpData.ExpTotal != 0);

            // Example: a base of 1000 with no player data and no items gives 1000 - 171 - 104 -
            // 320 = 405; the 171 hero section is removed in every case.
            float height = _displayPanelHeight - _heroPanelHeight - (isShowPlayerExp ? 0 : _playerExpPanelHeight) - (isShowItem? 0: _itemPanelHeight);
            DisplayPanel.sizeDelta = new Vector2(DisplayPanel.sizeDelta.x, height);
			PlayerExpPanel.Init(isShowPlayerExp, playerData);
            ObjItemList.SetActive(isShowItem);
			SweepTimes.text = string.Format(TxtConst.StorySweepSuccessFormatStr, times.ToString());
			Exp.text = "+" + playerExp;
			Gold.text = "+" + (playerData != null ? playerData.Gold : 0);

            if (isShowItem)
            {
                ItemList.Init(items);
            }

            // Null items empty the tag text; an empty array leaves its previous text.
            if (items == null)
            {
                TagText.text = string.Empty;
            }
            // The tag line is shown only when neither exp nor items are shown.
            TagText.gameObject.SetActive(!isShowPlayerExp && !isShowItem);

            _callBack = callBack;
            BackAnimation.DOFade(0.8f, 0.2f);
            // A Button is added to the backdrop on each Init so a click there also closes;
            // ShutView destroys it again.
            var btn = BackAnimation.gameObject.AddComponent<Button>();
            btn.onClick.AddListener(() =>
                {
                    ShutView();
                });
			ForeAnimation.DOScale(Vector3.one, 0.1f);
            // Listeners are cleared first because the pooled window keeps them between uses.
            CloseButton.onClick.RemoveAllListeners();
            CloseButton.onClick.AddListener(OnClickClose);
            CloseButton.GetComponentInChildren<Text>().text = TxtConst.CommonButtonState;
            CloseButton.image.color = Color.white;
            return transform;
        }

        public void OnClickClose()
        {
            ShutView();
        }

        public void Start()
        {

        }

        public void ShutView()
        {
            // Removes the backdrop button added in Init.
            GameObject.Destroy(BackAnimation.gameObject.GetComponent<Button>());
            SendLevelUpAction();
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
			BackAnimation.DOFade(0f, 0.2f);
			ForeAnimation.DOScale(Vector3.zero, 0.1f).OnComplete(() =>
                {
					// The callback runs after despawning and is then cleared, so a later use of
					// the pooled window does not repeat it.
					PoolController.Despawn(gameObject);
                    _callBack.SafeInvoke();
                    _callBack = null;
				});
        }

		void SendLevelUpAction()
		{
			var grownthData = PlayerExpPanel.GetLevelData ();

			// 发送角色等级变化的action
			if (grownthData != null && (grownthData.NewLevel > grownthData.OldLevel)) {
				SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtReward.Invoke(grownthData.OldLevel, grownthData.NewLevel);
			}
		}

        void OnSpawned()
        {
        }

        public void OnDespawned()
        {
        }
    }

}
