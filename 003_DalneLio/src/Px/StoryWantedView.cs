/*
 * Shows a chapter's wanted poster, a boss portrait and info text in a popup that scales in and
 * out, and tracks whether the bounty waits for acceptance, is accepted or is finished. RefreshData
 * loads the sprites and status. The wanted button opens the popup, and the back panel or accept
 * button closes it and runs the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Item;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px {
    /// <summary>
    /// 章节通缉令view
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ StoryWantedView ")]
    public class StoryWantedView : MonoBehaviour {

        public Image HeadIcon;
        public Button WantedButton;
        public GameObject BackPanel;
        public GameObject AcceptButton;
        public GameObject WantedIcon;
       public Text  ButtonText;
        public GameObject Content;
        public Image Head;
        public Text Info;
        
        private WantedStatus _showType;
        private UnityAction _callBack;

        public enum WantedStatus
        {
            WatitAccept,
            Accepted,
            Finished
        }
        /// <summary>
        /// Both the back panel and the accept button close the popup, so either one runs the
        /// callback.
        /// </summary>
        public void Awake() {
            WantedButton.onClick.AddListener(Show);
            BackPanel.GetComponent<Button>().onClick.AddListener(Hide);
            AcceptButton.GetComponent<Button>().onClick.AddListener( Hide );
        }

        public void RefreshData( int chapterId, int bossId, string info , WantedStatus showStatus , UnityAction callBack)
        {
            // Sprites are loaded from Resources by paths built from the chapter id and the boss
            // id.
            Head.sprite = Resources.Load<Sprite>("Story/Wanted/wanted_"+ chapterId);
            HeadIcon.sprite = Resources.Load<Sprite>( Const.CharacterHeadSprite + "head_" + bossId);
            Info.text = info;
            SetShowStauts(showStatus);
            _callBack = callBack;
        }

        public void SetShowStauts(WantedStatus showStatus)
        {
            this._showType = showStatus;
            switch (_showType) {
                case WantedStatus.WatitAccept:
                    AcceptButton.SetActive( true );
                    ButtonText.text = TxtConst.StoryWantedBtnText[ 0 ];
                    WantedIcon.SetActive( false );
                    break;
                case WantedStatus.Accepted:
                    AcceptButton.SetActive( true );
                    ButtonText.text = TxtConst.StoryWantedBtnText[ 1];
                    WantedIcon.SetActive( false );
                    break;
                // Finished changes nothing here; Show reveals the stamp icon after the popup has
                // scaled in.
                case WantedStatus.Finished:
                    break;
            }
        }
        public void Show() {
            Content.transform.localScale = Vector3.zero;
            Content.gameObject.SetActive( true );
            BackPanel.SetActive( true );
            Content.transform.DOScale( 1, 0.5f ).OnComplete( () =>
            {
                if( _showType == WantedStatus.Finished )
                {
                    WantedIcon.SetActive( true );
                    // The stamp shrinks from double size to normal over 0.5 s, and the accept
                    // button is hidden.
                    WantedIcon.transform.localScale = Vector3.one * 2;
                    WantedIcon.transform.DOScale( 1, 0.5f );
                    AcceptButton.SetActive( false );
                }
            } );
        }

        public void Hide() {
            Content.transform.localScale = Vector3.one;
            Content.transform.DOScale( 0, 0.5f ).OnComplete( () => {
                Content.gameObject.SetActive( false );
                BackPanel.SetActive( false );

                // The first close of a waiting bounty turns it into Accepted, which changes the
                // button text for the next Show.
                if ( _showType == WantedStatus.WatitAccept )
                {
                    SetShowStauts( WantedStatus.Accepted );
                }
            });
            Debug.Log( "Invoked : " + _callBack );
            // The callback runs right away, without waiting for the 0.5 s scale-out to finish.
            _callBack.SafeInvoke();
        }
    }
}
