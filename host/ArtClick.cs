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

        void Awake()
        {
            var target = transform.parent.GetComponents<MonoBehaviour>().First(m => m.GetType().GetMethod(Method, Type.EmptyTypes) != null);
            GetComponent<Button>().onClick.AddListener(() => target.GetType().GetMethod(Method, Type.EmptyTypes).Invoke(target, null));
        }
    }
}
