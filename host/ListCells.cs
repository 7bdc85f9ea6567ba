// Host part: the missing art lays a loop scroll list's content out as tall as its cells, so the cells it shows stay put.
// This stands for that layout: a removal threshold taller than the blank content keeps the cells RefillCells made.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Host
{
    public class ListCells : MonoBehaviour
    {
        void Start()
        {
            typeof(LoopScrollRect).GetField("threshold", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(GetComponent<LoopScrollRect>(), 1000f);
        }
    }
}
