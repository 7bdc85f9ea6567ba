/*
 * OnGUI draws a 300 by 100 button at (5,5). Each click creates a Java plugin object and calls its
 * static sendNotification with fixed test text and the number 5.
 */
using UnityEngine;

public class TestGUI : MonoBehaviour {
	void OnGUI ()
	{
		if(GUI.Button(new Rect(5,5,300,100),"Send Notification in 5 seconds"))
		{
			AndroidJavaObject NotificationsPlugin = new AndroidJavaObject("com.zeljkosassets.notifications.Notifier");
			NotificationsPlugin.CallStatic("sendNotification", "Test Name","Test Title","Test Label",5);
		}
	}
}
