// Host part: a button's click that the missing art binds, in the inspector, to a method of the object above it (e.g. a
// story act window's play button calling the act's PlayAct, or a chapter arrow calling FlipChapter with true). On waking
// it binds its Button to that method, with the argument Arg if one is set.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public class ArtClick : MonoBehaviour
    {
        public string Method;
        public string Arg;

        void Awake()
        {
            var target = transform.parent.GetComponents<MonoBehaviour>().First(m => m.GetType().GetMethods().Any(x => x.Name == Method));
            var method = target.GetType().GetMethods().First(x => x.Name == Method && x.GetParameters().Length == (Arg == null ? 0 : 1));
            var args = Arg == null ? null : new[] { Convert.ChangeType(Arg, method.GetParameters()[0].ParameterType, System.Globalization.CultureInfo.InvariantCulture) };
            GetComponent<Button>().onClick.AddListener(() => method.Invoke(target, args));
        }

        /// <summary>Binds the Button on c's object (added if missing) to the method of the object above it.</summary>
        public static void Bind(Component c, string method, string arg = null)
        {
            if (!c.GetComponent<Button>()) c.gameObject.AddComponent<Button>();
            var click = c.gameObject.AddComponent<ArtClick>();
            click.Method = method;
            click.Arg = arg;
        }
    }
}
