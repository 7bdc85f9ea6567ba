/*
 * Waits waitTime seconds after the scene starts, then loads the login scene; Unity runs an
 * IEnumerator Start as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px.Logo
{
    [AddComponentMenu("DalneLio/Px/ LogoView ")]
    public class LogoView : MonoBehaviour
    {
        public float waitTime;

        public IEnumerator Start()
        {
            yield return new WaitForSeconds(waitTime);
            GameSceneController.Instance.ChangeScene(GameScene.Login, PoolController.Pools.Empty);
        }
    }
}
