/*
 * Debug helper: each frame it polls the keyboard and, on the frame Y or Q is pressed, asks
 * GeneralView to open the Home or Story node view. CheckPopcorn, once started as a coroutine, logs
 * PopcornModel's CurrentPopcorn every 0.1 seconds until stopped.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio;
using DalneLio.Px;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("DalneLio/Px/ DebugManager ")]
public class DebugManager : MonoBehaviour
{
	void Update()
    {
        if(Input.GetKeyDown(KeyCode.Y))
        {
            GeneralView.Instance.OpenNodeView(NodeViewEnum.Home);
        }

        if (Input.GetKeyDown(KeyCode.Q))
        {
            GeneralView.Instance.OpenNodeView(NodeViewEnum.Story);
        }
    }

    IEnumerator CheckPopcorn()
    {
        while (true)
        {
            Debug.Log(SingletonBase<PopcornModel>.Instance.CurrentPopcorn);

            yield return new WaitForSeconds(0.1f);
        }
    }
}
