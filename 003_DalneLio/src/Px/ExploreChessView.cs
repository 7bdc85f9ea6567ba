/*
 * Draws one exploration board cell: a bright or dark brick for revealed or hidden, a dock, and a
 * piece image chosen by the block type in BrickData. Init must run first, because it finds the
 * "Bright", "Dark" and "Chess" children and stores the block index that SetClickEnable and the tap
 * handler use. A tap on the cell's collider is forwarded to ExploreModel.ClickBlock with that
 * index. The EasyTouch tap subscription is added in OnEnable and removed in OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class ExploreChessView : MonoBehaviour
    {
        /// <summary>
        /// The "Chess" child: its Image is the dock, and it parents the generated piece image.
        /// </summary>
        private GameObject _chess;

        private Image _brightBrick;
        private Image _darkBrick;
        private Image _chessDock;

        private Image _chessImage;

        /// <summary>
        /// Block index taken from BrickData; it keys the gear and buff lookups and is sent on
        /// click.
        /// </summary>
        private int _blockIndex;

        /// <summary>
        /// Created only for Key cells.
        /// </summary>
        private GameObject _objShadow;

        [SerializeField]
        private GameObject _keyEffect;
        private GameObject _objKeyEffect;

        void OnEnable()
        {
            EasyTouch.On_SimpleTap += OnCheesTouch;
        }
             
        public void ClearShadow()
        {
            // The key effect is destroyed only alongside the shadow, because Init creates both
            // together for Key cells.
            if (_objShadow != null)
            {
                GameObject.Destroy(_objShadow);
                GameObject.Destroy(_objKeyEffect);
            }
        }

        public Image GetChessImage()
        {
            return _chessImage;
        }

        public void Init(int styleId, BrickData data)
        {
            _brightBrick = transform.FindChild("Bright").gameObject.GetComponent<Image>();
            _darkBrick = transform.FindChild("Dark").gameObject.GetComponent<Image>();
            _chess = transform.FindChild("Chess").gameObject;
            _chessDock = _chess.GetComponent<Image>();
            _chess.SetActive(false);
            // For styleId 2 the path is "Battle/Explore/Scene_2/scenechess_dock".
            _chessDock.sprite = (Resources.Load<Sprite>("Battle/Explore/Scene_"+ styleId + "/scenechess_dock"));
            _chessDock.SetNativeSize();
            _blockIndex = data.index;
            if (data.type == BlockTypes.Gears)
            {
                // Gear cells use the gear's Type name from ExploreModel instead of the block type.
                string spritePath = "Battle/Explore/Scene_" + styleId + "/scenechess_" + SingletonBase<ExploreModel>.Instance.GetGearDataWithIndex(_blockIndex).Type.ToString();
                LoadChessImage(spritePath);
            }
            else if (data.type == BlockTypes.Buff)
            {
                ExploreBuff val = SingletonBase<ExploreModel>.Instance.GetExploreBuffWithIndex(data.index);
                // Buff sprites are picked by the buff type's numeric value, not by the scene
                // style.
                string spritePath = "Battle/Explore/buffs/buff" + (int)val.Type;
                LoadChessImage(spritePath);
            }
            else if (data.type != BlockTypes.Empty)
            {
                // Any other non-empty type uses its enum name in the style folder.
                string spritePath = "Battle/Explore/Scene_" + styleId + "/scenechess_" + data.type.ToString();
                LoadChessImage(spritePath);
            }
            else
            {
                // An empty cell hides the dock; a piece image exists here only if an earlier Init
                // on this cell loaded one.
                _chessDock.enabled = false;

                if (_chessImage != null)
                {
                    _chessImage.enabled = false;
                }
            }

            if (data.type == BlockTypes.Export)
            {
                gameObject.name = "Exit";
            }

            // A Key cell is non-empty, so the branch above has already created _chessImage. The
            // shadow sits on the bright brick 50 units down, and the piece shrinks to 65% of its
            // native size, so 200x200 becomes 130x130.
            if (data.type == BlockTypes.Key)
            {
                gameObject.name = "Key";
                _chessDock.enabled = false;
                _objShadow = GameObject.Instantiate(Resources.Load<GameObject>("Battle/Explore/Shadow"));
                _objKeyEffect = Utils.AddChild(gameObject, _keyEffect);
                _objKeyEffect.transform.localScale = Vector3.one;
                _objKeyEffect.transform.localPosition = Vector3.zero;
                _objShadow.transform.SetParent(_brightBrick.transform);
                _objShadow.transform.localScale = Vector3.one;
                _objShadow.transform.localPosition = new Vector3(0, -50);
                _chessImage.SetNativeSize();
                _chessImage.rectTransform.sizeDelta = _chessImage.rectTransform.sizeDelta * 0.65f;
            }

            // A hidden cell shows the dark brick and keeps its piece inactive until ShowChess.
            SetBrickBright(!data.hide);

            if (!data.hide)
            {
                _chess.SetActive(true);
            }
            // Clicks stay off until a caller enables them.
            SetClickEnable(false);
        }

        void SetBrickBright(bool isBright,bool isTweenBright = false)
        {

            _brightBrick.gameObject.SetActive(isBright);
            if (!isTweenBright)
            {
                _darkBrick.gameObject.SetActive(!isBright);
            }
            else
            {
                // In tween mode the dark brick is faded to 0 when revealing or to 1 when
                // darkening, and is deactivated after 0.5 s when revealed.
                float alpha = (isBright == false) ? 0 : 1;
                _darkBrick.gameObject.SetActive(true);
                _darkBrick.DOFade(alpha, 0.5f).OnComplete(() => {
                    _darkBrick.gameObject.SetActive(!isBright);
                });
            }
        }

        void LoadChessImage(string spritePath)
        {
            // Each call adds a new child, so a second Init on the same cell stacks another image.
            GameObject img = new GameObject("img");
            img.transform.SetParent(_chess.transform);
            img.transform.localPosition = new Vector3(0, 20);
            img.transform.localScale = Vector3.one;

            _chessImage = img.AddComponent<Image>();
            _chessImage.sprite = Resources.Load<Sprite>(spritePath);
            _chessImage.SetNativeSize();

            // Render queue 3001 is applied through SetUGUIRenderQueue and its Reset call.
            SetUGUIRenderQueue component = img.AddComponent<SetUGUIRenderQueue>();
            component.renderQueue = 3001;
            component.Reset();
        }

        public void ShowChess(System.Action onChessShowFinish = null)
        {          
            SetBrickBright(true);
            if (_chess != null)
            {
                _chess.SetActive(true);
                if (_chessImage != null)
                {
                    // Two yoyo loops scale the piece to 1.2 and back, 0.6 s in total.
                    _chessImage.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f).SetEase(Ease.InOutElastic).SetLoops(2, LoopType.Yoyo);
                }
            }
         
            // The callback runs at once, not after the pulse.
            if (onChessShowFinish != null)
            { 
                onChessShowFinish();
            }
        }

        public void SetClickEnable(bool isEnable)
        {
            gameObject.GetComponent<Collider>().enabled = isEnable;
            // A gear cell of type BLOCK keeps its collider off whatever isEnable is.
            if(SingletonBase<ExploreModel>.Instance.GetGearDataWithIndex(_blockIndex) != null)
            {
                if (SingletonBase<ExploreModel>.Instance.GetGearDataWithIndex(_blockIndex).Type == com.zenvovex.px.protocol.protobuf.Gears.BLOCK )
                {
                    gameObject.GetComponent<Collider>().enabled = false;
                }
            }
        }

        public IEnumerator HideChessImg(float delay)
        {
            // This is a coroutine, so nothing happens unless a caller starts it.
            yield return new WaitForSeconds(delay);          
            _chessImage.enabled = false;
        }

        void OnCheesTouch(Gesture gesture)
        {
            // Every cell receives every tap, so only the cell whose object was picked reacts.
            if (gesture.pickedObject == gameObject)
            {
                Singleton<SoundManager> .Instance.Play("Sound/explore/click");
                Debug.Log("OnCheesTouch:" + _blockIndex);
                SingletonBase<ExploreModel>.Instance.ClickBlock(_blockIndex);
            }
        }

        void OnDisable()
        {
            EasyTouch.On_SimpleTap -= OnCheesTouch;
        }


    }


    
}
