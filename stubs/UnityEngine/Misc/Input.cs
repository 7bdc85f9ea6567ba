// Stand-in for the Unity engine: Input. It reports no input unless the host sets it through the public setters below.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Input is answered from public collections and setters that the host fills each frame. Key,
    /// mouse-button and axis queries only look into those collections, and mouse buttons map to
    /// KeyCode.Mouse0 plus the button number.
    /// </summary>
    public struct Touch
    {
        public Vector2 position { get; set; }
        public float deltaTime { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109, N = 110, O = 111, P = 112,
        Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122, Delete = 127,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308, Menu = 319,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Mouse3 = 326, Mouse4 = 327, Mouse5 = 328, Mouse6 = 329
    }

    public class Input
    {
        // ---- host side: what the "player" does this frame ----
        /// <summary>Host setting: keys held down.</summary>
        public static readonly HashSet<KeyCode> HeldKeys = new HashSet<KeyCode>();
        /// <summary>Host setting: keys pressed this frame (cleared by the host).</summary>
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        /// <summary>Host setting: keys released this frame (cleared by the host).</summary>
        public static readonly HashSet<KeyCode> KeysUp = new HashSet<KeyCode>();
        /// <summary>Host setting: named axes ("Horizontal", "Mouse X", ...).</summary>
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        /// <summary>Host setting: current touches.</summary>
        public static readonly List<Touch> Touches = new List<Touch>();
        /// <summary>Host call: forget all input.</summary>
        public static void ResetAll() { HeldKeys.Clear(); KeysDown.Clear(); KeysUp.Clear(); Axes.Clear(); Touches.Clear(); mousePosition = Vector3.zero; }

        public static Vector3 mousePosition { get; set; }
        public static Vector2 mouseScrollDelta { get; set; }
        public static bool anyKey => HeldKeys.Count > 0;
        public static bool anyKeyDown => KeysDown.Count > 0;
        public static bool mousePresent => false;
        public static bool touchSupported => true;
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool simulateMouseWithTouches { get; set; } = true;
        public static int touchCount => Touches.Count;
        public static Touch[] touches => Touches.ToArray();
        public static Touch GetTouch(int index) => Touches[index];
        public static string inputString { get; set; } = "";
        public static Vector3 acceleration { get; set; }
        public static string compositionString => "";
        public static Vector2 compositionCursorPos { get; set; }

        public static bool GetKey(KeyCode key) => HeldKeys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => KeysDown.Contains(key);
        public static bool GetKeyUp(KeyCode key) => KeysUp.Contains(key);
        /// <summary>
        /// Names are parsed as KeyCode member names, ignoring case, and an unknown name gives
        /// false, unlike Unity, which takes names such as "left shift" and throws on an unknown
        /// name.
        /// </summary>
        public static bool GetKey(string name) => System.Enum.TryParse(name, true, out KeyCode k) && GetKey(k);
        public static bool GetKeyDown(string name) => System.Enum.TryParse(name, true, out KeyCode k) && GetKeyDown(k);
        public static bool GetKeyUp(string name) => System.Enum.TryParse(name, true, out KeyCode k) && GetKeyUp(k);
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
        public static float GetAxis(string axisName) => Axes.TryGetValue(axisName, out var v) ? v : 0f;
        /// <summary>
        /// This returns the same stored value as GetAxis, unlike Unity, where the raw value has no
        /// smoothing.
        /// </summary>
        public static float GetAxisRaw(string axisName) => GetAxis(axisName);
        /// <summary>
        /// Buttons are always reported as not pressed, unlike Unity, which reads the buttons set up
        /// in the input manager.
        /// </summary>
        public static bool GetButton(string buttonName) => false;
        public static bool GetButtonDown(string buttonName) => false;
        public static bool GetButtonUp(string buttonName) => false;
        public static void ResetInputAxes() => Axes.Clear();
    }
}
