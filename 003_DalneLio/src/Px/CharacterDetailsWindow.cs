/*
 * Shows a detail window for one hero, opened through the node-view system with a
 * CharacterDetailsWindowOpenParam. OnOpen unpacks the param and calls InitView. InitView hands the
 * model to the right panel and the mini panel, then fetches HeroData once. It fills the type icon,
 * a freshly instantiated character model, the acquisition-state text, the quality-coloured name
 * and the star row. The shard button opens the material panel for star-up shards, and the
 * back-story button asks the mini panel to show the story. Closing resets the team selection view
 * when one exists.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// Open parameter that carries the hero to show and a flag that is passed unchanged to the
    /// right panel's InitView.
    /// </summary>
    public class CharacterDetailsWindowOpenParam : INodeViewParam
    {
        public HeroModel heroModel;
        public bool isDefaultShowKarma;
        public CharacterDetailsWindowOpenParam(HeroModel model,bool defaultShowKarma = false)
        {
            heroModel = model;
            isDefaultShowKarma = defaultShowKarma;
        }
    }
    
    public class CharacterDetailsWindow : NodeView
    {
        [SerializeField]
        private Image TypeImage;

        [SerializeField]
        private Text nameRankText;

        [SerializeField] private Text getStateText;

        [SerializeField] private Button shardGetButton;

        [SerializeField] private Button backStoryButton;

        [SerializeField] private Button closeButton;

        [SerializeField] private Transform rolePosition;
        public int roleLayer;   // 英雄模型在对话框中的层级
        /// <summary>
        /// Holds the currently instantiated hero model, so the next InitRoleObject can kill its
        /// tweens and destroy it before creating a replacement.
        /// </summary>
        GameObject characterObj;

        [SerializeField] private GameObject[] stars;
        public CharacterDetailsWindowMiniPanel _miniPanbel;
        [SerializeField] private CharacterDetailsWindowRightPanel _rightPanel;
        HeroModel myHeroModel;
        HeroData _heroData;
        static UnityAction bce;

        private void Awake()
        {
            shardGetButton.onClick.AddListener(OnShardGetButtonClick);
            backStoryButton.onClick.AddListener(OnBackStoryButtonClick);
            closeButton.onClick.AddListener(() =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
                Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            });
    
            // Binds the window canvas to the main camera with sorting order 20. The hero model's
            // renderer order comes separately from roleLayer.
            var canvas = GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
            canvas.sortingOrder = 20;
        }
    
        public void InitView(HeroModel heroModel,bool isDefaultShowKarma)
        {
            myHeroModel = heroModel;

            // The panels get the model before _heroData is read. ShowName and ShowStar rely on
            // _heroData, so GetHeroDetail must stay ahead of them.
            _rightPanel.InitView(this, heroModel, isDefaultShowKarma);
            _miniPanbel.InitView(heroModel);
            _heroData = myHeroModel.GetHeroDetail();

            var types = SingletonBase<HeroManagerModel>.Instance.CharacterTypeTemplateList;

            // The type list is indexed directly by the template's Type value, so a Type outside
            // the list's range throws here.
            TypeImage.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + types[myHeroModel.HeroTemplate.Type].Icon);
            InitRoleObject();
            if (myHeroModel.UnlockStatus == HeroUnlockStatus.Locked)
            {
                getStateText.text = TxtConst.OfficeCharGetState1.SetRedColor();
            }
            else
            {
                getStateText.text = TxtConst.OfficeCharGetState2.SetGreenColor();
            }       
            ShowName();
            ShowStar();
        }
        
        private void InitRoleObject()
        {
            // Reopening for another hero replaces the old model instead of stacking a second one
            // under rolePosition's parent.
            if (characterObj)
            {
                DOTween.Kill(characterObj);
                Destroy(characterObj);
            }
    
            var characterPrefabs = Resources.Load<GameObject>(Const.CharacterPrefab + myHeroModel.HeroTemplate.Prefab);
            characterObj = Instantiate(characterPrefabs);
            characterObj.transform.SetParent(rolePosition.parent, false);
            characterObj.transform.localPosition = rolePosition.localPosition;
            // Template Scale is a percentage of the anchor's scale. For example, an anchor scale
            // of 1 and Scale 120 gives a local scale of 1.2.
            characterObj.transform.localScale = rolePosition.localScale * myHeroModel.HeroTemplate.Scale* 0.01f;
            characterObj.GetComponent<Renderer>().sortingOrder = roleLayer;

            // The component is added only when the prefab lacks it, so it never appears twice.
            if (!characterObj.GetComponent<ClickRoleSwitchAnimation>())
            {
                characterObj.AddComponent<ClickRoleSwitchAnimation>();                
            }
        }

        private void ShowName()
        {
            var s = 0;
            // IntToQuality returns the quality tier and writes a plus count into s. When s is 0
            // only the name is shown; when s is 2 the text is "Name +2". Both are tinted with the
            // quality colour.
            var quality = _heroData.QualityCount.IntToQuality(out s);      
           
            if (s == 0)
            {
                nameRankText.text = myHeroModel.HeroTemplate.Name.SetStringColor(quality.QualityToColor());
            }
            else
            {
                nameRankText.text =
                    string.Format("{0} +{1}", myHeroModel.HeroTemplate.Name, s).SetStringColor(quality.QualityToColor());
            }
        }
        private void ShowStar()
        {
            // Stars with an index below StarCount are shown and the rest hidden. With five stars
            // and StarCount 3, the first three show; a StarCount at or above the array length
            // shows them all.
            for (var i = 0; i < stars.Length; i++)
            {
                stars[i].SetActive(true);
                if (i >= _heroData.StarCount)
                {
                    stars[i].gameObject.SetActive(false);
                }
                else
                {
                    stars[i].gameObject.SetActive(true);
                }
            }
        }

        private void OnShardGetButtonClick()
        {
            // Opens the material panel under this window for a shard of this hero, created with
            // count 0, using the hero's star-up shard requirement as the target amount.
            GettingMaterialResourceView.CreatePanel(myHeroModel,ShardModel.Create(myHeroModel.Id, 0),transform,
                    myHeroModel.StarUpReqShard);
        }

        private void OnBackStoryButtonClick()
        {
            _miniPanbel.ShowBackStoryPanel();
        }


        /// <summary>
        /// Expects a CharacterDetailsWindowOpenParam. The callback runs synchronously once the view
        /// is filled.
        /// </summary>
        public override  void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            var openParam = param as CharacterDetailsWindowOpenParam;
            InitView(openParam.heroModel, openParam.isDefaultShowKarma);
            callback();
        }

        /// <summary>
        /// Resets the team selection root view, when one exists, before reporting the close as
        /// finished.
        /// </summary>
        public override void OnClose(UnityAction callback)
        {
            if (SelectTeamRootView.Instance)
            {
                SelectTeamRootView.Instance.ResetView();
            }
            callback();
        }
    }
}
