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

        public static void Log(params object[] messages)
        {
            global::Debug.Log(messages);
        }

        public static void LogWarning(params object[] messages)
        {
            global::Debug.LogWarning(messages);
        }

        public static void LogError(params object[] messages)
        {
            global::Debug.LogError(messages);
        }

        public static void ModelLog(params object[] messages)
        {
            global::Debug.ModelLog(messages);
        }

        public static void ModelLogError(params object[] messages)
        {
            global::Debug.ModelLogError(messages);
        }
    }
}
