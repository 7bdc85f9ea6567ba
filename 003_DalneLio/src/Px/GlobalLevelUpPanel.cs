/*
 * Level-up popup. Show fills the old and new level labels and the popcorn caps for both levels. It
 * sums the popcorn rewards over every level gained, lists unlock text and icons for newly unlocked
 * systems, and then opens the panel. OnClose destroys the spawned icons, hides the panel and runs
 * the callback given to Show, so Show must run before OnClose.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalLevelUpPanel ")]
    public class GlobalLevelUpPanel : Singleton<GlobalLevelUpPanel>
    {
        [SerializeField]
        Text _oldPlayerLevel;
        [SerializeField]
        Text _newPlayerLevel;
        [SerializeField]
        Text _newHeroLevel;
        [SerializeField]
        Text _oldHeroLevel;

        [SerializeField]
        Text _popcorn;
        [SerializeField]
        Text _newPopcorn;
        [SerializeField]
        Text _oldPopcorn;
        [SerializeField]
        Text[] _unlockTags;
        [SerializeField]
        GameObject[] _unlockImgs;
        [SerializeField]
        GameObject _panel;
        /// <summary>
        /// Set by Show and invoked by OnClose; it stays null until Show has run.
        /// </summary>
        Action _onCloseAction;

        void OnDestroy()
        {
        }

        void Start()
        {
        }

        public void Show(int oldLevel, int newLevel, Action onClose)
        {
            _oldPlayerLevel.text = string.Format(TxtConst.PlayerLevel, oldLevel);
            _newPlayerLevel.text = string.Format(TxtConst.PlayerLevel, newLevel);

            // The hero level labels reuse the player level format and the same level values.
            _newHeroLevel.text = string.Format(TxtConst.PlayerLevel, newLevel);
            _oldHeroLevel.text = string.Format(TxtConst.PlayerLevel, oldLevel);
            _oldPopcorn.text = SingletonBase<TemplateCenter>.Instance.GetPopcotnMax(oldLevel).ToString();
            _newPopcorn.text = SingletonBase<TemplateCenter>.Instance.GetPopcotnMax(newLevel).ToString();
            // All unlock labels are hidden first so entries from an earlier Show do not linger.
            for (int i = 0; i < _unlockTags.Length; i++)
            {
                _unlockTags[i].gameObject.SetActive(false);
            }
            int popcarn = 0;

            // With old level 3 and new level 5 the loop runs twice, for levels 4 and 5. A zero or
            // negative difference adds no popcorn and no unlocks.
            int levelDiffer = newLevel - oldLevel;
            int j = 0;
            for (int i = 0; i < levelDiffer; i++)
            {
                popcarn += SingletonBase<PlayerModel>.Instance.GetLevelUpRewardPopcornNum(oldLevel+1+i);
                // Only the first three levels gained are checked for unlocks. j counts only levels
                // that have unlock text, so slots fill without gaps: unlocks at levels 4 and 6
                // land in slots 0 and 1.
                if (i <= 2)
                {
                    PlayerTemplate pt = SingletonBase<PlayerModel>.Instance.GetLevelUpUnlockSystemInfo(oldLevel + 1 + i);
                    string showInfo = pt.UnlockInfo;
                    if (!showInfo.IsNullOrEmpty())
                    {
                        _unlockTags[j].gameObject.SetActive(true);//显示项目
                        _unlockTags[j].text = showInfo;//增加了什么

                        // The prefab is instantiated under the matching image slot, and OnClose
                        // removes it again.
                        GameObject go = Resources.Load<GameObject>("Home/HomeNew/" + pt.Icon);
                        if (go != null)
                        {
                            GameObject item = GameObject.Instantiate<GameObject>(go);
                            item.transform.SetParent(_unlockImgs[j].transform, false);
                        }
                        j++;
                    }
                }
            }

            _popcorn.text = popcarn.ToString();
            _onCloseAction = onClose;
            _panel.SetActive(true);
        }

        public void OnClose()
        {
            Debug.Log("OnClose");
            for (int i = 0; i < _unlockImgs.Length; i++)
            {
                // Only the first child of each slot is destroyed, which matches the single icon
                // Show adds per slot.
                if (_unlockImgs[i].transform.childCount > 0)
                {
                    Destroy(_unlockImgs[i].transform.GetChild(0).gameObject);
                }
            }
            _panel.SetActive(false);
            _onCloseAction.Invoke();
        }
    }

}
