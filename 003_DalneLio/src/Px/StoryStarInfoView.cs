/*
 * Drives a story chapter's star panel, which shows gotten stars against the chapter maximum and
 * three chests whose thresholds split that maximum into thirds. Init picks the chapter and
 * difficulty, and Refresh then loads the matching StoryModel, places the panel and rebuilds the
 * chests through InitChests. A chest click goes to ShowChest, which opens a reward window whose
 * close button either claims the chest or shows a warning. A successful claim reruns Refresh.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DalneLio.Px.Item;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StoryStarInfoView : MonoBehaviour
    {
        /// <summary>
        /// True while the panel sits at the expanded position with chest info shown; it turns false
        /// only after the collapse move finishes.
        /// </summary>
        private bool _isExpand;
        [SerializeField]
        private Transform _starInfoInitPos, _starInfoExpandPos;

        [SerializeField]
        private GameObject _starInfo, _chestInfo, _Fx_Open;
        [SerializeField]
        private Image _mask;
        [SerializeField]
        private GameObject[] _chests;
        [SerializeField]
        private Text[] _chestNeedStar;
        [SerializeField]
        private Image[] _chestNotOpen, _chestOpened;
        [SerializeField]
        private Text _starInfoCurrent;
        [SerializeField]
        private Button _btStarInfo;
        private StoryModel _storyModel;

        private bool isLockChestBt = false;
        private bool _isNormal;
        private int _chapter;
        /// <summary>
        /// Holds one looping bob tween per chest. The array is sized to _chests on the first
        /// InitChests, and its tweens are killed before each rebuild.
        /// </summary>
        private DG.Tweening.Tweener[] tweeners;
        private Vector3 _initColseChestImagePos = new Vector3( 0, 7);
        private Vector3 _initOpenChestImagePos = new Vector3( 0, 28 );
        /// <summary>
        /// Holds the opening effect instances parented under unopened chest images, indexed like
        /// _chests and destroyed on each rebuild.
        /// </summary>
        private GameObject[] Fxs;

        // Use this for initialization
        void Start() { }

        public void Init( bool isNormal, int chapter )
        {
            _isNormal = isNormal;
            _chapter = chapter;
            // Init always starts expanded, so Refresh places the panel at the expanded position
            // and shows chest info.
            _isExpand = true;
            Refresh();
        }

        private void Refresh()
        {
            if ( _isExpand )
            {
                transform.localPosition = _starInfoExpandPos.localPosition;
            }
            else
            {
                transform.localPosition = _starInfoInitPos.localPosition;
            }

            // Normal and other difficulty keep separate models for the same chapter id. The model
            // is fetched again on every Refresh, so newly claimed chests appear.
            _storyModel = _isNormal ? SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId( _chapter ) : SingletonBase<StoryManagerModel>.Instance.GetOtherDiffcultyStoryModelByStoryId( _chapter );
            // Each act is worth three stars: for example, 4 acts with 7 stars gotten reads "7/12".
            _starInfoCurrent.text = _storyModel.GottenStars + "/" + _storyModel.Acts.Length*3;
            
            InitChests();
            _chestInfo.SetActive( _isExpand );
        }

        private List<int> chestNeedStars;
        private static UnityAction bfs;
        private static UnityAction bft;
        void InitChests()
        {

            // Reset disables every chest button, but each branch of the loop below enables it
            // again.
            Reset();
            chestNeedStars = new List<int>();
            int allstar = _storyModel.Acts.Length*3;
            // allstar is a multiple of 3, so the thresholds are exact thirds: 5 acts give
            // thresholds of 5, 10 and 15. Only three thresholds exist, so _chests must hold no
            // more than three entries, and the text and image arrays must hold at least as many as
            // _chests.
            int star1 = allstar / 3 * 1;
            int star2 = allstar / 3 * 2;
            int star3 = allstar / 3 * 3;
            chestNeedStars.Add(star1);
            chestNeedStars.Add(star2);
            chestNeedStars.Add(star3);
            if ( tweeners == null )
            {
                tweeners = new Tweener[ _chests.Length ];
                Fxs = new GameObject[_chests.Length];

            }
            else
            {
                // On a repeat refresh, the old tweens are killed and the old effects destroyed
                // before new ones are made, so they do not pile up.
                for ( int i = 0; i < tweeners.Length; i++ )
                {
                    if ( tweeners[ i ] != null )
                        tweeners[ i ].Kill();

                    if (Fxs[i] != null)
                    {
                        GameObject.Destroy(Fxs[ i ]);
                        Fxs[i] = null;
                    }
                }

            }

            for ( int i = 0; i < _chests.Length; i++ )
            {
                // Restoring fixed positions first undoes any offset left by a tween that was
                // killed mid-move.
                _chestNotOpen[ i ].transform.localPosition = _initColseChestImagePos;
                _chestOpened[ i ].transform.localPosition = _initOpenChestImagePos;
                _chestNeedStar[ i ].text = chestNeedStars[ i ].ToString();

                // Three cases follow. If the threshold is met and the chest is unclaimed, the
                // closed chest shows with an effect and a bob; if met and claimed, the opened
                // chest shows; if not met, the closed chest shows without effect or bob.
                Transform point;
                //NotOpen
                if ( chestNeedStars[ i ] <= _storyModel.GottenStars && !_storyModel.ChestGotten[ i ] )
                {
                    _chestNotOpen[ i ].gameObject.SetActive( true );
                    _chestOpened[ i ].gameObject.SetActive( false );
                    _chests[ i ].GetComponent<Button>().enabled = true;

                    //添加特效
                    Fxs[i] = Utils.AddChild(_chestNotOpen[i].gameObject, _Fx_Open);

                    point = _chests[ i ].transform.GetComponentInChildren<Image>().transform;
                    // The first Image found on the chest or its children moves up 5 units and back
                    // over 0.5 s, looping forever, after a 1.5 s delay.
                    tweeners[ i ] = point.DOLocalMoveY( point.localPosition.y + 5f, 0.5f ).SetLoops( -1, LoopType.Yoyo ).SetDelay(  1.5f);
                    
                }
                else if ( chestNeedStars[ i ] <= _storyModel.GottenStars )
                {
                    _chests[ i ].GetComponent<Button>().enabled = true;
                    _chestOpened[ i ].gameObject.SetActive( true );
                    _chestNotOpen[ i ].gameObject.SetActive( false );
                }
                else
                {
                    _chestNotOpen[ i ].gameObject.SetActive( true );
                    _chestOpened[ i ].gameObject.SetActive( false );
                    _chests[ i ].GetComponent<Button>().enabled = true;
                }

            }

        }

        void Reset()
        {
            for ( int i = 0; i < _chests.Length; i++ )
            {
                _chests[ i ].GetComponent<Button>().enabled = false;
            }

            if ( !_isExpand )
            {
                // When the panel is collapsed, the tap-to-close Button that OnClickStarInfo may
                // have added to the mask is removed.
                var btm = _mask.gameObject.GetComponent<Button>();
                if ( btm != null )
                { GameObject.Destroy( btm ); }
            }
        }

        private RewardWindowView _rewardShowWindow;

        public void ShowChest( int i )
        {
            //防止重複發送rewarad請求
            if ( !StoryActButton.CheckClickEventSafe() )
                return;

            // All three branches open the same reward preview; they differ in button text, button
            // color and what the close button does.
            if ( chestNeedStars[ i ] <= _storyModel.GottenStars && !_storyModel.ChestGotten[ i ] )
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow( TxtConst.StoryShowChestWindowTitle, _storyModel.QueryStarReward( i ).ToArray(), null ).GetComponent<RewardWindowView>();
                _rewardShowWindow.CloseButton.onClick.AddListener( () =>
                    {
                        // Only this branch sends the claim, and the result arrives in OnGetAward.
                        _storyModel.GetStoryChest( i, OnGetAward );
                    } );
                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.StoryShowChestWindowButtonText;
            }
            else if ( chestNeedStars[ i ] <= _storyModel.GottenStars &&  _storyModel.ChestGotten[ i ] )
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow( TxtConst.StoryShowChestWindowTitle, _storyModel.QueryStarReward( i ).ToArray(), null ).GetComponent<RewardWindowView>();
                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.ActivityGetButtonGotten;
                // A gray button marks a chest already claimed, and pressing it only warns.
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.CloseButton.onClick.AddListener( () =>
                    {
                        TipsUtility.WarningTips( TxtConst.StoryShowChestWindowGetRepeat );
                    } );
            }
            else
            {
                // Here the threshold is not reached, so the rewards are only previewed and the
                // button shows the failure tip.
                _rewardShowWindow = GeneralView.OpenRewardWindow( TxtConst.StoryShowChestWindowTitle, _storyModel.QueryStarReward( i ).ToArray(), null ).GetComponent<RewardWindowView>();
                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.StoryShowChestWindowButtonText;
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.CloseButton.onClick.AddListener( () =>
                    {
                        TipsUtility.WarningTips( TxtConst.StoryShowChestWindowFailTips );
                    } );
            }
        }

        void OnGetAward( bool isSuccess, IList<ItemModel> rewards, string msg )
        {
            // A failed claim changes nothing. On success, Refresh rebuilds the chests so the
            // claimed one switches to its opened image.
            if ( isSuccess )
            {
                TipsUtility.WarningTips(TxtConst.StoryShowChestWindowGetSuccessTips);

                Refresh();
            }
        }

        public void FadeOutMask( Action onFadeFinish = null )
        {
            // onFadeFinish runs when the 0.5 s fade to transparent ends, before the mask is
            // deactivated.
            _mask.DOFade( 0f, 0.5f ).OnComplete( () =>
            {
                if ( onFadeFinish != null ) { onFadeFinish(); }
                _mask.gameObject.SetActive( false );
            } );
        }

        public void FadeInMask()
        {

            
            // Reactivates the mask, then fades it up to 0.6 alpha over 0.5 s.
            _mask.gameObject.SetActive( true );
            _mask.color = new Color( 1, 1, 1, 0 );//Do not change here !!! "DOfade" will use these parameters to fade the Mask in !!!
            _mask.DOFade( 0.6f, 0.5f );
        }

        void OnClickStarInfo()
        {
            _isExpand = true;
             // The Button added here makes a tap on the mask call OnCloseMask; OnCloseMask and
             // Reset destroy it again.
             var btm = _mask.gameObject.AddComponent<Button>();
            btm.image = _mask;
            btm.onClick.AddListener(OnCloseMask);
            _chestInfo.SetActive( _isExpand );
            transform.DOLocalMove( _starInfoExpandPos.localPosition, 0.5f );
        }

        void OnCloseMask()
        {
            GameObject.Destroy( _mask.gameObject.GetComponent<Button>() );
            FadeOutMask();
            // _isExpand and the chest info change only after the 0.5 s move back, so IsExpand
            // stays true during the collapse.
            transform.DOLocalMove( _starInfoInitPos.localPosition, 0.5f ).OnComplete( () =>
            {
                _isExpand = false;
                _chestInfo.SetActive( _isExpand );
            } );
        }

        public bool IsExpand()
        {
            return _isExpand;
        }
    }
}
