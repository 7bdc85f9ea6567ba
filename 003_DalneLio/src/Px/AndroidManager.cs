/*
 * Calls a static Java method through Unity's AndroidJavaClass and disposes the class handle in a
 * using block after each call.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class AndroidManager : Singleton<AndroidManager>
    {
        public AndroidManager()
        {

        }

        public void CallStaticMethod(string className, string methodName, params object[] args)
        {
            using (AndroidJavaClass pluginClass = new AndroidJavaClass(className))
            {
                pluginClass.CallStatic(methodName, args);
            }

        }
    }
}
