using UnityEngine;

/// <summary>
/// The game's own log front: it stands in the global namespace so every script's Debug.* reaches
/// it before UnityEngine.Debug; plain logs are written only with EnableDebugMode on.
/// </summary>
public static class Debug
{
    public static bool EnableDebugMode = true;

    public static void Log(params object[] messages)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.Log(Join(messages));
    }

    public static void LogWarning(params object[] messages)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.LogWarning(Join(messages));
    }

    public static void LogError(params object[] messages)
    {
        UnityEngine.Debug.LogError(Join(messages));
    }

    /// <summary>Logs of the model layer (requests sent, responses read).</summary>
    public static void ModelLog(params object[] messages)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.Log("[Model] " + Join(messages));
    }

    public static void ModelLogError(params object[] messages)
    {
        UnityEngine.Debug.LogError("[Model] " + Join(messages));
    }

    /// <summary>The parts of one log line, separated by spaces.</summary>
    private static string Join(object[] messages)
    {
        return messages == null ? "Null" : string.Join(" ", System.Array.ConvertAll(messages, m => m == null ? "Null" : m.ToString()));
    }
}
