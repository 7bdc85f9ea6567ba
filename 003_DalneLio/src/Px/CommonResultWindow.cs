/*
 * Shows a popup after a hero's quality or star rises, comparing the state before with the state
 * after. InitView sets the title and, for star upgrades, a skill preview. It then passes the same
 * hero and change data to two item windows: index 0 shows the "before" side and index 1 the
 * "after" side. The close button ignores clicks for one second. Clicking it plays two sounds,
 * kills tweens targeting this object and destroys the window.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

namespace DalneLio.Px
{
    //提升评级后的对比覆盖界面，可以对比升品和升星
    public class CommonResultWindow : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.UI.Image bgObj;
        [SerializeField]
        Transform foreGroundObj;
        [SerializeField]
        UnityEngine.UI.Button closeButton;
        [SerializeField]
        UnityEngine.UI.Text titleText;
        [SerializeField]
        UnityEngine.UI.Text skillNameText;
        [SerializeField]
        UnityEngine.UI.Image skillIconImage;

        [SerializeField]
        GameObject skillNode;

        [SerializeField]
        CommonResultItemWindow[] commonResultItems;

        HeroModel myHeroModel;

        void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        void OnEnable()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
        }

        public void InitView(HeroModel heroModel,AttributeData attributeChangeData, bool isStar)
        {
            myHeroModel = heroModel;
            // The skill preview appears only for star upgrades where the star count is not 6.
            skillNode.gameObject.SetActive(isStar && !(heroModel.HeroData.StarCount==6));
            if(isStar)
            {
                titleText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/ResultWindowRiseSuccessTitle");

                if (heroModel.HeroData.StarCount != 6)
                {
                    List<BaseSkillData> datas = myHeroModel.HeroData.SkillList;
                    // At star 3 this reads SkillList[2], so the list must hold at least StarCount
                    // entries.
                    int skillIndex = heroModel.HeroData.StarCount - 1;
                    skillNameText.text = datas[skillIndex].Name;
                    skillIconImage.sprite = Resources.Load<Sprite>(Const.CharacterSkillSprite + datas[skillIndex].Icon);
                }
            }
            else
            {
                titleText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/ResultWindowRiseQualityTitle");
            }

            commonResultItems[0].InitItem(heroModel, attributeChangeData, true, isStar);
            commonResultItems[1].InitItem(heroModel, attributeChangeData, false, isStar);
            // Disabling the Button component stops it reacting to clicks until the delayed call
            // turns it back on after one second.
            closeButton.enabled = false;
            DOVirtual.DelayedCall(1f, () =>
            {
                closeButton.enabled = true;
            });
        }

        void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Tweens targeting this GameObject are killed before it is destroyed.
            DOTween.Kill(this.gameObject);
            Destroy(this.gameObject);
        }
    }
}
