using System;
using System.Collections.Generic;

namespace DalneLio
{
    /// <summary>
    /// Keeps every singleton model and service that registers itself, so a log out can dispose
    /// them all and the next login starts with fresh ones.
    /// </summary>
    public static class ApplicationController
    {
        private static readonly List<IDisposable> disposeList = new List<IDisposable>();

        public static void RegisterDisposable(IDisposable disposableInstance)
        {
            if (disposableInstance != null && !disposeList.Contains(disposableInstance))
                disposeList.Add(disposableInstance);
        }

        public static void DisposeAll()
        {
            List<IDisposable> list = new List<IDisposable>(disposeList);
            disposeList.Clear();
            foreach (IDisposable disposable in list)
                disposable.Dispose();
        }
    }
}
