/*
 * Rotates a wheel about its local z axis in step with a loading progress value.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 载入界面的出入 轮子的滚动
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ LoadingTrundle ")]
    public class LoadingTrundle : MonoBehaviour
    {
        public float TrundleDistance = 1656;
        public void Trundle(float value)
        {
            Vector3 euler = transform.localEulerAngles;
            // The value is negated so that rising progress turns the wheel clockwise; at 0.5 the
            // default distance gives -828 degrees.
            euler.z = -TrundleDistance * value;
            transform.localEulerAngles = euler;
        }

    }
}
