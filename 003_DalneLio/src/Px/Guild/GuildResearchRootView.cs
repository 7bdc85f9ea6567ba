/*
 * Drives the guild research screen, showing guild level, experience and remaining research counts
 * read from the GuildModel singleton. It opens a level research dialog, and it swaps the
 * foreground for a play research window when an item asks for one. OnOpen resets to the
 * foreground, refreshes the view and plays the open animation. The dialog and the window each call
 * UpdateView from their closing callbacks, so the figures follow the model. A static Instance
 * finds the scene object lazily for callers such as PlayResearchItem, and OnDestroy clears it so a
 * later screen is looked up anew.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityEngine;
using UnityEngine.Events;
using System.Timers;
using com.zenvovex.px.protocol.protobuf;
using System.Collections;

namespace DalneLio.Px.Guild
{
    public class GuildResearchRootView : NodeView
    {
        [SerializeField]
        Canvas _canvas;
        [SerializeField]
        CanvasGroup backgroundObj;
        [SerializeField]
        GameObject foregroundObj;
        [SerializeField]
        GameObject playResearchItemPagePrefab;
        public Transform SecondaryParent;
        List<GameObject> pages = new List<GameObject>();

        #region Level
        [SerializeField]
        Slider levelSlider;
        [SerializeField]
        Slider todayExpSlider;
        [SerializeField]
        Text levelText;
        [SerializeField]
        Text timesText;
        [SerializeField]
        Text guildExpText;
        [SerializeField]
        Text todayGuildExpText;
        [SerializeField]
        Button researchButton;
        #endregion

        #region PlayResearch
        [SerializeField]
        Button helpButton;
        #endregion
        [SerializeField]
        Button closeButton;
        [SerializeField]
        RectTransform contentRT;
        [SerializeField]
        HorizontalScrollSnap horizontalScrollSnap;
        public GuildPlayResearchWindow PlayResearchWindow;

        private GuildHomeView _guildHomeView;
        static GuildResearchRootView _instance;
        public static GuildResearchRootView Instance
        {
            get
            {
                // The scene is searched only when no instance is cached; the result stays null if
                // none exists.
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildResearchRootView)) as GuildResearchRootView;
                }
                return _instance;
            }
        }
        public void OnDestroy()
        {
            _instance = null;
        }
        public void Awake()
        {
            _canvas.worldCamera = Camera.main;
            researchButton.onClick.AddListener(RsearchButton);
            helpButton.onClick.AddListener(HelpButton);
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public void OnSpawned()
        {
        }

        void RsearchButton()
        {
            var gm = SingletonBase<GuildModel>.Instance;
            var resultGID = gm.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL];
            // At max level the dialog is not opened and a warning tip is shown instead.
            if (resultGID.MaxLevel == gm.Level)
            {
                TipsUtility.WarningTips(TxtConst.GuildResearchMaxLevelTips);
                return;
            }
            // The dialog's completion callback refreshes the view so the new level and counts
            // show.
            GuildResearchDialog.Craete(SecondaryParent, resultGID, gm, () =>
            {
                UpdateView();
            });
        }

        public void EnterPlayResearchWindow(GuildPlayResearchType playResearchType)
        {
            // Activated before InitWindow so the window is active while it initialises. The
            // foreground stays hidden until the window's closing callback restores it and
            // refreshes the view.
            PlayResearchWindow.gameObject.SetActive(true);
            PlayResearchWindow.InitWindow(playResearchType, () =>
            {
                foregroundObj.SetActive(true);
                UpdateView();
            });
            PlayResearchWindow.gameObject.SetActive(true);
            foregroundObj.SetActive(false);
        }

        void HelpButton()
        {
            CommonHelpDialog.Craete(SecondaryParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildResearch));
        }
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            foregroundObj.SetActive(true);
            PlayResearchWindow.gameObject.SetActive(false);
            StartCoroutine(UpdateScrollUI());
            UpdateView();
            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
        }

        IEnumerator UpdateScrollUI()
        {
            // Waits 0.2 s before asking the scroll snap to recompute its UI, rather than doing it
            // in the same frame as OnOpen.
            yield return new WaitForSeconds(0.2f);
            horizontalScrollSnap.UpdateScrollUI();
        }
        void UpdateView()
        {
            var gm = SingletonBase<GuildModel>.Instance;
            // Skipped when MaxExp is 0, which avoids dividing by zero. Multiplying by 1f makes the
            // division floating point, so Exp 30 of MaxExp 120 gives 0.25.
            if (gm.MaxExp != 0)
            {
                levelSlider.value = gm.Exp * 1f / gm.MaxExp;
            }
            todayExpSlider.value = gm.TodayExp * 1f / gm.TodayMaxExp;
            levelText.text = string.Format(TxtConst.GuildLevel, gm.Level);
            var timeStr = string.Format("{0}/{1}", gm.LastResearchTimes, gm.ResearchMaxTimes);
            // With no research left, the count turns red and the button gets the gray material.
            // Otherwise the count is green and the default material is restored.
            if (gm.LastResearchTimes == 0)
            {
                timesText.text = DataConvertUtility.SetRedColor(timeStr);
                researchButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                timesText.text = DataConvertUtility.SetGreenColor(timeStr);
                researchButton.GetComponent<Image>().material = null;
            }
            var resultGID = gm.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL];
            // At max level the experience text reads as max instead of a ratio.
            if (resultGID.MaxLevel == gm.Level)
            {
                guildExpText.text = TxtConst.CommonMax;
            }
            else
            {
                guildExpText.text = string.Format("{0}/{1}", gm.Exp, gm.MaxExp);
            }
            todayGuildExpText.text = string.Format("{0}/{1}", gm.TodayExp, gm.TodayMaxExp);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj.gameObject, backgroundObj, callback);
        }
        public void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Closes this node view first, then tells the guild home node view to update the
            // player's guild state.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            GuildHomeView.Instance._nodeView.ChangePlayerGuildState();
        }
    }
}
