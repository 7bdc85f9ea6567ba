/*
 * Drives a horizontally scrolling ground strip. Init loads one ground sprite for every tile and
 * randomizes the decorations on each tile. Run tweens this object's local x and, in the tween's
 * setter, moves the tile that has scrolled out of view to the other end of the strip. Because of
 * this the strip can scroll without end using a fixed set of images. Start sets the left and right
 * tile indices. Run and the setter share those indices and the changeMark distance counter. Stop
 * kills the tween, and Run calls Stop before it starts a new one.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 探索背景视图组件
    /// </summary>
    public class ExploreDetailGroundView : MonoBehaviour
    {
        /// <summary>
        /// 跑动方向
        /// </summary>
        public enum RunDirection
        {
            /// <summary>
            /// With Font, Run negates the distance, so the strip moves toward negative x and the
            /// current left tile is recycled to the right end.
            /// </summary>
            Font,
            Back
        }

        /// <summary>
        /// 背景图
        /// </summary>
        [SerializeField]
        private Image[] GroundGraphics;
        /// <summary>
        /// 背景植被上层
        /// </summary>
        [SerializeField]
        private Image[] GroundItemsTop;
        /// <summary>
        /// 背景植被下层
        /// </summary>
        [SerializeField]
        private Image[] GroundItemsBottom;

        /// <summary>
        /// 当前左边的图
        /// </summary>
        private int _currentLeftImageIndex;
        /// <summary>
        /// 当前右边的图
        /// </summary>
        private int _currentRightImageIndex;
        /// <summary>
        /// 移动Tween
        /// </summary>
        private Tween _moveTween;
        /// <summary>
        /// 换图
        /// </summary>
        private float changeMark;

        /// <summary>
        /// Each ground tile owns two top decorations and one bottom decoration. ReFreshGroundItem
        /// uses these counts to find a tile's slice of GroundItemsTop and GroundItemsBottom.
        /// </summary>
        private const int ItemTopCount = 2;
        private const int ItemBottomCount = 1;

        /// <summary>
        /// Kept so that refreshes made later from the Run setter load decorations from the same
        /// scene folder that Init used.
        /// </summary>
        private int _styleId;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="id"></param>
        public void Init(int id)
        {
            _styleId = id;

            for (int i = 0; i < GroundGraphics.Length; i++)
            {
                // Every tile gets the same ground sprite. Only the decorations differ between
                // tiles.
                GroundGraphics[i].sprite = Resources.Load<Sprite>("Battle/Ground/Scene_" + id + "/explore_scene_ground");

                // Here i is a tile index, so this call randomizes only the decorations that belong
                // to tile i.
                ReFreshGroundItem(i);
            }
        }

        void ReFreshGroundItem(int id)
        {
            for (int i = 0; i < GroundItemsTop.Length; i++)
            {
                // Selects the top items owned by tile id. For example, tile 1 owns top indices 2
                // and 3, since 1*2=2 and 2+2=4 is excluded.
                if (i >= id * ItemTopCount && i < id * ItemTopCount + ItemTopCount)
                {
                    // The integer Random.Range excludes its maximum, so the decoration number is 1
                    // to 10.
                    GroundItemsTop[i].sprite = Resources.Load<Sprite>("Battle/Ground/Scene_" + _styleId + "/explore_scene_item_" + Random.Range(1, 11));
                    GroundItemsTop[i].SetNativeSize();
                    // The offset of -75 to 74 is added to the current x and not to a stored base.
                    // Repeated refreshes of the same tile therefore add up.
                    GroundItemsTop[i].transform.localPosition = new Vector3(GroundItemsTop[i].transform.localPosition.x + Random.Range(-75, 75), GroundItemsTop[i].transform.localPosition.y);
                }
            }
            for (int i = 0; i < GroundItemsBottom.Length; i++)
            {
                // Each tile owns exactly one bottom item, so tile 1 owns bottom index 1.
                if (i >= id * ItemBottomCount && i < id * ItemBottomCount + ItemBottomCount)
                {
                    GroundItemsBottom[i].sprite = Resources.Load<Sprite>("Battle/Ground/Scene_" + _styleId + "/explore_scene_item_" + Random.Range(1, 11));
                    GroundItemsBottom[i].SetNativeSize();
                    // The bottom offset is wider, -200 to 199. Like the top offset, it is added to
                    // the current x.
                    GroundItemsBottom[i].transform.localPosition = new Vector3(GroundItemsBottom[i].transform.localPosition.x + Random.Range(-200, 200), GroundItemsBottom[i].transform.localPosition.y);
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Start()
        {
            // Assumes the tiles are ordered left to right in GroundGraphics, so index 0 is
            // leftmost and the last index is rightmost.
            _currentLeftImageIndex = 0;
            _currentRightImageIndex = GroundGraphics.Length - 1;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Run also relies on this to discard any tween that is still running before it starts
            // a new one.
            if (_moveTween != null && _moveTween.IsActive())
            {
                _moveTween.Kill();
                _moveTween = null;
            }
        }

        /// <summary>
        /// 跑动
        /// </summary>
        /// <param name="dir">方向</param>
        public void Run(RunDirection dir, int dis, float duration, TweenCallback callback)
        {
            if (dir == RunDirection.Font)
            {
                dis = -dis;
            }

            // The target is relative to where the strip is now. Calling Run twice with distance
            // 500 moves it 1000 in total.
            float endPos = this.transform.localPosition.x + dis;

            Stop();

            // The getter and setter act on this object's x directly, so the tween always starts
            // from the current position.
            _moveTween = DOTween.To(delegate()
                    {
                        return gameObject.transform.localPosition.x;
                    }, delegate(float x)
                    {
                        // Adds this frame's movement (new x minus old x) to the distance travelled
                        // since the last recycle. The value is negative when running Font.
                        changeMark = changeMark + x - gameObject.transform.localPosition.x;
                        // Recycles once the travelled distance passes one tile width. With
                        // 1000-wide tiles, that happens after more than 1000 units in either
                        // direction.
                        if (Mathf.Abs(changeMark) > GroundGraphics[0].rectTransform.sizeDelta.x)
                        {
                            // The remainder past the tile width is dropped, and at most one tile
                            // is recycled per setter call.
                            changeMark = 0;
                            if (dir == RunDirection.Font)
                            {
                                // Jumps the left tile forward by the whole strip length. For
                                // example, with 3 tiles of width 1000, a left tile at x=0 moves to
                                // 3000, just past the rightmost tile.
                                float posXLeft = GroundGraphics[_currentLeftImageIndex].transform.localPosition.x + GroundGraphics.Length * GroundGraphics[_currentLeftImageIndex].rectTransform.sizeDelta.x;
                                GroundGraphics[_currentLeftImageIndex].transform.localPosition = new Vector3(posXLeft, GroundGraphics[_currentLeftImageIndex].transform.localPosition.y);
                                ReFreshGroundItem(_currentLeftImageIndex);
                            }
                            else
                            {
                                // The mirror case. The right tile moves back by the strip length,
                                // so with 3 tiles of width 1000, x=2000 becomes -1000.
                                float posXRight = GroundGraphics[_currentRightImageIndex].transform.localPosition.x - GroundGraphics.Length * GroundGraphics[_currentRightImageIndex].rectTransform.sizeDelta.x;
                                GroundGraphics[_currentRightImageIndex].transform.localPosition = new Vector3(posXRight, GroundGraphics[_currentRightImageIndex].transform.localPosition.y);
                                ReFreshGroundItem(_currentRightImageIndex);
                            }

                            // Both indices step up when running forward and down when running
                            // backward, so the left/right tracking follows the tile order.
                            int step = dir == RunDirection.Font ? 1 : -1;
                            _currentLeftImageIndex += step;
                            _currentRightImageIndex += step;

                            // Wraps both indices around the tile array. For example, with 3 tiles
                            // and running Font, left 2 becomes 3, which wraps to 0.
                            if (_currentLeftImageIndex >= GroundGraphics.Length)
                            {
                                _currentLeftImageIndex = 0;
                            }
                            if (_currentLeftImageIndex < 0)
                            {
                                _currentLeftImageIndex = GroundGraphics.Length - 1;
                            }
                            if (_currentRightImageIndex >= GroundGraphics.Length)
                            {
                                _currentRightImageIndex = 0;
                            }
                            if (_currentRightImageIndex < 0)
                            {
                                _currentRightImageIndex = GroundGraphics.Length - 1;
                            }
                        }
                        // The new x is applied after any recycle, so the repositioned tile is
                        // already in place on the frame the strip moves.
                        gameObject.transform.localPosition = new Vector3(x, gameObject.transform.localPosition.y);
                    }, endPos, duration)
                    .OnComplete(
                        delegate()
                        {
                            // The callback is optional. A null callback simply means nothing runs
                            // when the tween completes.
                            if (callback != null)
                            {
                                callback();
                            }
                        });
        }
    }
}
