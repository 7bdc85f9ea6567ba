/*
 * Shows one speaker in a talk panel: a Spine character for the left side or a feature sprite for
 * the right side, with an unfolding text frame for the line. BeginTalk plays a random voice clip.
 * When the speaker id changes, it slides the panel out (if text is up), loads the new speaker in
 * the Init coroutine, slides back in, fades the speaker to full alpha and then expands the text.
 * The same speaker only swaps the text. The text frame always collapses vertically before new text
 * expands, and the callback from SetTalkFinishAction fires after each expansion.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;
using Spine.Unity;

namespace DalneLio.Px
{
    public class ExploreTalkDetailView : MonoBehaviour
    {
        public Text Text;
        public RectTransform TextFrame;

        public bool IsLeft;
        public Image FeatureImage;

        public GameObject Graphic;
        public Transform InitPos;
        public Transform ShowPos;

        private GameObject _heroGraphic;
        private SkeletonAnimation _ani;

        bool _isShowingText;

        /// <summary>
        /// ExpandText invokes this without a null check, so it has to be set before any text is
        /// expanded.
        /// </summary>
        private System.Action _onShowFinishAction;//动画通关结束，剧情文字显示完毕后的回调
        /// <summary>
        /// -1 means no speaker is on screen, so the next BeginTalk with any id goes down the reload
        /// path.
        /// </summary>
        private int _preHeroId = -1;

        public void SetTalkFinishAction(System.Action action)
        {
            _onShowFinishAction = action;
        }

        public void BeginTalk(int id, string text, bool isShowNow)
        {
            string sound;
            // The int overload of Random.Range excludes its upper bound, so clips tutor_0 to
            // tutor_10 and goblin_0 to goblin_2 are the possible choices.
            if (IsLeft)
                sound = "Sound/voice/tutor_" + Random.Range(0, 11);
            else
                sound = "Sound/voice/goblin_" + Random.Range(0, 3);

            Singleton<SoundManager>.Instance.Play(sound, 0f);

            // A different speaker needs a reload; if text is already showing, the panel slides out
            // first and Init starts from the FadeOut callback.
            if (id != _preHeroId)
            {
                if (_isShowingText)
                    FadeOut(() => StartCoroutine(Init(id, text, isShowNow)));
                else //没有文字过渡的情况
                    StartCoroutine(Init(id, text, isShowNow));
            }
            else
            {
                ShowText(text);
            }
            // This is recorded immediately, although Init may still be loading asynchronously.
            _preHeroId = id;
        }

        /// <summary>
        /// The left side waits for the async prefab load, while the right side loads its sprite
        /// synchronously, so FadeIn always runs after the speaker graphic exists.
        /// </summary>
        IEnumerator Init(int id, string text, bool isShowNow)
        {
            if (IsLeft)
                yield return StartCoroutine(LoadCharacter(SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(id)));
            else
                FeatureImage.sprite = Resources.Load<Sprite>(Const.CharacterFeatureSprite + SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(id).Feature);

            FadeIn(text, isShowNow);
        }

        void FadeIn(string text, bool showText)
        {
            // Collapsing the y scale to 0 lets ExpandText grow the frame and text from nothing.
            TextFrame.localScale = new Vector3(1f, 0f, 1f);
            Text.rectTransform.localScale = new Vector3(1f, 0f, 1f);

            var time = 0.5f;

            if (IsLeft)
            {
                // The left side slides in faster (0.2s instead of 0.5s) and starts with a fully
                // transparent skeleton.
                time = 0.2f;
                _ani.Skeleton.SetColor(new Color(1, 1, 1, 0));
            }
            else
            {
                FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, 0);
            }

            // The steps run in order: slide to ShowPos.x, then a 0.3s alpha tween to 1, then
            // ShowText only when showText is true.
            transform.DOLocalMoveX(ShowPos.localPosition.x, time).OnComplete(() =>
            {
                if (IsLeft)
                {
                    // The skeleton colour is tweened through this local, which serves as the
                    // getter's value source.
                    float alpha = 0f;
                    DOTween.To(() => alpha, (x) =>
                    {
                        alpha = x;
                        _ani.Skeleton.SetColor(new Color(1, 1, 1, x));
                    }, 1f, 0.3f).OnComplete(() =>
                    {
                        if (showText)
                            ShowText(text);
                    });
                }
                else
                {
                    DOTween.To(() => FeatureImage.color.a, (x) =>
                    {
                        FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, x);
                    }, 1f, 0.3f).OnComplete(() =>
                    {
                        if (showText)
                            ShowText(text);
                    });
                }
            });
        }

        public void FadeOut(TweenCallback action)
        {
            // Resetting here forces the next BeginTalk to reload a speaker even if it uses the
            // same id.
            _preHeroId = -1;
            // The character is destroyed only after the 0.5s slide back to InitPos, and then the
            // callback runs, which BeginTalk uses to start Init.
            transform.DOLocalMoveX(InitPos.localPosition.x, 0.5f).OnComplete(()=> {
                if (_heroGraphic != null)
                {
                    Destroy(_heroGraphic);
                }
                if (action != null)
                {
                    action();
                }
            });
        }

        private void ShowText(string text)
        {
            // Existing text is first tweened closed to y scale 0 and only then replaced and
            // expanded.
            if (_isShowingText)
                CloseText(() => ExpandText(text));
            else
                ExpandText(text);
        }

        private void CloseText(TweenCallback action)
        {
            DOTween.To(() => TextFrame.localScale, (x) =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 0, 1), 0.3f).SetEase(Ease.InOutElastic).OnComplete(action);
        }

        private void ExpandText(string text)
        {
            Text.text = text;

            DOTween.To(() => TextFrame.localScale, (x) =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 1, 1), 0.3f).SetEase(Ease.InOutElastic).OnComplete(() =>
            {
                // From here on, a later ShowText or BeginTalk collapses the frame before changing
                // content.
                _isShowingText = true;
                _onShowFinishAction();
            });
        }


        IEnumerator LoadCharacter(CharacterTemplate characterTemplate)
        {
            // The path is Const.CharacterPrefab followed by the template's Prefab name.
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + characterTemplate.Prefab);

            yield return request;

            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.GetComponent<Renderer>().sortingOrder = 0;

            _ani = _heroGraphic.GetComponent<SkeletonAnimation>();

            _heroGraphic.transform.SetParent(Graphic.transform, false);
            _heroGraphic.transform.localPosition = new Vector3(0, 0, 0);
            // The final scale is the Graphic scale times the template Scale; for example, a
            // Graphic scale of (1,1,1) and a Scale of 1.5 give (1.5,1.5,1.5).
            _heroGraphic.transform.localScale = Graphic.transform.localScale * characterTemplate.Scale;
            // Init does not continue to FadeIn until this render queue coroutine finishes.
            yield return CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3011, null));
        }
    }
}
