// Stand-in for the Unity Performance Reporting plug-in (UnityEngine.CrashLog.CrashReporting): reports
// nothing anywhere; Init returns.
namespace UnityEngine.CrashLog
{
    public static class CrashReporting
    {
        public static void Init(string appID, string appVersion = "", string userDescription = "") { }
    }
}
