/*
 * Fills the lucky reward info dialog with item icons, one row per reward tier from
 * GuildSlotsModel. Icons already under a row are reused, and sized new ones are created for the
 * rest; the close button only hides the dialog.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px.Guild {
	public class GuildSlotsRewardInfoDialog : MonoBehaviour {
        [SerializeField]
        Button closeButton;

        [SerializeField]
        Transform[] rewardsParents;
        [SerializeField]
        int preferredHeight = 130;
        [SerializeField]
        int preferredWidth = 130;

        void Awake()
        {
            closeButton.onClick.AddListener(closeButton_Click);
        }

        public void InitDialog()
        {
            List<List<ItemModel>> rewardInfos = SingletonBase<GuildSlotsModel>.Instance.LuckyReward;
            for (int i = 0; i < rewardsParents.Length; i++)
            {
                // LuckyReward must hold at least as many tiers as there are rows.
                for (int j = 0; j < rewardInfos[i].Count; j++)
                {
                    // Rows are filled in reverse order; with 3 rows, tier 0 goes to the last row
                    // and tier 2 to the first.
                    var rewardParent = rewardsParents[rewardsParents.Length - i - 1];
                    if (j < rewardParent.childCount)
                    {
                        rewardParent.GetChild(j).GetComponent<ItemIcon>().Init(rewardInfos[i][j], true);
                    }
                    else
                    {
                        var itemIcon = ItemIcon.CreateIcon(rewardInfos[i][j], rewardParent, true);
                        // New icons get a LayoutElement so the row's layout sizes them to
                        // preferredWidth by preferredHeight.
                        var layoutElement = itemIcon.gameObject.AddComponent<LayoutElement>();
                        layoutElement.preferredHeight = preferredHeight;
                        layoutElement.preferredWidth = preferredWidth;
                    }
                }
            }
        }

        void closeButton_Click()
        {
            gameObject.SetActive(false);
        }
	}
}
