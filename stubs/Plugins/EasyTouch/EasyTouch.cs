// Stand-in for the EasyTouch plug-in (Hedgehog Team): the static gesture events and Gesture. No touch
// input reaches this stand-in, so the events fire only when something raises them (RaiseSimpleTap: the host's tap).
using UnityEngine;

public class Gesture
{
    public Vector2 position;
    public GameObject pickedObject;
}

public static class EasyTouch
{
    public delegate void GestureHandler(Gesture gesture);

    public static event GestureHandler On_TouchStart;
    public static event GestureHandler On_TouchDown;
    public static event GestureHandler On_TouchUp;
    public static event GestureHandler On_SimpleTap;
    public static event GestureHandler On_LongTapStart;
    public static event GestureHandler On_LongTapEnd;
    public static event GestureHandler On_PinchIn;
    public static event GestureHandler On_PinchOut;

    static bool enabled = true;

    public static void SetEnabled(bool enable)
    {
        enabled = enable;
    }

    /// <summary>Stand-in's own call for a host: a simple tap with that gesture, while EasyTouch is enabled.</summary>
    public static void RaiseSimpleTap(Gesture gesture)
    {
        if (enabled && On_SimpleTap != null) On_SimpleTap(gesture);
    }
}
