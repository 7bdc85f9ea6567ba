/*
 * Scene singleton holding the knockout handler, the root transform for characters and fixed layout
 * tables for placing them.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class SpinesLayerManager : Singleton<SpinesLayerManager>
    {
        /// <summary>
        /// CameraTransformStart and CameraTransformEnd reach this handler through the singleton to
        /// call KnockOutStart and KnockOutBack.
        /// </summary>
        public KnockOutHandle knockOutHandle;

        /// <summary>
        /// 角色根节点
        /// </summary>
        public Transform charactorsParent;

        /// <summary>
        /// 副本剧情界面的的角色预制体
        /// </summary>
        [System.NonSerialized] [HideInInspector] public Vector3[] characterExploreDefaultPos =
        {
            new Vector3(-417, -453f, 0),
            new Vector3(-323, -365, 0),
            new Vector3(-652, -474, 0),
            new Vector3(-533, -362, 0),
        };
        /// <summary>
        /// NonSerialized stops saved inspector data from replacing these initial values. Each table
        /// has four slots; the left-side tables use negative x and the other-side table uses
        /// positive x.
        /// </summary>
        [System.NonSerialized] [HideInInspector] public Vector3[] characterDefaultPos = {
            new Vector3(-330, -448, 0),
            new Vector3(-187, -291, 0),
            new Vector3(-651, -446, 0),
            new Vector3(-512, -293, 0),
        };

        [System.NonSerialized] [HideInInspector] public Vector3[] othorCharacterDefaultPos =
        {
            new Vector3(354, -448, 0),
            new Vector3(225, -291, 0),
            new Vector3(636, -446, 0),
            new Vector3(518, -293, 0),
        };

        /// <summary>
        /// 怪物的默认位置
        /// </summary>
        [System.NonSerialized] public Vector3 monsterPos = new Vector3(482, -337, 0);

        /// <summary>
        /// 角色预制体缩放的倍数
        /// </summary>
        public float CharDefaultMultiples = 10;
    }
}
