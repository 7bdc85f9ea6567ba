/*
 * Shows the heroes that gained experience after a win, one CharacterItem slot per hero.
 * InitCharacterItems fills each slot from a hero list and a matching list of experience
 * increments, leaves spare slots empty, and hides every slot. EnterAnimation later fades the
 * background in, reveals the slots, adds a level-up effect for heroes that gained a level, and
 * then calls the caller's action. The increment list is stored so that this later check can read
 * it.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinCharacterItemView ")]
    public class WinCharacterItemView : MonoBehaviour
    {
        [SerializeField]
        private Transform charPostion;
        public Image background;
        public CharacterItem[]characterItems;
        private List<ExpLevelIncrement> myExpLevelIncrements;
        public void InitCharacterItems(List<HeroModel> heroModels, List<ExpLevelIncrement> expLevelIncrements, int orderInLayer)
        {
            myExpLevelIncrements = expLevelIncrements;
            for (int i = 0; i < characterItems.Length; i++)
            {
                // Slots beyond the hero count get null and show the empty image; for each filled
                // slot, expLevelIncrements must have an entry at the same index.
                if (i < heroModels.Count)
                {
                    InitRoleItem(characterItems[i], heroModels[i], expLevelIncrements[i], orderInLayer);
                }
                else {
                    InitRoleItem(characterItems[i], null,null, orderInLayer);
                }
            }
        }
          
        private void InitRoleItem(CharacterItem roleItem, HeroModel heroModel,ExpLevelIncrement expLevelIncrement ,int orderInLayer) {
            if (heroModel != null)
            {
                roleItem.Level.SetActive(true);
                roleItem.null_Image.SetActive(false);
                // The fill ratio is current exp divided by MaxExp minus 1, e.g. 50 with MaxExp 101
                // gives 0.5.
                roleItem.ExpSlider.value = (heroModel.HeroData.CurrentExp) * 1.0f / (heroModel.HeroData.MaxExp-1);
                roleItem.expText.text = string.Format("+{0}", expLevelIncrement.TotalExpIncrement);
                roleItem.levelText.text = string.Format(TxtConst.CharLevel, expLevelIncrement.NewLevel);
                // Any model from an earlier call is destroyed first, so a slot holds at most one
                // model.
                if (roleItem.roleObj != null)
                {
                    DOTween.Kill(roleItem.roleObj);
                    Destroy(roleItem.roleObj);
                }

                roleItem.roleObj = GameObject.Instantiate(Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab));

                // Parented to the slot without keeping world position, then placed at RolePosition
                // and scaled by its scale times the template's Scale.
                roleItem.roleObj.transform.SetParent(roleItem.thisObj.transform, false);
                roleItem.roleObj.transform.localPosition = roleItem.RolePosition.localPosition;
                roleItem.roleObj.transform.localScale = roleItem.RolePosition.localScale * heroModel.HeroTemplate.Scale;
                roleItem.roleObj.GetComponent<Renderer>().sortingOrder = orderInLayer;
            }
            else
            {
                if (roleItem.roleObj != null)
                {
                    DOTween.Kill(roleItem.roleObj);
                    Destroy(roleItem.roleObj);
                }
                roleItem.null_Image.SetActive(true);
                roleItem.Level.SetActive(false);

            }
            // Every slot, filled or empty, stays hidden until EnterAnimation reveals it.
            roleItem.thisObj.gameObject.SetActive(false);
        }

        public void EnterAnimation(UnityAction callAction)
        {
            // From() makes the background fade in from alpha 0 to its current alpha over 0.5 s;
            // the slots appear only after that.
            background.DOFade(0, 0.5f).From().OnComplete(
                () =>
                {
                    for (int i = 0; i < characterItems.Length; i++)
                    {
                        characterItems[i].thisObj.gameObject.SetActive(true);
                        CheckUpgradeLevel(characterItems[i], i);
                    }
                    // Runs after all slots are shown, so the caller's follow-up starts once the
                    // heroes are visible; callAction must not be null.
                    callAction();
                    
                });
        }
         private void CheckUpgradeLevel(CharacterItem item,int  index){
            // The index check covers slots with no increment entry. A level gain of 1 or more
            // spawns the Role_up effect under the slot's upgrade object, where it is destroyed
            // after 2 seconds.
            if (index < myExpLevelIncrements.Count&& myExpLevelIncrements[index].LevelIncrement>=1)
            {
                GameObject obj = Resources.Load<GameObject>("Role_up");
                GameObject newObj = GameObject.Instantiate(obj);
                newObj.transform.SetParent(item.upGradeObj.transform, false);
                Destroy(newObj, 2);
                item.upGradeObj.SetActive(true);
                // The upgrade object's own Image is turned off, leaving only the spawned effect
                // visible.
                item.upGradeObj.GetComponent<Image>().enabled = false;
            }
            else
            {
                item.upGradeObj.SetActive(false);
            }
         }
    }
    /// <summary>
    /// Holds the inspector-set references for one hero slot.
    /// </summary>
    [System.Serializable]
    public class CharacterItem
    {
        public Transform thisObj;

        /// <summary>
        /// Hero model spawned at runtime; excluded from serialization so it is not saved with the
        /// scene or prefab.
        /// </summary>
        [System.NonSerialized]
        public GameObject roleObj;
        public Transform RolePosition;
        public GameObject Level;
        public GameObject upGradeObj;
        public GameObject null_Image;

        public Slider ExpSlider;
        public Text expText;
        public Text levelText;
    }
}
