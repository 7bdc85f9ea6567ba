/*
 * Fills in and closes the popup that details one skill. InitItem picks the icon folder by whether
 * the skill is Knockout, writes the description through HandleInfoText, and then shows the level
 * and type. A locked skill (level 0) hides the type and damage lines. Knockout shows its own
 * colored type label plus a damage line, while other skills show a different label and hide the
 * damage line. HandleInfoText casts the data to the subclass that matches its Index and fills
 * placeholders such as {percent} with values from the data, mostly highlighted in red. isIntValue
 * formats those numbers with at most one decimal.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeSkilTipsWindow : MonoBehaviour
    {
        [SerializeField]
        private Image skillIcon;
        [SerializeField]
        private Text skillNamText;
        [SerializeField]
        private Text skillLevelText;
        [SerializeField]
        private Text skillTypeText;
        [SerializeField]
        private Text skillDamageText;
        [SerializeField]
        private Text skillOtherText;

        /// <summary>
        /// The Button sits on the window's own object, so clicking anywhere on the window closes
        /// it.
        /// </summary>
        private Button closeButton;

        private void Awake()
        {
            closeButton = GetComponent<Button>();
            closeButton.onClick.AddListener(OnClickCloseButton);
        }

        private void EnableAllElement()
        {
            // An earlier InitItem may have hidden the damage text, so it is shown first and hidden
            // again below when not needed.
            skillDamageText.gameObject.SetActive(true);
        }

        public void InitItem(BaseSkillData skillData)
        {
            EnableAllElement();
            if(skillData.Index == SkillIndexEuum.Knockout)
            {
                skillIcon.sprite = Resources.Load<Sprite>(Const.CharacterKnockoutSprite + skillData.Icon);
            }
            else
            {
                skillIcon.sprite = Resources.Load<Sprite>(Const.CharacterSkillSprite + skillData.Icon);
            }
            // The description is written before the level check, so a locked skill still gets its
            // filled description.
            HandleInfoText(skillData, skillData.Info);
            skillNamText.text = skillData.Name;
            if(skillData.Level == 0)
            {
                skillTypeText.gameObject.SetActive(false);
                skillDamageText.gameObject.SetActive(false);
                skillLevelText.text = DataConvertUtility.SetRedColor(TxtConst.OfficeSkillLockStateTips);
            }
            else
            {
                skillTypeText.gameObject.SetActive(true);
                skillLevelText.text = DataConvertUtility.SetWhiteColor(string.Format(TxtConst.OfficeSkillDetailLevel, skillData.Level));
                if (skillData.Index == SkillIndexEuum.Knockout)
                {
                    skillTypeText.text = DataConvertUtility.SetStringColor(TxtConst.OfficeSkillSkillType1, "#FF00F6FF");                  
                }
                else
                {
                    skillTypeText.text = DataConvertUtility.SetStringColor(TxtConst.OfficeSkillSkillType2, "#00BCF8FF");     
                    skillDamageText.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 点击了关闭按钮
        /// </summary>
        private void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            gameObject.SetActive(false);
        }

        /// <summary>
        /// 处理数值文本
        /// </summary>
        /// <param name="skillData"></param>
        /// <param name="infoText"></param>
        private void HandleInfoText(BaseSkillData skillData, string infoText)
        {         
            string text = string.Empty;
            // Each case relies on the data object being the subclass for its Index, since the as
            // cast gives null otherwise. Only the Knockout case writes skillDamageText; InitItem
            // hides that text for the other skills.
            switch (skillData.Index)
            {
                case SkillIndexEuum.Knockout:
                    SkillKnockout skillKnockout = skillData as SkillKnockout;
                    skillDamageText.text = KnockoutHandleString(skillKnockout.InfoTop, skillKnockout);
                    skillOtherText.text = KnockoutHandleString(skillKnockout.InfoBottom, skillKnockout);
                    break;
                case SkillIndexEuum.Skill2:
                    Skill2Data skill2Data = skillData as Skill2Data;
                    // TotalValue is multiplied by 100 for display, e.g. 0.15 becomes 15 and prints
                    // as 15.
                    skillOtherText.text = skill2Data.Info.Replace("{percent}", DataConvertUtility.SetRedColor(isIntValue(skill2Data.TotalValue * 100f))); 
                    break;
                case SkillIndexEuum.Skill3:
                    Skill3Data skill3Data = skillData as Skill3Data;
                    skillOtherText.text = Skill3HandleString(skill3Data.Info, skill3Data);
                    break;
                case SkillIndexEuum.Skill4:
                    Skill4Data skill4Data = skillData as Skill4Data;
                    skillOtherText.text = skill4Data.Info.Replace("{hurtAdd}", DataConvertUtility.SetRedColor(isIntValue(skill4Data.TotalValue * 100f)));
                    break;
                case SkillIndexEuum.Skill5:
                    Skill5Data skill5Data = skillData as Skill5Data;
                    skillOtherText.text = skill5Data.Info.Replace("{hurtreduce}", DataConvertUtility.SetRedColor(isIntValue(skill5Data.TotalValue * 100f)));
                    break;
                default:
                    // Any Index without a case logs an error and leaves both text fields as they
                    // were.
                    Debug.LogError("存在未经处理的类型！");
                    break;
            }    
        }

        private string KnockoutHandleString(string text, SkillKnockout skillKnockoutData)
        {           
            // Each percent is multiplied by 100 and wrapped in red only when its CanGrow flag is
            // set; otherwise it is inserted plain. {value} uses TotalValue's own ToString rather
            // than isIntValue, and {round} is always red.
            string handlText = text.Replace("{percent1}", skillKnockoutData.Percent1CanGrow ? DataConvertUtility.SetRedColor(isIntValue(skillKnockoutData.TotalPercent1 * 100d)) : isIntValue(skillKnockoutData.TotalPercent1 * 100d));
            handlText = handlText.Replace("{percent2}", skillKnockoutData.Percent2CanGrow ? DataConvertUtility.SetRedColor(isIntValue(skillKnockoutData.TotalPercent2 * 100d)) : isIntValue(skillKnockoutData.TotalPercent2 * 100d));
            handlText = handlText.Replace("{percent3}", skillKnockoutData.Percent3CanGrow ? DataConvertUtility.SetRedColor(isIntValue(skillKnockoutData.TotalPercent3 * 100d)) : isIntValue(skillKnockoutData.TotalPercent3 * 100d));
            handlText = handlText.Replace("{value}", skillKnockoutData.ValueCanGrow ? DataConvertUtility.SetRedColor(skillKnockoutData.TotalValue.ToString()) : skillKnockoutData.TotalValue.ToString());
            handlText = handlText.Replace("{round}", DataConvertUtility.SetRedColor(skillKnockoutData.Round.ToString()));
            return handlText;
        }

        private string Skill3HandleString(string text, Skill3Data skill3Data)
        {
            // {percent} and {percent2} don't clash, because the closing brace means {percent} is
            // not a substring of {percent2}, so the order of these replacements doesn't matter.
            // {value} and {round} are not scaled by 100.
            string handleText = text.Replace("{value}", DataConvertUtility.SetRedColor(isIntValue(skill3Data.TotalValue)));
            handleText = handleText.Replace("{percent}", DataConvertUtility.SetRedColor(isIntValue(skill3Data.TotalPercent * 100d)));
            handleText = handleText.Replace("{percent2}", DataConvertUtility.SetRedColor(isIntValue(skill3Data.TotalPercent2 * 100d)));
            handleText = handleText.Replace("{round}", DataConvertUtility.SetRedColor(isIntValue(skill3Data.round)));
            return handleText;
        }

        /// <summary>
        /// 有小数时保留一位小数，否则显示整数
        /// </summary>
        /// <param name="value"></param>
        private string isIntValue(double value)
        {
            // Traces: 12.34 gives intPart 12 and firstDecimal 3, so it prints 12.3; 12.04 gives
            // firstDecimal 0, so it prints 12. Only the first decimal digit is tested, so 12.96
            // tests 9 and {0:f1} prints 13.0. A negative value gives a negative firstDecimal and
            // takes the whole-number format.
            int intPart = (int)value;
            string result;
            int firstDecimal = (int)((value - intPart) * 10d);
            if (firstDecimal > 0)
            {
                result = string.Format("{0:f1}", value);
            }
            else
            {
                result = string.Format("{0:f0}", value);
            }
            return result;
        }
    }
}
