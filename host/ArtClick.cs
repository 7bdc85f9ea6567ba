// Host part: a button's click that the missing art binds, in the inspector, to a method of the object above it (e.g. a
// story act window's play button calling the act's PlayAct). On waking it binds its Button to that method.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public class ArtClick : MonoBehaviour
    {
        public string Method;
        /// <summary>The int the art passes to the method (e.g. a chest's index); none when below 0.</summary>
        public int Argument = -1;

        void Awake()
        {
            var args = Argument >= 0 ? new[] { typeof(int) } : Type.EmptyTypes;
            var target = transform.parent.GetComponents<MonoBehaviour>().First(m => m.GetType().GetMethod(Method, args) != null);
            GetComponent<Button>().onClick.AddListener(() => target.GetType().GetMethod(Method, args).Invoke(target, Argument >= 0 ? new object[] { Argument } : null));
        }
    }
}
