// Stand-in for Unity's AssetBundle Manager sample (namespace AssetBundles: AssetBundleManager,
// AssetBundleLoadManifestOperation, Utility). Assets come from Resources here, as in the manager's
// simulation mode: Initialize loads no manifest and returns null.
using System.Collections;
using UnityEngine;

namespace AssetBundles
{
    public static class Utility
    {
        public static string GetPlatformForAssetBundles(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android: return "Android";
                case RuntimePlatform.IPhonePlayer: return "iOS";
                case RuntimePlatform.WebGLPlayer: return "WebGL";
                case RuntimePlatform.WindowsPlayer: return "Windows";
                case RuntimePlatform.OSXPlayer: return "OSX";
                default: return null;
            }
        }
    }

    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current { get { return null; } }
        public bool MoveNext() { return !IsDone(); }
        public void Reset() { }
        public abstract bool IsDone();
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
        public override bool IsDone() { return true; }
    }

    public static class AssetBundleManager
    {
        public static string BaseDownloadingURL { get; set; } = "";

        public static void SetSourceAssetBundleURL(string absolutePath)
        {
            // The path is stored as given, while the sample adds a trailing slash and the platform
            // folder name.
            BaseDownloadingURL = absolutePath;
        }

        public static AssetBundleLoadManifestOperation Initialize()
        {
            return null;
        }
    }
}
