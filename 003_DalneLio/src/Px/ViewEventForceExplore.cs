/*
 * Turns a waypoint list for the explore map into a chain of forced clicks. The constructor parses
 * the target string into grid coordinates. Run then inserts events into GameEventCenter at rising
 * indices: one forced click per waypoint, a mark-wait event between consecutive clicks, and an
 * info event after any click whose object path contains Key. Run then ends its own event at once.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceExplore ")]
    public class ViewEventForceExplore : ViewEventSystem.ViewEvent
    {
        const string GoNameKey = "Key";
        const string GoNameExit = "Exit";
        private Vector2[] _wayPoints;
        private string _info;
        private Vector2 _infoOffset;

        public ViewEventForceExplore(string target, string info, Vector2 infoOffset)
        {
            _wayPoints = InitWayPoints(target);
            _info = info;
            _infoOffset = infoOffset;
        }

        /// <summary>
        /// Vectro2ToGOName indexes this table by waypoint position, so a route can have at most ten
        /// waypoints. Each entry is appended unchanged after the block's own path.
        /// </summary>
        static readonly string[] ExtraTargets = new string[]
        {
            ",Cross/Up",
            ",Cross/Right,Row_2/Brick_1/Chess/img",
            ",Cross/Right,Row_2/Brick_2/Chess/img",
            ",Cross/Right",
            ",Cross/Down,Row_3/Brick_3/Chess/img",
            ",Cross/Right,Row_3/Brick_4/Chess/img",
            ",Cross/Right,Row_3/Brick_5/Chess/img",
            ",Cross/Right,Row_3/Brick_6/Chess/img",
            ",Cross/Up",
            ",Cross/Up",
        };

        Vector2[] InitWayPoints(string txtWayPoints)
        {
            // Brackets and commas all act as separators: "[1,2][3,4]" splits into 1, 2, 3, 4 and
            // gives (1,2) and (3,4). An odd token count drops the last token.
            var pointArrayTxt = txtWayPoints.Split(new char[] { ',', '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
            var wayPoints = new Vector2[pointArrayTxt.Length / 2];
            for (int i = 0; i < wayPoints.Length; i++)
            {
                wayPoints[i] = new Vector2(pointArrayTxt[i * 2].ToInt(-1), pointArrayTxt[i * 2 + 1].ToInt(-1));
            }
            return wayPoints;
        }

        public override void Run()
        {
            UIEventCoverMask.Instance.SetTransparent(true);

            // Example with two waypoints where the second is a key block: click 0 goes to index 0,
            // the wait to 1, click 1 to 2 and the info event to 3.
            int insertIndex = 0;
            for (int i = 0; i < _wayPoints.Length; i++)
            {
                var goName = Vectro2ToGOName(i, _wayPoints[i]);
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(gameObjectName: goName,infoText: string.Empty,infoOffset: Vector3.zero), insertIndex);
                insertIndex++;
                if (i < _wayPoints.Length - 1)
                {
                    Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceExploreWaitMark(), insertIndex);
                    insertIndex++;
                }
                //插入对话
                if (goName.Contains(GoNameKey))
                {
                    Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventInfo(GoNameExit, _info, _infoOffset), insertIndex);
                    insertIndex++;
                }
            }
            Done();
        }

        string Vectro2ToGOName(int id, Vector2 wayPoint)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Row_");
            sb.Append(wayPoint.y);
            sb.Append('/');

            // Blocks are stored row by row, seven per row. Waypoint (3,2) reads Map[17], and if it
            // is an ordinary brick it yields "Row_2/Brick_3" before the extra suffix and
            // ",Cursor".
            var blockIndex = (int)(wayPoint.y * 7 + wayPoint.x);
            var type = SingletonBase<ExploreModel>.Instance.Map[blockIndex].type;
            if (type == BlockTypes.Key)
            {
                sb.Append(GoNameKey);
            }
            else if (type == BlockTypes.Export)
            {
                sb.Append(GoNameExit);
            }
            else
            {
                sb.Append("Brick_");
                sb.Append(wayPoint.x);
            }

            sb.Append(ExtraTargets[id]);
            sb.Append(",Cursor");
            return sb.ToString();
        }

        void Done()
        {
            Next();
            Clear();
        }
    }
}
