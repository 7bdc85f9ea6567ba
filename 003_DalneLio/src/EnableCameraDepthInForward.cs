/*
 * Sets the attached camera's depth texture mode to Depth at start, but only when no mode is set
 * yet.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class EnableCameraDepthInForward : MonoBehaviour
{
    void Start () {
		Set ();
	}
	
	void Set () {
		if (GetComponent<Camera>().depthTextureMode == DepthTextureMode.None) {
			GetComponent<Camera>().depthTextureMode = DepthTextureMode.Depth;
        }
	}
}
