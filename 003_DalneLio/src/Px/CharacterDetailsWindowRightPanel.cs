/*
 * Fills the right-hand panel of a character details window from one HeroModel. InitView stores the
 * window and the model and fetches the hero detail data. It then writes the attribute texts,
 * rebuilds the karma list and binds one skill item per SkillIndexEuum value. Karma rows reuse
 * FateItemObj as the first row and clone it for the others. A skill click comes back to
 * OnClickSkilItem, which opens the shared tips window. The detail button reaches through the
 * stored window, so it only works after InitView has run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowRightPanel : MonoBehaviour
    {
        [SerializeField]
        private Text combatRatingText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Text rankText;
        [SerializeField]
        private Text atkText;
        [SerializeField]
        private Text defText;
        [SerializeField]
        private Text hpText;
        [SerializeField]
        private Text spdText;
        [SerializeField]
        private Text GPSText;
        [SerializeField]
        private GameObject FateItemObj;
        [SerializeField]
        private RectTransform karmaNode;
        [SerializeField]
        private RectTransform skillsNode;
        [SerializeField]
        private RectTransform contentNode;
        [SerializeField]
        private CharacterDetailsWindowRoleSkilItem[] SkilItems;
        [SerializeField]
        private RoleAttributeSkilTipsWindow skillTipsWindow;
        [SerializeField]
        private Button seeDetailButton;

        [SerializeField]
        private GameObject karmaObj;
		private CharacterDetailsWindow _detailsWindow;
		private HeroModel myHeroModel;
		private HeroData _heroData;

		List<DetailsInfoFateItem> detailsInfoFateItems = new List<DetailsInfoFateItem>();

		private void Awake()
		{
			seeDetailButton.onClick.AddListener(()=>{
				_detailsWindow._miniPanbel.ShowPropertyStoryPanel();
			});
		}

		/// <summary>
		/// The order matters: _heroData must be set before the attribute and skill steps read it.
		/// With defaultShowKarma the content is moved to a fixed offset; otherwise it goes back to
		/// the zero position.
		/// </summary>
		public void InitView(CharacterDetailsWindow window,HeroModel heroModel,bool defaultShowKarma)
		{
			_detailsWindow = window;
			myHeroModel = heroModel;
			_heroData = heroModel.GetHeroDetail();
			InitAttribute();
			Initkarmas();
			InitSkills();
			if (defaultShowKarma) {
				contentNode.anchoredPosition = new Vector2 (0, 469.6f);
			} else {
				contentNode.anchoredPosition = Vector2.zero;
			}
		}

		private void InitAttribute()
		{
			combatRatingText.text = _heroData.CombatRating.ToString ();
			levelText.text = _heroData.Level.ToString ();
			rankText.text = myHeroModel.HeroTemplate.GetRareName();
			atkText.text = _heroData.Atk.ToString ();
			defText.text = _heroData.Def.ToString ();
			hpText.text = _heroData.Hp.ToString ();
			spdText.text = _heroData.Spd.ToString ();
			GPSText.text = myHeroModel.HeroTemplate.FeatureInfo;
        }

		private void Initkarmas()
		{
			// The template object shows Karmas[0], so the list needs at least one entry; an empty
			// list throws here.
			FateItemObj.GetComponent<DetailsInfoFateItem>().InitItem(myHeroModel.Karmas[0]);
			Transform contextTransform = FateItemObj.transform.parent;
			int childCount = contextTransform.childCount;
			// Walks down to index 1 so that child 0, the template, is kept. For example, 4
			// children destroys 3, 2 and 1. Destroy is deferred, so childCount does not shift
			// during the loop.
			for(int i = childCount - 1;i>=1;i--)
			{
				Destroy(contextTransform.GetChild(i).gameObject);
			}
			// Starts at 1 because the template already shows the first karma, so 3 karmas produce
			// 2 clones.
			for (int i = 1; i < myHeroModel.Karmas.Count; i++) {
				GameObject itemObj = GameObject.Instantiate (FateItemObj);
				// Passing false keeps the clone's local layout values instead of its world
				// position.
				itemObj.transform.SetParent(contextTransform,false);
				itemObj.GetComponent<DetailsInfoFateItem>().InitItem(myHeroModel.Karmas [i]);
			}

            // Adds the layout group only when it is missing, so repeated InitView calls never
            // stack components.
            VerticalLayoutGroup layoutGroup = karmaObj.GetComponent<VerticalLayoutGroup>();
            if (null == layoutGroup)
            {
                karmaObj.AddComponent<VerticalLayoutGroup>();
            }
		}

		private void InitSkills()
		{
			System.Array array = System.Enum.GetValues(typeof(SkillIndexEuum));

			// A count mismatch is only logged. The loop still runs, so an enum value at or beyond
			// SkilItems.Length throws in InitSkillItem.
			if (array.Length != SkilItems.Length)
			{
				Debug.LogError(" 数目不对！");
			}
			foreach (SkillIndexEuum level1Key in array)
			{
				InitSkillItem((int)level1Key);
			}
		}

		private void InitSkillItem(int indexType)
		{
			// The enum's integer value is the index into both SkilItems and _heroData.SkillList,
			// so both must follow the enum order.
			SkilItems[indexType].InitItem(_heroData.SkillList[indexType], indexType,OnClickSkilItem);
		}

        /// <summary>
        /// 点击技能点
        /// </summary>
        public void OnClickSkilItem(SkillIndexEuum skillIndex)
        {
			// Activates the window first, then fills it with the clicked skill's data.
			skillTipsWindow.gameObject.SetActive (true);
			skillTipsWindow.InitItem(_heroData.SkillList[(int)skillIndex]);
        }
    }
}
