/*
 * Makes its UI element transparent to pointer raycasts by rejecting every hit location.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class IgnoreCanvasRaycast
        : MonoBehaviour
        , ICanvasRaycastFilter
    {
        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return false;
        }
    }

}
