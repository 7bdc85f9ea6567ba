/*
 * Draws one skill slot: icon, name, and either its level or a lock tip. Button clicks go to the
 * callback given to InitItem, together with the skill's index. InitItem first turns every element
 * on and then hides those that do not fit the skill's state. Because of that, a reused item keeps
 * nothing from the skill it showed before.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 技能UI
    /// </summary>
    public class CharacterDetailsWindowRoleSkilItem : MonoBehaviour
    {
        [SerializeField]
        private Image skillIcon;
        [SerializeField]
        private Text skillNameText;      
        [SerializeField]
        private Text skillLevelText;
        [SerializeField]
        private Button itemButton;
        [SerializeField]
        private Text lockTipsText;
        [SerializeField]
        private GameObject lockObj;

        /// <summary>
        /// Set by InitItem; a click before InitItem has run would invoke null.
        /// </summary>
        private UnityAction<SkillIndexEuum> _OnClickItemAction;
        private BaseSkillData mySkillData;
        void Reset()
        {

        }

        private void Awake()
        {
            itemButton.onClick.AddListener(OnClickItemButton);
        }

        private void EnebleAllElement()
        {
            skillIcon.gameObject.SetActive(true);
            skillNameText.gameObject.SetActive(true);
            skillLevelText.gameObject.SetActive(true);
            itemButton.gameObject.SetActive(true);
            lockTipsText.gameObject.SetActive(true);
            lockObj.SetActive(true);
        }


        /// <summary>
        /// Level 0 means locked: the level text is hidden, and the lock overlay stays visible with
        /// a red tip. Any other level hides the lock parts and shows the level.
        /// </summary>
        public void InitItem(BaseSkillData skillData, int indexType, UnityAction<SkillIndexEuum> onClickItemAction)
        {
            mySkillData = skillData;
            _OnClickItemAction = onClickItemAction;

            EnebleAllElement();

            // Knockout skills load their icon from a different sprite path prefix than other
            // skills.
            if (skillData.Index == SkillIndexEuum.Knockout)
            {
                skillIcon.sprite = Resources.Load<Sprite>(Const.CharacterKnockoutSprite + skillData.Icon);
            }
            else
            {
                skillIcon.sprite = Resources.Load<Sprite>(Const.CharacterSkillSprite + skillData.Icon);
            }

            skillNameText.text = skillData.Name;
            if (skillData.Level == 0)
            {
                skillLevelText.gameObject.SetActive(false);
                // The tip shows a one-based slot number, so indexType 2 shows 3.
                int m = indexType + 1;
                lockTipsText.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.OfficeSkillLockTips, m));
            }
            else
            {
                lockObj.SetActive(false);
                lockTipsText.gameObject.SetActive(false);

                // Below LevelMax the current level is shown in green. At or above it, the
                // localized full-level text is shown in red.
                if (skillData.Level < skillData.LevelMax)
                {
                    skillLevelText.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.OfficeSkillLevel, skillData.Level));
                }
                else
                {
                    skillLevelText.text = DataConvertUtility.SetRedColor(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/SkillFullLevelState"));
                }
            }
        }

        private void OnClickItemButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // Sends mySkillData.Index, not the indexType passed to InitItem.
            _OnClickItemAction.Invoke(mySkillData.Index);
        }
    }
}
