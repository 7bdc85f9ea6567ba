/*
 * Shows the loading screen. A canvas group fades in and out, a progress bar eases toward a target
 * each frame, and the wheels turn with the bar. CoShowTransition resets the bar and hides it.
 * UpdateInitPoolProgress shows the bar and sets each new target, together with an optional
 * callback that runs once when the bar reaches 0.99. Init picks random tile sprites for battle
 * loads, and OnEnable picks a random background each time the screen appears.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 载入界面的显示 隐藏
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ TransitionView ")]
    public class TransitionView : MonoBehaviour
    {
        [SerializeField]
        private Scrollbar _loadingPoolProgress;
        public Image LoadingBGRawImage;
        [SerializeField]
        private int indexMin;
        /// <summary>
        /// Random.Range with int arguments excludes the maximum, so the default range of 0 to 2
        /// loads background 0 or 1.
        /// </summary>
        [SerializeField]
        private int indexMax = 2;
        public LoadingTrundle[] Trundles;
        public CanvasGroup canvasGroup;
        public float ShowTime;
        public float HideTime;

        public float TimeSpeed = 1f;
        public float Timer;
        private float _progress;
        private System.Action _postProcess;


        public GameObject LoadingTilesRoot;
        public Image[] LoadingTiles;
        /// <summary>
        /// Eight tile kinds, of which Init draws four through Utils.RandomPick.
        /// </summary>
        private static int[] _tileTypes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
        private bool _isToBattle;
        private bool[] _tileInside;

        /// <summary>
        /// 绑定到镜头上
        /// </summary>
        void Awake()
        {
            GetComponent<Canvas>().worldCamera = Singleton<MainView>.Instance.UpperNodeCamera;
        }

        public void Init(bool isToBattle)
        {
            _isToBattle = isToBattle;
            _tileInside = new bool[4];
            LoadingTilesRoot.SetActive(_isToBattle);
            int[] picks = Utils.RandomPick(_tileTypes, 4);
            // picks is indexed by tile, so LoadingTiles must not hold more images than the four
            // that were picked.
            for (int i = 0; i < LoadingTiles.Length; i++)
            {
                LoadingTiles[i].sprite = Resources.Load<Sprite>("Transition/loading_tile_" + picks[i]);
            }
        }

        /// <summary>
        /// Unity also calls a method named Reset when the component is reset in the editor.
        /// </summary>
        void Reset()
        {
            _progress = 0;
            _loadingPoolProgress.gameObject.SetActive(false);
        }

        public IEnumerator CoShowTransition()
        {
            Reset();
            canvasGroup.alpha = 0;
            canvasGroup.DOFade(1, ShowTime);
            yield return new WaitForSeconds(ShowTime);
        }

        public IEnumerator CoHideTransition()
        {
            canvasGroup.DOFade(0, HideTime);
            yield return new WaitForSeconds(HideTime);
        }

        /// <summary>
        /// 更新初始化数据
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="postProcess"></param>
        public void UpdateInitPoolProgress(float progress, System.Action postProcess)
        {
            if (!_loadingPoolProgress.gameObject.IsActive())
            {
                _loadingPoolProgress.gameObject.SetActive(true);
            }

            _progress = progress;
            _postProcess = postProcess;
            // Restarting the timer makes the lerp ease from the bar's current size toward the new
            // target.
            Timer = 0;
        }

        public void OnEnable()
        {
            LoadingBGRawImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", "Transition/loading_bg_", Random.Range(indexMin, indexMax)));
        }

        public void Update()
        {
            Timer += Time.deltaTime * TimeSpeed;
            // Lerping from the current size with a growing t gives an ease-out. At TimeSpeed 1 and
            // 60 fps, going from 0 to a target of 1, the first frame covers about 1.7 percent of
            // the gap. Once Timer reaches 1 the bar snaps to the target, because Mathf.Lerp clamps
            // t.
            float progress = Mathf.Lerp(_loadingPoolProgress.size, _progress, Timer);
            _loadingPoolProgress.size = progress;

            foreach (LoadingTrundle t in Trundles)
            {
                t.Trundle(progress);
            }
            // The callback is cleared after it runs, so each one fires once; a target below 0.99
            // never fires it.
            if (progress >= 0.99f && _postProcess != null)
            {
                _postProcess();
                _postProcess = null;
            }
        }
    }
}
