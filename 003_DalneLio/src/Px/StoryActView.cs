/*
 * Hosts the act panel. Opening plays a sound, sets up the swipe view around an act id and plays
 * the open animation. Play and sweep requests are forwarded to StoryMainView. Closing notifies
 * StoryMainView either at once or after a reverse animation and fade.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ StoryActView ")]
    public class StoryActView : Singleton<StoryActView>
    {
        public EasyAnimationBase EasyAnimation;

        public StoryActDragView RewardView;

        public void Awake()
        {
            // Points the canvas at the main camera at startup.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public void Init(int id)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen, 0);
            RewardView.Init(id);

            EasyAnimation.Play(true);
        }

        /// <summary>
        /// 打活动
        /// </summary>
        public void PlayAct(int id,bool isHard)
        {
            // The view closes without animation only when the callback reports success.
            StoryMainView.Instance.PlayAct(id, isHard, isOk =>
            {
                if (isOk)
                {
                    CloseView(true);
                }
            });
        }
        /// <summary>
        /// 扫荡活动
        /// </summary>
        public void SweepAct(int id, int times)
        {
            StoryMainView.Instance.SweepAct(id, times, null);
        }

        public void CloseView(bool closeImmediately = false)
        {
            // Close requests that arrive while an animation plays are ignored.
            if (EasyAnimation.IsPlaying())
                return;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose, 0);
            if (closeImmediately)
            {
                StoryMainView.Instance.OnActViewClose();
            }
            else
            {
                EasyAnimation.Play(false, true, true, null, () =>
                {
                    StoryMainView.Instance.OnActViewClose();
                });

                var canvasGroup = GetComponent<CanvasGroup>();
                // Fades to 0 over 0.5 seconds, then restores alpha to 1 so the view is visible the
                // next time it opens.
                canvasGroup.DOFade(0, 0.5f).OnComplete(() =>
                {
                    canvasGroup.alpha = 1;
                });

            }



        }
    }
}
