/*
 * Logs each call and, when the gesture's picked object is this building, gives its renderer's
 * material a random RGB color.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class ClickBuilding : MonoBehaviour
    {
        public void OnClickBuilding(Gesture gesture)
        {
            Debug.Log("OnClickBuilding");

            //     gestureChecking 受击物体是否为此建筑
            if (gesture.pickedObject == gameObject)
            {
                //按钮随机颜色
                gameObject.GetComponent<Renderer>().material.color =
                    new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));
            }
        }
    }
}
