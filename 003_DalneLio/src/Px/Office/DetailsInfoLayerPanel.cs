/*
 * Shows the bottom panel with the hero's poster and a button that opens the character details
 * view. InitView sets the hero and loads the poster. While the panel is enabled it listens to
 * CharacterAttributeView.UpdateUiEvent and stores the hero it receives, so the button opens
 * details for the most recent hero. The event does not reload the poster.
 */
using UnityEngine;

namespace DalneLio.Px.Office
{
    // 展开后底部展示信息面板（人物图片+详细按钮）
    public class DetailsInfoLayerPanel : LayerPanelBase
    {
        [SerializeField]
        Transform thumbPinLeft;
        [SerializeField]
        Transform thumbPinRight;
        [SerializeField]
        UnityEngine.UI.Image posterImage;

        [SerializeField]
        UnityEngine.UI.Button seeDetailButton;

        HeroModel myHeroModel;

        CharacterAttributeView myCharacterAttributeView;

        public void Start()
        {
            // The lambda reads myHeroModel when clicked, so it picks up heroes set later by
            // InitView or the update event.
            seeDetailButton.onClick.AddListener(() => {
                Singleton<GeneralView>.Instance.OpenNodeView(Px.NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(myHeroModel, false));
            });
        }

        private void OnEnable()
        {
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        private void OnDisable()
        {
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        /// <summary>
        /// The listener is removed again on destroy, repeating the removal done in OnDisable.
        /// </summary>
        private void OnDestroy()
        {
            OnDisable();
        }
        void UpdateUiAction(HeroModel heroModel)
        {
            myHeroModel = heroModel;
        }
        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView)
        {
            myHeroModel=heroModel;
            myCharacterAttributeView=characterAttributeView;
            // The poster path is the posts prefix plus the template's artwork path; Resources.Load
            // gives null when nothing is found there, leaving the image without a sprite.
            posterImage.sprite = Resources.Load<Sprite>(Const.PostsSprite + myHeroModel.HeroTemplate.ArtWorkFilePath);
        }
    }
}
