// Stand-in for the Unity engine: Canvas, CanvasGroup, CanvasRenderer, Camera and related UI-side engine types (state holders).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Canvas, camera and related UI types mostly store their settings. Camera registers each
    /// instance in a static list, which main searches, and it projects points with its transform,
    /// field of view or orthographic size, and Screen size.
    /// </summary>
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// A new material is made on each call, unlike Unity, which returns one shared default
        /// material.
        /// </summary>
        public static Material GetDefaultCanvasMaterial() => new Material(Shader.Find("UI/Default"));
    }

    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => blocksRaycasts;
    }

    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        float m_Alpha = 1f;
        Texture m_Texture;
        public void SetColor(Color color) => m_Color = color;
        public Color GetColor() => m_Color;
        public void SetAlpha(float alpha) => m_Alpha = alpha;
        public void SetTexture(Texture texture) => m_Texture = texture;
        /// <summary>
        /// Nothing is cleared here, unlike Unity, which drops the renderer's geometry.
        /// </summary>
        public void Clear() { }
    }

    public class Camera : Behaviour
    {
        static readonly List<Camera> s_All = new List<Camera>();
        public static Camera main
        {
            get
            {
                foreach (var c in s_All) if (c && c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
                // With no camera tagged MainCamera, any active camera is returned, unlike Unity,
                // which gives null then.
                foreach (var c in s_All) if (c && c.isActiveAndEnabled) return c;
                return null;
            }
        }
        /// <summary>
        /// This is always the same as main, unlike Unity, where current is the camera rendering at
        /// that moment and null otherwise.
        /// </summary>
        public static Camera current => main;
        public Camera() { s_All.Add(this); }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float aspect => (float)pixelWidth / Mathf.Max(1, pixelHeight);
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect => new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height);
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        public DepthTextureMode depthTextureMode { get; set; }

        Vector3 ToViewport(Vector3 world)
        {
            Vector3 local = transform.InverseTransformPoint(world);
            float z = local.z;
            if (orthographic)
            {
                float h = orthographicSize, w = h * aspect;
                return new Vector3(local.x / (2 * w) + 0.5f, local.y / (2 * h) + 0.5f, z);
            }
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            if (Mathf.Abs(z) < 1e-6f) z = 1e-6f;
            return new Vector3(local.x / (z * t * aspect) * 0.5f + 0.5f, local.y / (z * t) * 0.5f + 0.5f, local.z);
        }
        Vector3 FromViewport(Vector3 v)
        {
            float z = v.z;
            Vector3 local;
            if (orthographic)
            {
                float h = orthographicSize, w = h * aspect;
                local = new Vector3((v.x - 0.5f) * 2 * w, (v.y - 0.5f) * 2 * h, z);
            }
            else
            {
                float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
                local = new Vector3((v.x - 0.5f) * 2 * z * t * aspect, (v.y - 0.5f) * 2 * z * t, z);
            }
            return transform.TransformPoint(local);
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { var v = ToViewport(position); var r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { var r = pixelRect; return FromViewport(new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z)); }
        public Ray ScreenPointToRay(Vector3 position)
        {
            var near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            var far = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }
    }

    [Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

    public struct Ray
    {
        Vector3 m_Origin, m_Direction;
        public Ray(Vector3 origin, Vector3 direction) { m_Origin = origin; m_Direction = direction.normalized; }
        public Vector3 origin { get => m_Origin; set => m_Origin = value; }
        public Vector3 direction { get => m_Direction; set => m_Direction = value.normalized; }
    }
}
