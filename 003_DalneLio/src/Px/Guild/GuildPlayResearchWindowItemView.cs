/*
 * Shows one research entry in the play research window: locked when it has no data, otherwise its
 * name, level, current and next level effects, and experience. The research button checks for
 * data, remaining research times and max level before it opens GuildResearchDialog. When that
 * dialog closes, its callback refreshes every item in the window and then this item.
 * UpdateResearchTimes only switches the button's gray material, based on the model's remaining
 * times.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

/**
 * 公会研究，每个玩法研究的条目
 */

namespace DalneLio.Px.Guild
{
    public class GuildPlayResearchWindowItemView : MonoBehaviour
    {
        public Text NameText;
        public Text LevelText;
        public Text CurentLevelText;
        public Text NextLevelText;
        public Text ExpText;

        public GameObject fullLevelObj;
        public GameObject LockObj;
        public GameObject NormalNodeObj;
        public Button ResearchButton;
        public Slider ExpSlider;

        private GuildResearchData _guildResearchData;
        private GuildPlayResearchWindow _window;

        void Awake()
        {
            // Checks run in order: missing data, then no research times left, then max level. The
            // first check that fails shows a tip or a log and stops the click.
            ResearchButton.onClick.AddListener(() =>
            {
                if (_guildResearchData == null)
                {
                    Debug.LogError("guildResearchData 不该为空");
                    return;
                }
                if (SingletonBase<GuildModel>.Instance.LastResearchTimes == 0)
                {
                    TipsUtility.WarningTips(TxtConst.researchTimesLimitTips);
                    return;
                }
                if (_guildResearchData.Level == _guildResearchData.MaxLevel)
                {
                    TipsUtility.WarningTips(TxtConst.GuildResearchFunctionMaxLevelTips);
                    return;
                }

                // The callback runs when the dialog closes, so every button's gray state and this
                // entry's level and exp are redrawn after anything done in the dialog.
                GuildResearchDialog.Craete(GuildResearchRootView.Instance.SecondaryParent, _guildResearchData,
                    SingletonBase<GuildModel>.Instance, () =>
                    {
                        _window.UpdateResearchTimesLack();
                        UpdateView();
                    });
            });
        }

        public void InitItemView(GuildResearchData guildResearchData, GuildPlayResearchWindow window)
        {
            _guildResearchData = guildResearchData;
            _window = window;
        
            UpdateView();
        }

        private void UpdateView()
        {
            //还未解锁
            if (_guildResearchData == null)
            {
                LockObj.SetActive(true);
                NormalNodeObj.SetActive(false);
                return;
            }

            LockObj.SetActive(false);
            NormalNodeObj.SetActive(true);

            NameText.text = _guildResearchData.Name;
            LevelText.text = string.Format(TxtConst.GuildLevel, _guildResearchData.Level);
            
            // LevelInfo is a format string filled with two values, so CurrentLevelValue and
            // NextLevelValue each need at least two elements.
            CurentLevelText.text = string.Format(_guildResearchData.LevelInfo, _guildResearchData.CurrentLevelValue[0],
                _guildResearchData.CurrentLevelValue[1]);
            // Refreshes the button's gray state on every redraw.
            UpdateResearchTimes();
            //达到最大等级
            if (_guildResearchData.Level == _guildResearchData.MaxLevel)
            {
                fullLevelObj.SetActive(true);
                NextLevelText.gameObject.SetActive(false);
            }
            else
            {
                fullLevelObj.SetActive(false);
                NextLevelText.gameObject.SetActive(true);
                NextLevelText.text = string.Format(_guildResearchData.LevelInfo, _guildResearchData.NextLevelValue[0],
                    _guildResearchData.NextLevelValue[1]);
            }

            ExpText.text = string.Format("{0}/{1}", _guildResearchData.Exp, _guildResearchData.MaxExp);
            // Fraction of the level's experience; for example, Exp 30 of MaxExp 120 gives 0.25.
            ExpSlider.value = _guildResearchData.Exp * 1.0f / _guildResearchData.MaxExp;
        }

        public void UpdateResearchTimes()
        {
            // The button is only grayed out. Clicks still reach the listener, which shows the
            // limit tip instead of opening the dialog.
            if (SingletonBase<GuildModel>.Instance.LastResearchTimes == 0)
            {
                ResearchButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                ResearchButton.GetComponent<Image>().material = null;
            }
        }
    }
}
