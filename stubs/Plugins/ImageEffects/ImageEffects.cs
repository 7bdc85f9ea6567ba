// Stand-in for Unity Standard Assets' image effects (UnityStandardAssets.ImageEffects: Blur,
// CreaseShading): camera components that keep their settings; nothing is rendered here.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class Blur : MonoBehaviour
    {
        public int iterations = 3;
        public float blurSpread = 0.6f;
    }

    public class CreaseShading : MonoBehaviour
    {
        public float intensity = 0.5f;
        public int softness = 1;
    }
}
