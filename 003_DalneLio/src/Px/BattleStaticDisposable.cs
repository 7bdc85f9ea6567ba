/*
 * Collects IDisposable objects in a shared list and disposes them together. Registering an object
 * already in the list does nothing, and so does unregistering one that is absent; DisposeAll
 * empties the list when it finishes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{

    [AddComponentMenu ("DalneLio/Px/ BattleStaticDisposable ")]
    public class BattleStaticDisposable : SingletonBase<BattleStaticDisposable>
    {       
        private List<IDisposable> disposeList = new List<IDisposable> ();   
        public void RegisterDisposable (IDisposable disposableInstance)
        {
            if (!disposeList.Contains (disposableInstance)) {
                disposeList.Add (disposableInstance);
            }
        }


        public void UnRegisterDisposable (IDisposable disposableInstance)
        {
            if (disposeList.Contains (disposableInstance)) {
                disposeList.Remove (disposableInstance);
            }
        }


        public void DisposeAll ()
        {         
            // Entries run in registration order, and null entries are skipped.
            disposeList.ForEach (disposableInstance => {
                if (disposableInstance != null) {
                    disposableInstance.Dispose ();
                }
                
            });


            disposeList.Clear ();
        }
    }
}
