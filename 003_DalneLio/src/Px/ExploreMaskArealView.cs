/*
 * Shows a grid of bricks around a chess piece that marks where the piece can move and where
 * something sits. Awake caches each brick's initial position and its Bright, Plaint and Shadow
 * child images, then hides the grid. ShowCross moves the grid onto the piece. The bricks then
 * expand from the centre back to their cached positions while Bright fades in. When the last
 * brick's tween completes, markers drop into place on the flagged bricks. The canMove and plaint
 * arrays are indexed like CrossBricks and must be at least as long.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 可以移动的范围
    /// </summary>
    public class ExploreMaskArealView : MonoBehaviour
    {
        public GameObject[] CrossBricks; //把画布的整个范围包括, 因为SortingOrder会影响到队友的位置显示
        private Image[] _crossBrights;
        private Image[] _crossPlaints;   //需要的时候显示出来, 表示某个位置有东西
        private Image[] _crossShadows;   //这个位置有东西    
        private Vector3[] _crossBricksInitPos;

        private void Awake()
        {
            _crossBrights = new Image[CrossBricks.Length];
            _crossPlaints = new Image[CrossBricks.Length];
            _crossShadows = new Image[CrossBricks.Length];
            _crossBricksInitPos = new Vector3[CrossBricks.Length];
            for (int i = 0; i < CrossBricks.Length; i++)
            {
                // Caches the layout set in the editor. The bricks are later collapsed to zero and
                // tweened back to these positions.
                _crossBricksInitPos[i] = CrossBricks[i].transform.localPosition;
                // Each brick must have children named Bright, Plaint and Shadow, each with an
                // Image component.
                _crossBrights[i] = CrossBricks[i].transform.FindChild("Bright").gameObject.GetComponent<Image>();
                _crossPlaints[i] = CrossBricks[i].transform.FindChild("Plaint").gameObject.GetComponent<Image>();
                _crossShadows[i] = CrossBricks[i].transform.FindChild("Shadow").gameObject.GetComponent<Image>();
            }
            HideCross();
        }

        /// <summary>
        /// 隐藏网格
        /// </summary>
        public void HideCross()
        {
            CollapseCross(true);
        }

        /// <summary>
        /// 显示可以移动的网格
        /// </summary>
        /// <param name="chessObj"></param>
        public void ShowCross(GameObject chessObj, bool[] canMove, bool[] plaint)
        {
            // Takes the piece's parent and local position, so the grid is centred on the piece in
            // the same space.
            transform.SetParent(chessObj.transform.parent);
            transform.localPosition = chessObj.transform.localPosition;
            transform.localScale = Vector3.one;

            ExplandCross(canMove, delegate ()
            {
                for (int i = 0; i < CrossBricks.Length; i++)
                {
                    _crossBrights[i].gameObject.SetActive(canMove[i]);
                    // Raises the marker by 80 units. The tween below drops it 80 units back to the
                    // same y in 0.3 seconds with an elastic ease.
                    _crossPlaints[i].transform.localPosition = new Vector3(_crossPlaints[i].transform.localPosition.x, _crossPlaints[i].transform.localPosition.y + 80f);
                    _crossPlaints[i].gameObject.SetActive(plaint[i]);
                    // Plaint and Shadow appear together, both controlled by the plaint flag.
                    _crossShadows[i].gameObject.SetActive(plaint[i]);
                    _crossPlaints[i].transform.DOLocalMoveY(_crossPlaints[i].transform.localPosition.y - 80f, 0.3f).SetEase(Ease.InOutElastic);
                }
            });
        }

        /// <summary>
        /// 把网格打开
        /// </summary>
        private void ExplandCross(bool[] canMove, System.Action onExplandDone = null)
        {
            // Snaps every brick to the centre and hides it before the expand. Only bricks whose
            // canMove flag is true are shown again.
            CollapseCross(true);

            for (int i = 0; i < CrossBricks.Length; i++)
            {
                CrossBricks[i].transform.DOKill();
                // DOKill(true) completes the marker's drop. Its y is therefore back at rest before
                // ShowCross adds the 80-unit offset again, so repeated calls do not raise it
                // further.
                _crossPlaints[i].transform.DOKill(true);
                _crossBrights[i].DOKill();
                if (canMove[i])
                {
                    CrossBricks[i].SetActive(true);
                }
                // Every brick tweens for the same 0.3 seconds, so the callback on the last brick
                // stands for the whole expand finishing.
                if (onExplandDone != null && i == CrossBricks.Length - 1)
                {
                    CrossBricks[i].transform.DOLocalMove(_crossBricksInitPos[i], 0.3f).OnComplete(delegate ()
                    {
                        onExplandDone();
                    });
                }
                else
                {
                    // Hidden bricks are still tweened back to their positions, so all bricks end
                    // in their cached layout.
                    CrossBricks[i].transform.DOLocalMove(_crossBricksInitPos[i], 0.3f);
                }

                Image img = _crossBrights[i].GetComponent<Image>();
                // Bright starts fully transparent and fades in over the 0.3-second expand.
                img.color = new Color(1, 1, 1, 0);
                img.DOFade(1, 0.3f);
            }
        }

        /// <summary>
        /// 收缩
        /// </summary>
        /// <param name="isHide"></param>
        private void CollapseCross(bool isHide)
        {
            for (int i = 0; i < CrossBricks.Length; i++)
            {
                Transform crossBrick = CrossBricks[i].transform;
                _crossShadows[i].gameObject.SetActive(false);
                _crossPlaints[i].gameObject.SetActive(false);
                // When hiding, bricks snap to the centre. Otherwise they tween there over 0.3
                // seconds and stay visible.
                if (isHide)
                {
                    crossBrick.gameObject.SetActive(false);
                    crossBrick.localPosition = Vector3.zero;
                }
                else
                {
                    crossBrick.DOLocalMove(Vector3.zero, 0.3f);
                }
            }
        }
    }
}
