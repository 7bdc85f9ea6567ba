/*
 * Shows the right-hand detail panel for one hero: rating, attack, HP and defense, the rarity name,
 * and karma entries with their summed attack and HP bonuses. InitItemView fills the panel and
 * stores the two button actions that the listeners set in Awake call.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StrongestTeamRightPanel : MonoBehaviour
    {
        public Text RankText;
        public Text karmaUpatkText;
        public Text karmaUphpText;
        public Text[] karmaNamesText;
        public Button SeeDetialButton;
        public Button SeeKarmaButton;
        public DetailsInfoPropertyItem[] propertyItem;

        private UnityEngine.Events.UnityAction _seeDetialButtonAction;
        private UnityEngine.Events.UnityAction _seeKarmaButtonAction;

        void Awake()
        {
            // The listeners read the fields at click time, so a later InitItemView swaps the
            // actions without adding new listeners.
            SeeDetialButton.onClick.AddListener(() =>
            {
                _seeDetialButtonAction.SafeInvoke();
            });

            SeeKarmaButton.onClick.AddListener(() =>
            {
                _seeKarmaButtonAction.SafeInvoke();
            });
        }

        void SetAttribute(int index, PropertyType type, int value)
        {
            // The PropertyType value is used directly as the index into the attribute template
            // list, and the row shows "Name:" followed by the value.
            string name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;

            propertyItem[index].InitItem(null, string.Format("{0}:", name), value.ToString(), false);
        }

        public void InitItemView(HeroModel heroModel, UnityEngine.Events.UnityAction seeDetialButtonAction, UnityEngine.Events.UnityAction seeKarmaButtonAction)
        {
            _seeDetialButtonAction = seeDetialButtonAction;
            _seeKarmaButtonAction = seeKarmaButtonAction;


            HeroData heroData = heroModel.HeroData;
            SetAttribute(0, PropertyType.RATING, heroData.CombatRating);
            SetAttribute(1, PropertyType.ATK, heroData.Atk);
            SetAttribute(2, PropertyType.HP, heroData.Hp);
            SetAttribute(3, PropertyType.DEF, heroData.Def);
            RankText.text = heroModel.HeroTemplate.GetRareName();

            var karmas = heroModel.Karmas;
            double atkAdd = 0;
            double hpAdd = 0;
            for (int i = 0; i < karmaNamesText.Length; i++)
            {
                if (i < karmas.Count && karmas[i] != null)
                {
                    // Reached karmas show in yellow and unreached ones in gray.
                    karmaNamesText[i].text = $"<color={(karmas[i].IsReach ? "#FFFC00FF" : "#969A9DFF")}>{karmas[i].Template.Name}</color>";
                    karmaNamesText[i].gameObject.SetActive(true);
                    if (karmas[i].IsReach)
                    {
                        // Only reached karmas add bonuses: AttributeType 0 counts toward attack
                        // and every other type toward HP. AttributeValue is scaled by 100, so
                        // reached attack values of 0.05 and 0.1 give "+15.0%".
                        if (karmas[i].Template.AttributeType == 0)
                        {
                            atkAdd += karmas[i].Template.AttributeValue * 100;
                        }
                        else
                        {
                            hpAdd += karmas[i].Template.AttributeValue * 100;
                        }
                    }
                }
                else
                {
                    // Slots beyond the hero's karma count, or holding a null entry, are hidden.
                    karmaNamesText[i].gameObject.SetActive(false);
                }
            }
            karmaUpatkText.text = $"+{atkAdd:f1}%";
            karmaUphpText.text = $"+{hpAdd:f1}%";
        }
    }
}
