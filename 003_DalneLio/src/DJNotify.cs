using UnityEngine;

namespace DalneLio
{
    /// <summary>
    /// Local daily notifications (stamina, events) through the game's Android side, as DJPay does
    /// for payment; other platforms keep no notifications.
    /// </summary>
    public static class DJNotify
    {
        private static string Notify_CLASS = "com.dalnelio.notify.DJNotify";

        /// <summary>Shows title/content every day at hourOfDay:minute (device time).</summary>
        public static void RegisterDailyNotify(string title, string ticker, string content, int hourOfDay, int minute)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                Debug.Log("DJNotify: daily notify " + title + " at " + hourOfDay + ":" + minute + " needs the Android side");
                return;
            }
            AndroidJavaClass unityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            new AndroidJavaClass(Notify_CLASS).CallStatic("RegisterDailyNotify", activity, title, ticker, content, hourOfDay, minute);
        }
    }
}
