/*
 * Shows one dungeon act as a button. Init hides or shows the Lock and Star children by
 * ActData.Unlock, loads the boss portrait into the Head child and hooks the click. Clicking an
 * unlocked act reports its id through the callback and plays the shared selection marker's out
 * animation. When that animation ends, MoveSelected puts the marker on this button and plays the
 * in animation. Children named Head, Star and Lock must exist under this transform.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonActButton ")]
    public class DungeonActButton : MonoBehaviour
    {
        private const string ObjHeadName = "Head";
        private const string ObjStarName = "Star";
        private const string ObjLockName = "Lock";

        public ActButtonList ButtonList;

        /// <summary>
        /// Set only by Init, so OnClick must not run before Init.
        /// </summary>
        protected DungeonActData ActData;

        protected GameObject LockObj;
        protected Transform SelectedObj;
        protected DungeonActButtonStar StarObj;
        protected Image CharacterHeadImage;

        protected bool IsSelected = false;

        private UnityAction<int> _onSelected;

        public void Init(DungeonActData actData, DungeonBattleTemplate actTemplate, Transform selectedObj, UnityAction<int> onClick)
        {
            ActData = actData;
            _onSelected = onClick;
            SelectedObj = selectedObj;

            if (ActData.Unlock)
            {
                transform.Find(ObjLockName).gameObject.SetActive(false);
                StarObj = transform.Find(ObjStarName).GetComponent<DungeonActButtonStar>();
                StarObj.gameObject.SetActive(true);
                StarObj.InitActStar(ActData.Star);
                
            }
            else
            {
                transform.Find(ObjLockName).gameObject.SetActive(true);
                transform.Find(ObjStarName).gameObject.SetActive(false);
            }

            CharacterHeadImage = transform.Find(ObjHeadName).GetComponent<Image>();
            // The path is Const.CharacterHeadSprite followed by the boss template's Portrait.
            // Resources.Load returns null when nothing is found, which leaves the image without a
            // sprite.
            string url = Const.CharacterHeadSprite + SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(actTemplate.BossId).Portrait;
            CharacterHeadImage.sprite = Resources.Load<Sprite>(url);

            GetComponent<Button>().onClick.AddListener(OnClick);
        }

        public void OnClick()
        {
            if (ActData.Unlock)
            {
                _onSelected(ActData.Id);
                // The listener is added before Play(false) so it fires when the out animation
                // completes. MoveSelected then removes itself, so it runs once per click.
                var easyAnimationUnit = SelectedObj.GetComponent<EasyAnimationBase>();
                easyAnimationUnit.OnOutComplete.AddListener(MoveSelected);
                easyAnimationUnit.Play(false);
            }
            else
            {
                Debug.Log("DungeonAct:当前关卡还未解锁，少侠稍后再试。");
            }
        }
        private void MoveSelected()
        {
            var easyAnimationUnit = SelectedObj.GetComponent<EasyAnimationBase>();
            ((SelectedObj.transform) as RectTransform).anchoredPosition = (transform as RectTransform).anchoredPosition;
            easyAnimationUnit.OnOutComplete.RemoveListener(MoveSelected);
            easyAnimationUnit.Play(true);
        }
    }
}
