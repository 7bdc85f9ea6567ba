/*
 * Lazily creates one shared instance of T on first Instance access. Each constructed object
 * registers itself with ApplicationController, and Dispose clears the cached instance so the next
 * access builds a new one.
 */
using System;

namespace DalneLio
{
    /// 单体基类
    public abstract class SingletonBase<T> : IDisposable where T : new()
    {
        private static T instance;
        protected SingletonBase()
        {
            ApplicationController.RegisterDisposable(this);
        }

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
               }
                return instance;
            }
        }

        public void Dispose()
        {
			instance = default(T);
		}

    }
}
