/*
 * Picks one of three preset boss anchor points and returns that anchor's local position.
 * GetBossPosition chooses by the height of a character's mesh bounds, and GetBossPositionFromScale
 * chooses by a scale factor. The two run in opposite directions: a taller mesh moves toward
 * BossPosThree, and so does a smaller scale.
 */
using UnityEngine;

using DalneLio;
using Spine.Unity;

namespace DalneLio.Px
{
    //整个X轴的单位值只有7格。双方占位宽为1到1.5不等。
    //所以六格空间是固定的站位
    //Character都是站在一个地方不需要移动 站固定的位置
    //BOSSX轴左右各站位0.75的距离
    //在如果是一个Character可以放在中隔间放在四个 BOSS是大家的中心BOSS大小可以动态修改
    //中间这个地方让几个角色摆所以要做到动态修改Boss站位 让他们在不是只有一个角色时在保持中心点不变的情况下一个角色放一个角色
    //放在中心隔间子侧翼格子的中心偏移点，想法是先获取角色占位大小 定义BOSS可以摆的位置 左侧翼格子的中心
    [AddComponentMenu("DalneLio/Px/ BiShaPosition ")]
    public class BiShaPosition :MonoBehaviour
    {

        //放Character的位置
        [Header("Boss站的角色站位相关")]
        public Transform CharacterPos;

        //假如BOSS摆三个的话BOSS的站位
        
        public Transform BossPosOne;//如果摆一个或者是这个BOSS 
        public Transform BossPosTwo; //如果摆两个的话 bOSS的站位
        public Transform BossPosThree;//如果摆三个的话 bOSS的站位
        //远程对方站位
        public Transform longAttackPosition;

        public Transform[] ourBossKOposition;//我方小怪死亡后站位
        public Transform[] otherBossKOposition;//对方小怪死亡后站位


        /// <summary>
        /// Mesh-height thresholds. A height below oneLimit gives BossPosOne, a height from oneLimit
        /// up to but not including twoLimit gives BossPosTwo, and twoLimit or more gives
        /// BossPosThree. For example, a bounds height of 5 falls in the middle band.
        /// </summary>
        private float oneLimit = 3.75f;
        private float twoLimit = 7.2f;
      
        void Start()
        {

            
        }
        void Update()
        {
            
        }

        //获取boss位置
        public Vector3 GetBossPosition(GameObject character)
        {
            var imageSize = character.GetComponent<MeshFilter>().mesh.bounds.size.y;
            if (imageSize < oneLimit)
            {
                return BossPosOne.localPosition;
            }
            if (imageSize >= oneLimit && imageSize < twoLimit)
            {
                return BossPosTwo.localPosition;
            }
            if (imageSize >= twoLimit)
            {
                return BossPosThree.localPosition;
            }
            return Vector3.zero;
        }

        //获取boss位置
        public Vector3 GetBossPositionFromScale(float scale)
        {
            // Example: scale 0.5 gives BossPosThree. Scale exactly 1 passes the inclusive test
            // below first and gives BossPosTwo, so only values above 1 reach BossPosOne.
            if (scale < 0.7)
            {
                return BossPosThree.localPosition;
            }
            if (scale >= 0.7 && scale <= 1)
            {
                return BossPosTwo.localPosition;
            }
            if (scale >=1)
            {
                return BossPosOne.localPosition;
            }
            return Vector3.zero;
        }
    }

}
