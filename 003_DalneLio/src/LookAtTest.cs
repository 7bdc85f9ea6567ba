/*
 * Each frame, turns this object about its vertical axis to the yaw that faces target plus 90
 * degrees, keeping its current x and z angles.
 */
using UnityEngine;

public class LookAtTest : MonoBehaviour
{
	public Transform target;
	
	// Update is called once per frame
	void Update()
	{

		Vector3 targetPos = target.position - transform.position;

		Quaternion targetRotation = Quaternion.LookRotation(targetPos);
		Debug.Log("与摄像机完全垂直的角度是："+(targetRotation.eulerAngles.y));
		Debug.Log("与摄像机完全平行的角度是："+(targetRotation.eulerAngles.y-90));
		// Only y changes, so target at (0,0,1) from here gives yaw 0 and sets y to 90.
		transform.eulerAngles = new Vector3(transform.eulerAngles.x,targetRotation.eulerAngles.y+90,transform.eulerAngles.z);
	}
}
