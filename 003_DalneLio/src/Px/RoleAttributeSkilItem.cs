/*
 * Draws one skill slot in the character attribute panel and forwards its two clicks to the owner.
 * InitItem must run before either button is clicked: it stores the skill and two callbacks, which
 * the listeners added in Awake call with the skill's Index. Each InitItem first re-shows every
 * element, then hides parts by state. A skill at level 0 is locked and gets a grayed icon with an
 * unlock tip. Below LevelMax it shows the level in green and the cost in yellow or red against the
 * player's gold. At LevelMax the cost and upgrade button are hidden. ShowUpFx spawns a short-lived
 * effect over the slot.
 */
using DG.Tweening;
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeSkilItem:MonoBehaviour
    {
        [SerializeField]
        private Image skillIcon;
        [SerializeField]
        private Text skillNameText;
        [SerializeField]
        private Text costNumText;
        [SerializeField]
        private Text skillLevelText;
        [SerializeField]
        private Button upgradeButton;
        [SerializeField]
        private Button itemButton;
        [SerializeField]
        private Text lockTipsText;
        [SerializeField]
        private GameObject lockObj;

        /// <summary>
        /// Upgrade callback set by InitItem; the upgrade listener reads it at click time.
        /// </summary>
        private UnityAction<SkillIndexEuum> OnClickItemGradeAction;
        private UnityAction<SkillIndexEuum> OnClickItemAction;

        private BaseSkillData mySkillData;

        /// <summary>
        /// Editor Reset hook that finds the lock tip and lock icon by child path, so those children
        /// must be named lockTips and circle/lock.
        /// </summary>
        private void Reset()
        {
            lockTipsText = transform.Find("lockTips").GetComponent<Text>();
            lockObj = transform.Find("circle/lock").gameObject;
        }

        public void OnValidate()
        {
        }

        private void Awake()
        {
            upgradeButton.onClick.AddListener(OnClickUpgradeButton);
            itemButton.onClick.AddListener(OnClickItemButton);
        }

        private void EnebleAllElement()
        {
            skillIcon.gameObject.SetActive(true);
            skillNameText.gameObject.SetActive(true);
            // The cost text's parent is toggled, so the cost row and its container show or hide
            // together.
            costNumText.transform.parent.gameObject.SetActive(true);
            skillLevelText.gameObject.SetActive(true);
            upgradeButton.gameObject.SetActive(true);
            itemButton.gameObject.SetActive(true);
            lockTipsText.gameObject.SetActive(true);
            lockObj.SetActive(true);
        }

        /// <summary>
        /// 初始化物品
        /// </summary>
        /// <param name="skillData"></param>
        /// <param name="indexType">技能序号</param>
        /// <param name="onClickItemAction"></param>
        /// <param name="onClickUpGradeAction"></param>
        public void InitItem(BaseSkillData skillData, int indexType, UnityAction<SkillIndexEuum> onClickItemAction, UnityAction<SkillIndexEuum> onClickUpGradeAction)
        {
            mySkillData = skillData;
            // The slot can be initialized again in a new state, so anything an earlier call hid is
            // re-shown before this call hides what it doesn't need.
            EnebleAllElement();
            // Knockout icons load from a different sprite folder than the other skills.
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
                costNumText.transform.parent.gameObject.SetActive(false);
                skillLevelText.gameObject.SetActive(false);
                upgradeButton.gameObject.SetActive(false);
                // The tip shows a 1-based slot number, e.g. indexType 2 shows 3.
                int currentIndex = indexType + 1;
                lockTipsText.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.OfficeSkillLockTips, currentIndex.ToString()));
                skillIcon.material = Const.GetUIGrayMaterial();
            }
            else
            {
                skillIcon.material = null;
                lockObj.SetActive(false);
                lockTipsText.gameObject.SetActive(false);
                // The cost is yellow when gold covers it, including an exact match, and red
                // otherwise.
                if (SingletonBase<PlayerModel>.Instance.GoldNum >= skillData.LevelUpCost)
                {
                    costNumText.text = DataConvertUtility.SetYellowColor(skillData.LevelUpCost.ToString());
                }
                else
                {
                    costNumText.text = DataConvertUtility.SetRedColor(skillData.LevelUpCost.ToString());
                }

                if (skillData.Level < skillData.LevelMax)
                {
                    skillLevelText.text = DataConvertUtility.SetGreenColor(string.Format("{0}", skillData.Level));
                    if (mySkillData.Level >= mySkillData.LevelMax)
                    {
                        upgradeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();                      
                    }
                    else
                    {
                        upgradeButton.GetComponent<Image>().material = null; 
                    }
                }
                else
                {
                    // At LevelMax the level text becomes the localized full-level state and no
                    // upgrade cost is shown.
                    costNumText.transform.parent.gameObject.SetActive(false);
                    upgradeButton.gameObject.SetActive(false);
                    skillLevelText.text = DataConvertUtility.SetRedColor(ScriptLocalization.Get("View-OfficeAttribute/SkillFullLevelState"));                  
                }             
            }
            // The callbacks are stored last; the Awake listeners read these fields when a button
            // is clicked.
            OnClickItemAction = onClickItemAction;
            OnClickItemGradeAction = onClickUpGradeAction;
        }

        public void ShowUpFx()
        {
            GenerialFX(itemButton.transform, "Equip_up", 0.8f);
        }

        private void GenerialFX(Transform position, string fxName, float time)
        {
            // Loads the prefab by its Resources name and parents the copy to the target's parent
            // without keeping its world position. It places the copy at the target's local
            // position so it overlays the target, and destroys it after time seconds, e.g. 0.8
            // from ShowUpFx.
            GameObject fxPrefab = Resources.Load<GameObject>(fxName);
            GameObject fx = Instantiate<GameObject>(fxPrefab);
            fx.transform.SetParent(position.parent, false);         
            fx.transform.localPosition = position.localPosition;
            Destroy(fx, time);
        }

        /// <summary>
        /// 点击了升级按钮
        /// </summary>
        private void OnClickUpgradeButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // A maxed skill shows a warning instead of calling the owner's callback; InitItem also
            // hides this button at LevelMax.
            if(mySkillData.Level >= mySkillData.LevelMax)
            {
                TipsUtility.WarningTips(TxtConst.SkillFullLevelUpTips);
                return;
            }
            OnClickItemGradeAction(mySkillData.Index);
        }

        /// <summary>
        /// 点击了物品按钮
        /// </summary>
        private void OnClickItemButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            OnClickItemAction(mySkillData.Index);
        }
    }
}
