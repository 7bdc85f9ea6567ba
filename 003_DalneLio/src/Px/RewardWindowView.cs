/*
 * Opens and closes the reward popup taken from the object pool. CreateView spawns the window under
 * the GeneralView singleton, and Init fills the title, item row, hero icons and player panel,
 * starts the open tweens and binds the close button to ShutView. ShutView reports a level-up and
 * plays the close tweens. When the scale tween completes, it despawns the icons and the window,
 * then runs the stored callback.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using Item;

    /// <summary>
    /// The window that shows what the player just got: a title, the items, the heroes' exp and the
    /// player's gold and exp. Closing it reports a player level-up and runs the callback once.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardWindowView ")]
    public class RewardWindowView : MonoBehaviour
    {
        private const string WindowViewName = "RewardWindow";
        public RewardTitle TitlePanel;
        public RewardPlayerExpGoldPanelView PlayerExpPanel;
        public RewardItemList ItemList;
        public GameObject ObjItemList;
        public Transform HeroListRoot;
        public GameObject ObjHeroList;
        public Image BackAnimation;
        public Transform ForeAnimation;
        public Button CloseButton;

        private System.Action _callBack;

        public static Transform CreateView(string title, ItemModel[] items, System.Action callBack = null, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData playerData = null)
        {
            Transform view = PoolController.Spawn(WindowViewName);
            view.localScale = Vector3.one;
            view.SetParent(Singleton<GeneralView>.Instance.transform);
            return view.GetComponent<RewardWindowView>().Init(title, items, callBack, heroDatas, playerData);
        }

        Transform Init(string title, ItemModel[] items, System.Action callBack, HeroGrowthExpData[] heroDatas, PlayerGoldExpGrowthData playerData)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            TitlePanel.Init(title);

            bool isShowItem = items != null && items.Length > 0;
            ObjItemList.SetActive(isShowItem);
            // Passing null when there are no items still lets ItemList clear icons left from an
            // earlier use of the pooled window.
            ItemList.Init(isShowItem ? items : null);

            bool isShowHero = heroDatas != null && heroDatas.Length > 0;
            if (ObjHeroList != null)
                ObjHeroList.SetActive(isShowHero);
            if (isShowHero && HeroListRoot != null)
            {
                // Hero icons are spawned under HeroListRoot with no amount and are not kept in a
                // list; ShutView finds them again as that root's children.
                for (int i = 0; i < heroDatas.Length; i++)
                    ItemIcon.CreateIcon(HeroItemModel.Create(heroDatas[i].HeroId, 0), HeroListRoot, false);
            }

            // The player panel shows only when something changed, e.g. Gold 0 with ExpTotal 0
            // hides it and Gold 50 shows it; the panel stores playerData even when hidden, and
            // ShutView reads it back.
            bool isShowPlayerExp = playerData != null && (playerData.Gold != 0 || (playerData.PlayerExpData != null && playerData.PlayerExpData.ExpTotal != 0));
            PlayerExpPanel.Init(isShowPlayerExp, playerData);

            _callBack = callBack;
            // Open tweens: the backdrop fades to 0.8 alpha over 0.2 s while the foreground grows
            // from zero to full scale over 0.1 s.
            BackAnimation.DOFade(0.8f, 0.2f);
            ForeAnimation.localScale = Vector3.zero;
            ForeAnimation.DOScale(Vector3.one, 0.1f);
            CloseButton.onClick.RemoveAllListeners();
            CloseButton.onClick.AddListener(ShutView);
            return transform;
        }

        public void ShutView()
        {
            ExpLevelIncrement growth = PlayerExpPanel.GetLevelData();
            if (growth != null && growth.NewLevel > growth.OldLevel)
                SingletonBase<GlobalMessage>.Instance.PlayerLevelUpAtReward.Invoke(growth.OldLevel, growth.NewLevel);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Removing the listener first stops a second click during the close tween from running
            // ShutView, and with it the callback, again.
            CloseButton.onClick.RemoveAllListeners();
            BackAnimation.DOFade(0f, 0.2f);
            ForeAnimation.DOScale(Vector3.zero, 0.1f).OnComplete(() =>
            {
                ItemList.Clear();
                if (HeroListRoot != null)
                {
                    // Walks the children backwards so the indices still to visit stay valid if
                    // despawning detaches a child.
                    for (int i = HeroListRoot.childCount - 1; i >= 0; i--)
                        ItemIcon.Despawn(HeroListRoot.GetChild(i));
                }
                PoolController.Despawn(gameObject);
                // The callback is cleared before it runs, so a reused window cannot run an old
                // one; it runs last, after the window is back in the pool.
                System.Action callBack = _callBack;
                _callBack = null;
                callBack.SafeInvoke();
            });
        }
    }
}
