/*
 * Runs the main screen of the feature. It fills the total attack, defence and HP bonus texts and
 * the hero head groups from the HollywoodModel singleton, and opens a hero info window when a head
 * is tapped. It also builds two id lists in group order, one with every shown hero and one with
 * only the unlocked ones. The info window reads these through Instance and GetHeroIDIndex to move
 * between heroes. The open callback is handed to the entry animation's completion action, while
 * the view itself is built at once.
 */
using System;
using System.Collections.Generic; 
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class HollywoodRootView : NodeView
    {
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private Button _healpButton;

        public Text[] _UpAttribuTexts;
        public HpllywoodHeadGroupView[] _HeadGroupViews;


        private HollywoodModel _model;
        #region 展示英雄集合
        /// <summary>
        /// Every hero id in group order, locked or not.
        /// </summary>
        public List<int> _allShowHeroIds;
        /// <summary>
        /// The heroes of _allShowHeroIds that were unlocked when InitHerosID ran, in the same
        /// order; previous and next navigation index into it.
        /// </summary>
        public List<int> _allOwnShowHeroIds;
        #endregion

        /// <summary>
        /// Set in Start; before that, Instance searches the scene once and caches what it finds.
        /// </summary>
        private static HollywoodRootView _instance;
        public static HollywoodRootView Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                _instance = FindObjectOfType(typeof(HollywoodRootView)) as HollywoodRootView;

                if (_instance == null)
                {
                    Debug.LogError("An _instance of  HollywoodRootView  is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }
        private void Start()
        {
            _instance = this;

            BtClose.onClick.AddListener(OnBtClose_Click);
            _healpButton.onClick.AddListener(OnHelpButton_Click);
        }

        public void OnBtClose_Click()
        {
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public void OnHelpButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            DalneLio.Px.Guild.CommonHelpDialog.Craete(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Hollywood));
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero, () =>
            {
                callback();
                BtClose.interactable = true;
            });
            // The model and view are set up right away, not in the animation callback.
            _model = SingletonBase<HollywoodModel>.Instance;
            InitView();
        }

        private void UpdateTotalAddProperty()
        {
            HeroAttributeTypeTemplate[] temTs = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList;
            // The order Atk, Def, Hp must match heroAttributeTypeTemplateList and the text array
            // by index, so the text array may hold at most three entries.
            float[] attributes = new float[]{ _model.TotalAddtional.Atk, _model.TotalAddtional.Def,  _model.TotalAddtional.Hp };
            for (int i = 0; i < _UpAttribuTexts.Length; i++)
            {
                HeroAttributeTypeTemplate t = temTs[i];
                // For example, a template named Atk with a bonus of 12 reads Atk+12.
                _UpAttribuTexts[i].text = string.Format("{0}+{1}", t.Name, attributes[i]);
            }
        }

        private void InitView()
        {
            UpdateTotalAddProperty();

            for (int i = 0; i < _HeadGroupViews.Length; i++)
            {
                // Head group views beyond the group count get null and show only empty slots.
                if (i < _model.HollywoodGroups.Count)
                {
                    _HeadGroupViews[i].Init(_model.HollywoodGroups[i], OnHeadItem_Click);
                }
                else
                {
                    _HeadGroupViews[i].Init(null, OnHeadItem_Click);
                }
            }

            InitHerosID();
        }



        private void InitHerosID()
        {
            // Both lists are rebuilt on each open, so heroes unlocked since the last open are
            // picked up.
            _allShowHeroIds.Clear();
            _allOwnShowHeroIds.Clear();
            for (int i = 0; i < _model.HollywoodGroups.Count; i++)
            {
                for (int j = 0; j < _model.HollywoodGroups[i].Heros.Length; j++)
                {
                    int heroID = _model.HollywoodGroups[i].Heros[j];
                    _allShowHeroIds.Add(heroID);
                    //获取当前heroID的模型
                    if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroID).UnlockStatus == HeroUnlockStatus.Unlocked)
                    {

                        _allOwnShowHeroIds.Add(heroID);
                    }
                }
            }

        }

        public int GetHeroIDIndex(int id)
        {
            //获取当前进入英雄ID的索引
            int index = -1;

            // Counts the unlocked heroes up to and including the one asked for. With [10, 11, 12,
            // 13] and 10, 12 and 13 unlocked, id 12 gives 1 and locked 11 gives 0, while a locked
            // first hero gives -1. An id not in the list ends with the unlocked count minus one.
            for (int i = 0; i < _allShowHeroIds.Count; i++)
            {
                if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_allShowHeroIds[i]).UnlockStatus == HeroUnlockStatus.Unlocked)
                {
                    index++;
                }

                if (id == _allShowHeroIds[i])
                {
                    Debug.Log(index);
                    return index;
                }
            }
            Debug.Log(index);
            return index;
        }


        private void OnHeadItem_Click(int heroID)
        {
            GameObject tempPrefab = Resources.Load<GameObject>("Hollywood/HollywoodHeroInfoWindow");
            GameObject tempInst = Utils.AddChild(gameObject, tempPrefab);
            HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroID);

            // The main window is hidden while the info window is open, and the close action shows
            // it again.
            _window.gameObject.SetActive(false);
            tempInst.GetComponent<HollywoodHeroInfoWindow>().InitView(heroModel, () =>
            {
                // Refreshes the totals and heads so that changed bonuses, red dots and unlock
                // state appear after the info window closes.
                UpdateTotalAddProperty();

                for (int i = 0; i < _HeadGroupViews.Length; i++)
                {
                    if (i < _model.HollywoodGroups.Count)
                    {
                        _HeadGroupViews[i].Init(_model.HollywoodGroups[i], OnHeadItem_Click);
                    }
                    else
                    {
                        _HeadGroupViews[i].Init(null, OnHeadItem_Click);
                    }
                }

                _window.gameObject.SetActive(true);
            });

        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
            {
                BtClose.interactable = false;

                callback();
            });
        }
    }
}
