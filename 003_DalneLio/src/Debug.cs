using UnityEngine;

/// <summary>
/// The game's own log front: it stands in the global namespace so every script's Debug.* reaches
/// it before UnityEngine.Debug; plain logs are written only with EnableDebugMode on.
/// </summary>
public static class Debug
{
    public static bool EnableDebugMode = true;

    public static void Log(object message = null)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.Log(message);
    }

    public static void LogWarning(object message)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    /// <summary>Logs of the model layer (requests sent, responses read).</summary>
    public static void ModelLog(object message)
    {
        if (EnableDebugMode)
            UnityEngine.Debug.Log("[Model] " + message);
    }

    public static void ModelLogError(object message)
    {
        UnityEngine.Debug.LogError("[Model] " + message);
    }
}
