// Host part: what the user does, in order: wait for a scene root to show (--scene), then, once the screen has settled
// (the log quiet for a moment, or at most 15 s), tap the screen (mouse up), type into the shown InputField, press a
// Button held by a shown view, window or item (FIELD, or FIELD#N for the N-th item; else a Toggle held there, flipped, or
// the Button on a shown object of that name), turn on a Toggle a shown view holds (--toggle FIELD#N, an array's N-th),
// tap an object through EasyTouch, hold a LongPress down for some seconds (--hold FIELD#N SECONDS),
// print the shown texts; or wait some seconds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public class Player
    {
        public const double QuietSeconds = 1.0, MaxSettleSeconds = 15.0;
        readonly Queue<(string kind, string arg)> m_Actions = new Queue<(string, string)>();
        double m_WaitingSince = -1, m_WaitUntil = -1;
        int m_ScenesSeen;
        Selectable m_Held;

        public void Add(string kind, string arg) => m_Actions.Enqueue((kind, arg));
        public bool Done => m_Actions.Count == 0;

        /// <summary>Called before each frame with the host's clock; performs the next action when it can.</summary>
        public void BeforeFrame(double now)
        {
            Input.KeysUp.Remove(KeyCode.Mouse0);
            if (m_Actions.Count == 0) return;
            var (kind, arg) = m_Actions.Peek();
            if (m_WaitingSince < 0) m_WaitingSince = now;
            if (kind == "wait")
            {
                // Counted on the frame loop's unscaled clock, so a slow machine waits as many frames as a fast one.
                if (m_WaitUntil < 0) m_WaitUntil = Time.unscaledTime + double.Parse(arg, System.Globalization.CultureInfo.InvariantCulture);
                if (Time.unscaledTime >= m_WaitUntil) Next();
                return;
            }
            if (kind == "scene")
            {
                for (; m_ScenesSeen < SceneRootMarker.Shown.Count; m_ScenesSeen++)
                    if (SceneRootMarker.Shown[m_ScenesSeen].IndexOf(arg, StringComparison.OrdinalIgnoreCase) >= 0) { m_ScenesSeen++; Next(); return; }
                return;
            }
            if (kind == "hold" && m_Held != null)
            {
                // The hold ends after its seconds on the unscaled clock: the pointer goes up, and (released on the same
                // object) the click follows, as Unity's input module sends them.
                if (Time.unscaledTime < m_WaitUntil) return;
                HostLog.Write("[host] release " + arg);
                try { ((IPointerUpHandler)m_Held).OnPointerUp(new PointerEventData(null)); ((IPointerClickHandler)m_Held).OnPointerClick(new PointerEventData(null)); }
                catch (Exception e) { UnityEngine.Debug.LogException(e); }
                m_Held = null;
                Next();
                return;
            }
            bool settled = HostLog.QuietFor >= QuietSeconds || now - m_WaitingSince >= MaxSettleSeconds;
            if (!settled) return;
            switch (kind)
            {
                case "tap":
                    HostLog.Write("[host] tap");
                    Input.KeysUp.Add(KeyCode.Mouse0);
                    Next();
                    break;
                case "name":
                    var field = Fields<InputField>().Select(x => x.value).FirstOrDefault(f => f.gameObject.activeInHierarchy);
                    if (field == null) return;
                    HostLog.Write("[host] type \"" + arg + "\" into " + field.name);
                    try { field.text = arg; }
                    catch (Exception e) { UnityEngine.Debug.LogException(e); }
                    Next();
                    break;
                case "press":
                    // FIELD: the newest shown owner holding it (or a held Button on an object of that name, e.g. a Home menu button);
                    // FIELD#N: the N-th owner holding it, in hierarchy order.
                    int hash = arg.LastIndexOf('#');
                    string wanted = hash >= 0 ? arg.Substring(0, hash) : arg;
                    var hits = Fields<Button>().Where(x => (Matches(x.name, wanted) || x.value.name == wanted) && x.value.gameObject.activeInHierarchy).ToList();
                    // A Toggle held in that field: a click flips it, as a Toggle does.
                    var toggles = hits.Count > 0 ? null : Toggles(wanted).ToList();
                    var toggle = toggles == null ? default : hash >= 0 ? toggles.ElementAtOrDefault(int.Parse(arg.Substring(hash + 1))) : toggles.LastOrDefault();
                    if (toggle.value != null)
                    {
                        bool was = toggle.value.isOn;
                        try { toggle.value.isOn = !was; }
                        catch (Exception e) { UnityEngine.Debug.LogException(e); }
                        HostLog.Write("[host] press " + arg + " (Toggle of " + toggle.owner.GetType().Name + " on " + toggle.owner.name + ", on: " + was + " -> " + toggle.value.isOn + ")");
                        Next();
                        break;
                    }
                    // A Button no field holds (the code takes it with GetComponent): the one on the shown object of that name.
                    if (hits.Count == 0)
                        hits = Shown().SelectMany(r => r.GetComponentsInChildren<Button>()).Where(b => b.name == wanted && b.gameObject.activeInHierarchy)
                            .Select(b => (b.name, b, (MonoBehaviour)b)).ToList();
                    // A LongPress held in that field (e.g. an ItemIcon's): a click runs its onClick with its object.
                    if (hits.Count == 0)
                    {
                        var lp = LongPressOf(arg);
                        if (lp.value == null) return;
                        HostLog.Write("[host] press " + arg + " (LongPress of " + lp.owner.GetType().Name + " on " + lp.owner.name + ")");
                        var onClick = lp.value.GetType().GetField("onClick").GetValue(lp.value);
                        try { onClick.GetType().GetMethod("Invoke").Invoke(onClick, new object[] { lp.value.gameObject }); }
                        catch (Exception e) { UnityEngine.Debug.LogException(e.InnerException ?? e); }
                        Next();
                        break;
                    }
                    var hit = hash >= 0 ? hits.ElementAtOrDefault(int.Parse(arg.Substring(hash + 1)))
                        : hits.OrderByDescending(x => x.owner.GetHashCode()).FirstOrDefault();
                    if (hit.value == null) return;
                    HostLog.Write("[host] press " + arg + " (" + hit.owner.GetType().Name + " on " + hit.owner.name + ")");
                    try { hit.value.onClick.Invoke(); }
                    catch (Exception e) { UnityEngine.Debug.LogException(e); }
                    Next();
                    break;
                case "hold":
                    // FIELD[#N] SECONDS: the pointer goes down on the LongPress held there and stays down (frames run).
                    var held = LongPressOf(arg.Split(' ')[0]);
                    if (held.value == null) return;
                    HostLog.Write("[host] hold " + arg + " (LongPress of " + held.owner.GetType().Name + " on " + held.owner.name + ")");
                    m_Held = held.value;
                    m_WaitUntil = Time.unscaledTime + double.Parse(arg.Split(' ')[1], System.Globalization.CultureInfo.InvariantCulture);
                    try { ((IPointerDownHandler)m_Held).OnPointerDown(new PointerEventData(null)); }
                    catch (Exception e) { UnityEngine.Debug.LogException(e); }
                    break;
                case "toggle":
                    // FIELD#N: the N-th Toggle the shown views hold in FIELD (a Toggle, or an array's elements in order), turned on.
                    int th = arg.LastIndexOf('#');
                    var turned = Toggles(th >= 0 ? arg.Substring(0, th) : arg).ElementAtOrDefault(th >= 0 ? int.Parse(arg.Substring(th + 1)) : 0).value;
                    if (turned == null) return;
                    HostLog.Write("[host] toggle " + arg + " (" + turned.name + ")");
                    try { turned.isOn = true; }
                    catch (Exception e) { UnityEngine.Debug.LogException(e); }
                    Next();
                    break;
                case "tap-object":
                    var picked = Shown().SelectMany(r => r.GetComponentsInChildren<Transform>()).FirstOrDefault(t => t.name == arg);
                    if (picked == null) return;
                    HostLog.Write("[host] tap object " + PathOf(picked));
                    try
                    {
                        EasyTouch.RaiseSimpleTap(new Gesture { pickedObject = picked.gameObject, position = picked.position });
                        // An object with a collider also gets the mouse up that Unity sends it (e.g. a story act button),
                        // a UI button its click.
                        if (picked.GetComponent<Collider2D>() || picked.GetComponent<Collider>()) picked.gameObject.SendMessage("OnMouseUp", SendMessageOptions.DontRequireReceiver);
                        picked.GetComponent<Button>()?.onClick.Invoke();
                    }
                    catch (Exception e) { UnityEngine.Debug.LogException(e); }
                    Next();
                    break;
                case "texts":
                    foreach (var text in Shown().SelectMany(r => r.GetComponentsInChildren<Text>()))
                        if (!string.IsNullOrEmpty(text.text)) HostLog.Write("[host] text " + PathOf(text.transform) + ": " + text.text);
                    Next();
                    break;
            }
        }

        /// <summary>The LongPress a shown view, window or item holds in FIELD (the newest), or FIELD#N (the N-th).</summary>
        static (string name, Selectable value, MonoBehaviour owner) LongPressOf(string arg)
        {
            int hash = arg.LastIndexOf('#');
            string wanted = hash >= 0 ? arg.Substring(0, hash) : arg;
            var presses = Fields<Selectable>().Where(x => Matches(x.name, wanted) && x.value.GetType().Name == "LongPress" && x.value.gameObject.activeInHierarchy).ToList();
            return hash >= 0 ? presses.ElementAtOrDefault(int.Parse(arg.Substring(hash + 1))) : presses.LastOrDefault();
        }

        void Next() { m_Actions.Dequeue(); m_WaitingSince = -1; m_WaitUntil = -1; }

        static bool Matches(string field, string wanted) =>
            string.Equals(field.TrimStart('_'), wanted.TrimStart('_'), StringComparison.OrdinalIgnoreCase);

        /// <summary>The active root objects, in the order they were made.</summary>
        static IEnumerable<Transform> Shown() =>
            UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null);

        static string PathOf(Transform t) => t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;

        /// <summary>The active Toggles the live game behaviours hold in a field of that name (a Toggle, a GameObject carrying one,
        /// or an array's elements in order), in hierarchy order, with their holder.</summary>
        static IEnumerable<(Toggle value, MonoBehaviour owner)> Toggles(string wanted)
        {
            foreach (var root in Shown())
                foreach (var mb in root.GetComponentsInChildren<MonoBehaviour>())
                    for (var t = mb.GetType(); t != null && t.Assembly == Placeholders.Game; t = t.BaseType)
                        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (Matches(f.Name, wanted))
                                foreach (var one in f.GetValue(mb) is Toggle[] all ? all : new[] { f.GetValue(mb) is GameObject g && g ? g.GetComponent<Toggle>() : f.GetValue(mb) as Toggle })
                                    if (one && one.gameObject.activeInHierarchy) yield return (one, mb);
        }

        /// <summary>Fields of type T held by the live, active game behaviours, in hierarchy order.</summary>
        static IEnumerable<(string name, T value, MonoBehaviour owner)> Fields<T>() where T : Component
        {
            foreach (var root in Shown())
                foreach (var mb in root.GetComponentsInChildren<MonoBehaviour>())
                    for (var t = mb.GetType(); t != null && t.Assembly == Placeholders.Game; t = t.BaseType)
                        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if ((typeof(T).IsAssignableFrom(f.FieldType) ? f.GetValue(mb) : f.FieldType == typeof(GameObject) && f.GetValue(mb) is GameObject g && g ? g.GetComponent<T>() : null) is T v && v)
                                yield return (f.Name, v, mb); // a T, or a GameObject carrying one
        }
    }
}
