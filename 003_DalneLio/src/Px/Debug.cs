namespace DalneLio.Px
{
    /// <summary>
    /// The game's log front as seen from DalneLio.Px: a file there that imports UnityEngine inside
    /// its namespace block would otherwise reach UnityEngine.Debug first. Forwards to the global Debug.
    /// </summary>
    public static class Debug
    {
        public static bool EnableDebugMode
        {
            get { return global::Debug.EnableDebugMode; }
            set { global::Debug.EnableDebugMode = value; }
        }

        public static void Log(object message = null)
        {
            global::Debug.Log(message);
        }

        public static void LogWarning(object message)
        {
            global::Debug.LogWarning(message);
        }

        public static void LogError(object message)
        {
            global::Debug.LogError(message);
        }

        public static void ModelLog(object message)
        {
            global::Debug.ModelLog(message);
        }

        public static void ModelLogError(object message)
        {
            global::Debug.ModelLogError(message);
        }
    }
}
