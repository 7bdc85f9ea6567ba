/*
 * Builds the fate-combination prompt rows: FateActivePromptItem titles a row with a
 * KarmaTemplate's name and instantiates one FateActiveItemNode per hero ID in its Heros array.
 * Each node fills its icon and name from a hero item model, and marks itself when it is the hero
 * that was activated.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    [AddComponentMenu("DalneLio/Px/Office/ FateActiveItemNode ")]
    public class FateActiveItemNode : MonoBehaviour
    {
        [SerializeField]
        private ItemIcon itemIcon;
        [SerializeField]
        private GameObject newObj;
        [SerializeField]
        private Text nameText;

        /// <summary>
        /// 初始化一个缘分英雄头像节点
        /// </summary>
        /// <param name="heroID">被激活英雄ID</param>
        /// <param name="showHeroID">需要显示的英雄ID</param>
        public void InitItem(int heroID,int showHeroID)
        {
            // The marker shows only on the node for the activated hero; e.g. Heros {3, 7, 9} with
            // heroID 7 gives three nodes and only the second shows newObj.
            newObj.SetActive(heroID == showHeroID);
            Item.HeroItemModel item = Item.HeroItemModel.Create(showHeroID, 1);
			itemIcon.Init (item, false, null);
            nameText.text = item.Name;
        }
    }


    [AddComponentMenu("DalneLio/Px/Office/ FateActivePromptItem ")]
    public class FateActivePromptItem : MonoBehaviour
    {
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private GameObject FateItemNodePrefab;
        [SerializeField]
        private Transform FateActiveItemParent;
            
        /// <summary>
        /// 初始化一个缘分组合
        /// </summary>
        /// <param name="activeHeroId">被动英雄Id</param>
        /// <param name="karmaTemplate">需要显示的缘分组合模板数据</param>
        public void InitItem(int activeHeroId,KarmaTemplate karmaTemplate)
        {
            this.titleText.text = karmaTemplate.Name;

            for (int i = 0; i < karmaTemplate.Heros.Length; i++)
            {
                GameObject tempObj = GameObject.Instantiate(FateItemNodePrefab) as GameObject;
                // Passing false keeps the prefab's local layout under the parent instead of
                // preserving its world position.
                tempObj.transform.SetParent(FateActiveItemParent, false);
               // Every node gets the same activeHeroId, so at most the nodes whose hero ID equals
               // it show the marker.
               tempObj.GetComponent<FateActiveItemNode>().InitItem(activeHeroId, karmaTemplate.Heros[i]);
            }
        }
            
    }
}
