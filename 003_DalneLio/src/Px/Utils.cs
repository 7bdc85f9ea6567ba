using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>Small helpers shared by the views: child creation, layers, render queues, files.</summary>
    public static class Utils
    {
        /// <summary>Text helpers; files reach it through an alias.</summary>
        public static class StringUtil
        {
        }

        /// <summary>
        /// Instantiates prefab under parent with a reset local transform and the parent's layer;
        /// returns the new object (null for a null prefab).
        /// </summary>
        public static GameObject AddChild(GameObject parent, GameObject prefab)
        {
            if (prefab == null)
                return null;
            GameObject go = UnityEngine.Object.Instantiate(prefab);
            if (parent != null)
            {
                Transform t = go.transform;
                t.SetParent(parent.transform, false);
                t.localPosition = Vector3.zero;
                t.localRotation = Quaternion.identity;
                t.localScale = Vector3.one;
                go.layer = parent.layer;
            }
            return go;
        }

        /// <summary>Sets the layer of go and of all its children.</summary>
        public static void ChangeLayer(this GameObject go, int layer)
        {
            if (go == null)
                return;
            go.layer = layer;
            foreach (Transform child in go.transform)
                ChangeLayer(child.gameObject, layer);
        }

        /// <summary>
        /// Waits one frame (so the graphic's renderer is set up), then puts a SetMaterialRenderQueue
        /// on go with the queue and, if given, the sorting layer.
        /// </summary>
        public static IEnumerator CoAddRenderQueueComponent(GameObject go, int renderQueue, string sortingLayer = null)
        {
            yield return null;
            if (go == null)
                yield break;
            SetMaterialRenderQueue queue = go.GetComponent<SetMaterialRenderQueue>();
            if (queue == null)
                queue = go.AddComponent<SetMaterialRenderQueue>();
            queue.RenderQueueValue = renderQueue;
            if (!string.IsNullOrEmpty(sortingLayer))
                queue.RenderSortingLayerName = sortingLayer;
        }

        /// <summary>Lower-case hex MD5 of the file's bytes.</summary>
        public static string GetMD5HashFromFile(FileInfo file)
        {
            using (FileStream stream = file.OpenRead())
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(stream);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                    sb.Append(hash[i].ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>Picks count different elements of source in random order.</summary>
        public static T[] RandomPick<T>(T[] source, int count)
        {
            T[] copy = (T[])source.Clone();
            count = Math.Min(count, copy.Length);
            for (int i = 0; i < count; i++)
            {
                int j = UnityEngine.Random.Range(i, copy.Length);
                T tmp = copy[i];
                copy[i] = copy[j];
                copy[j] = tmp;
            }
            T[] picks = new T[count];
            Array.Copy(copy, picks, count);
            return picks;
        }
    }
}
