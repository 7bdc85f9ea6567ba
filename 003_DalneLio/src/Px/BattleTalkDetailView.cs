/*
 * Shows one speaker's portrait and speech text in a battle dialog frame, animated with DOTween.
 * BeginTalk looks up the character template by id. When the speaker changes, the frame slides out
 * if text was already showing, then the portrait is reloaded and the frame slides back in. When
 * the speaker is the same, only the text is swapped. Text is swapped by collapsing the text
 * frame's vertical scale to zero and expanding it back, and each expansion ends by invoking the
 * action given to SetTalkFinishAction, so that action must be set before any text is expanded.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;

namespace DalneLio.Px
{
    public  class BattleTalkDetailView : MonoBehaviour
    {
        public Text Text;
        public Text Title;
        public UnityEngine.RectTransform TextFrame;
        public bool IsLeft;
        public Image FeatureImage;
        public GameObject Graphic;
        public Transform InitPos;
        public Transform ShowPos;
        GameObject _heroGraphic;
        SkeletonAnimation _ani;

        /// <summary>
        /// Starts at -1 so the first BeginTalk counts as a new speaker unless its id is also -1.
        /// </summary>
        int _preHeroId = -1;
        /// <summary>
        /// Only ever set to true, once the first text expansion completes; after that every text
        /// change collapses the frame before expanding it again.
        /// </summary>
        bool _isShowingText;
        Action _onShowFinishAction;

        public void SetTalkFinishAction(Action action)
        {
            _onShowFinishAction = action;
        }

        public void BeginTalk(int id,string text,bool isShowNow)
        {
            CharacterTemplate sheet = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(id);
            // A new speaker needs a new portrait, so the frame is slid out first if it currently
            // shows text.
            if (id != _preHeroId)
            {
                if (_isShowingText)
                {
                    FadeOut(() =>
                    {
                        Init(id, text, sheet.Name, isShowNow);
                    });
                }
                else
                {
                    Init(id, text, sheet.Name, isShowNow);
                }
            }
            else
            {
                ShowText(text, sheet.Name);
            }
            // Recorded right away, even though Init may still be waiting on FadeOut, so the next
            // call compares against this speaker.
            _preHeroId = id;
        }

        void Init(int id, string text, string name, bool isShowNow)
        {
            // Portrait path is the Const prefix plus "talk_" and the id; for id 12 that is the
            // prefix followed by "talk_12".
            FeatureImage.sprite = UnityEngine.Resources.Load<Sprite>(Const.CharacterTalkSprite+ "talk_" + id);
            FeatureImage.enabled = true;
            FeatureImage.SetNativeSize();   
            FadeIn(text, name, isShowNow);
        }

        void FadeIn(string text,string title,bool showText)
        {
            // Collapses the text frame vertically so ExpandText grows it from zero height.
            TextFrame.localScale = new Vector3(1, 0, 1);
            Text.rectTransform.localScale = new Vector3(1, 0, 1);
            float targetTime = 0.01f;
            // The portrait goes fully transparent before the slide and fades to opaque once the
            // 0.01 s move ends, so both steps are nearly instant.
            FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, 0);
            transform.DOLocalMoveX(ShowPos.localPosition.x, targetTime).OnComplete(() => {
                DOTween.To(() => FeatureImage.color.a, x => FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, x), 1f, 0.01f).OnComplete(()=> {
                    // With showText false the portrait appears but no text does, and the finish
                    // action is not invoked.
                    if (showText)
                    {
                        ShowText(text, title);
                    }
                });
            });                                            
        }

        public void FadeOut(TweenCallback action)
        {        
            // Slides back to the InitPos x, then removes any hero graphic before running the
            // caller's callback.
            transform.DOLocalMoveX(InitPos.localPosition.x, 0.01f).OnComplete(() => 
            {
                if (_heroGraphic != null)
                {
                    GameObject.Destroy(_heroGraphic);
                }
                if (action != null)
                {
                    action();
                }              
            });
        }

        void ShowText(string text, string title)
        {
            FeatureImage.enabled = true;
            Title.text = title;
            // Text already visible: it collapses first so the new line expands from zero.
            if (_isShowingText)
            {
                CloseText(() =>
                {
                    ExpandText(text);
                });
            }
            else
            {
                ExpandText(text);
            }
        }

        void CloseText(TweenCallback action)
        {
            // A single tween drives both the frame and the text scale so that the two stay in
            // step.
            DOTween.To(() => TextFrame.localScale, x => { TextFrame.localScale = x; Text.rectTransform.localScale = x;}, new Vector3(1,0,1), 0.01f).SetEase(Ease.InOutElastic).OnComplete(action);
        }

        void ExpandText(string text)
        {
            Text.text = text;             
            DOTween.To(() => TextFrame.localScale, x => { TextFrame.localScale = x; Text.rectTransform.localScale = x; }, new Vector3(1, 1, 1), 0.01f).SetEase(Ease.InOutElastic).OnComplete(
                        () =>
                        {
                            // Marked only on completion, so the parent view sees the finish action
                            // only after the text is fully shown.
                            _isShowingText = true;
                            _onShowFinishAction();
                        });
        }
    }
}
