/*
 * Shows one act's reward panel: a status tag, a claim button, the reward item and a row of star
 * conditions. SetDisplayRewardView maps a RewardData onto the linked widgets and picks one of
 * three states from the passed and claimed flags. The tag strings it uses are localized in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px;
using I2.Loc;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ DungeonActReward ")]
	public class DungeonActReward : MonoBehaviour
	{
		
		public Text ActNameText;
		public Text TagText;
		public Image RewardImage;
		public Image RewardHighligImage;
		public Button RewardButton;
		public Text ActItemName;
		public Text ActItemNum;
		
		/// <summary>
		/// tips 颜色 0=不能被开启 1=开启 2=已领取
		/// </summary>
		public Color[] TagTextColors;
		public Image[] StarImages;
		public Text[] StarTexts;
		public Sprite StarGrey;
		public Sprite StarHighlight;
		
		/// <summary>
		/// These are static, so every instance shares them. They hold localized text only after
		/// some instance's Start has run, and SetDisplayRewardView reads them.
		/// </summary>
		private static string ScrapAwardFirst;
		private static string ScrapAwardOpen;
		private static string ScrapAwardShut;
		
		public void Start()
		{
			ScrapAwardFirst = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardFirst");
			ScrapAwardOpen = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardOpen");
			ScrapAwardShut = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardShut");
		}

		public void SetDisplayRewardView(RewardData data)
		{
			ActNameText.text = data.ActName;
			// Not passed gives the first-clear tag, colour 0 and the button off. Passed and
			// unclaimed gives the open tag, colour 1 and the highlight and button on. Passed and
			// claimed gives the shut tag, colour 2 and the button off. TagTextColors therefore
			// needs at least three entries.
			if(data.IsPassed)
			{
				if(data.IsGotReward)
				{
					TagText.text = ScrapAwardShut;
					TagText.color = TagTextColors[2];
					RewardHighligImage.gameObject.SetActive(false);
					RewardButton.interactable = false;
				}
				else
				{
					TagText.text = ScrapAwardOpen;
					TagText.color = TagTextColors[1];
					RewardHighligImage.gameObject.SetActive(true);
					RewardButton.interactable = true;
				}
			}
			else
			{
				TagText.text = ScrapAwardFirst;
				TagText.color = TagTextColors[0];
				RewardHighligImage.gameObject.SetActive(false);
				RewardButton.interactable = false;
			}
			RewardImage.sprite = data.ActIcon;
			ActItemName.text = data.RewardName;
			ActItemNum.text = data.RewardNum;
			// The loop runs over StarImages, so StarTexts and data.Stars need at least as many
			// entries. A got star uses the highlight sprite with white text, and any other star is
			// grey.
			for(int i = 0; i < StarImages.Length; i ++)
			{
				StarTexts[i].text = data.Stars[i].Caption;
				if(data.Stars[i].IsGot)
				{
					StarImages[i].sprite = StarHighlight;
					StarTexts[i].color = Color.white;
				}
				else
				{
					StarImages[i].sprite = StarGrey;
					StarTexts[i].color = Color.gray;
				}
			}
		}
		
		
		public struct RewardData
		{
			public string ActName;
			public bool IsPassed;
			public bool IsGotReward;
			public Sprite ActIcon;
			public string RewardName;
			public string RewardNum;
			public StarsData[] Stars;
			
			public struct StarsData
			{
				public bool IsGot;
				public string Caption;
			}
		}
	}
}
