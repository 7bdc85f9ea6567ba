/*
 * Overlay panel with two mutually exclusive sub-views: a hero's back story and a ten-entry stat
 * list. InitView only stores the model, so it must run before either Show method, because both
 * read myHeroModel. Each Show method activates the panel, switches which node is visible and fills
 * that node's content. The close button hides the whole panel, and the next Show call sets the
 * node states again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowMiniPanel : MonoBehaviour
    {
        public GameObject _backStoryNode;
        public GameObject _propertyNode;

        public Button CloseButton;

        public Text jianjieText;

        public Text TaiciText;
        public Text NameText;
        
        public DetailsInfoPropertyItem[] detailsInfoPropertyItems;

        HeroModel myHeroModel;

        public void InitView(HeroModel heroModel)
        {
            myHeroModel = heroModel;
        }

        private void Awake()
        {
            // Closing hides only this panel's own GameObject. The node states stay as they were
            // until the next Show call overwrites them.
            CloseButton.onClick.AddListener(() =>
            {
                gameObject.SetActive(false);
            });
        }
        
        public void ShowBackStoryPanel()
        {
            gameObject.SetActive(true);
            _backStoryNode.SetActive(true);
            _propertyNode.SetActive(false);
            jianjieText.text = myHeroModel.HeroTemplate.Info;
            TaiciText.text =  myHeroModel.HeroTemplate.Talk;
            // The hero name is prefixed with three dashes, for example "---Name".
            NameText.text = string.Format("---{0}", myHeroModel.HeroTemplate.Name);
        }
        
        public void ShowPropertyStoryPanel()
        {
            gameObject.SetActive(true);
            _backStoryNode.SetActive(false);
            _propertyNode.SetActive(true);      
            // The stat values are re-read on every show, so they reflect the hero's current data
            // rather than the data from InitView time.
            InitProperty();
        }

        private void InitProperty()
        {
            // The hero detail is fetched fresh each call. Items 0 to 3 pass false for flat values
            // and items 4 to 9 pass true. Both the item array and the attribute template list must
            // hold at least ten entries.
            var data = myHeroModel.GetHeroDetail();
            var currentAttributeTemplate =SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[0];
            // The empty-string concatenations join the sprite folder prefix with the template icon
            // into a resource path and turn the numeric stat into text.
            detailsInfoPropertyItems[0].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.Atk + "", false);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[1];
            detailsInfoPropertyItems[1].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.Def + "", false);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[2];
            detailsInfoPropertyItems[2].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.Hp + "", false);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[3];
            detailsInfoPropertyItems[3].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.Spd + "", false);
            
            //百分比属性
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[4];
            detailsInfoPropertyItems[4].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.CriRate + "", true);
            // Item indices and template indices do not run in the same order from here on: item 5
            // uses template 8, item 6 template 7, item 7 template 9, item 8 template 5 and item 9
            // template 6. Each template must still match the stat shown beside it, so reordering
            // one side means changing the other.
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[8];
            detailsInfoPropertyItems[5].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.HurtReduce + "", true);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[7];
            detailsInfoPropertyItems[6].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.HurtAdd + "", true);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[9];
            detailsInfoPropertyItems[7].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.CriRateReduce + "", true);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[5];
            detailsInfoPropertyItems[8].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.CriHurt + "", true);
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[6];
            detailsInfoPropertyItems[9].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name, "" + data.CriHurtReduce + "", true);
        }
    }
}
