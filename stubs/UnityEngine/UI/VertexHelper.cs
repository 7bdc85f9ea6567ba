// Stand-in for the Unity engine: UIVertex, VertexHelper, TextGenerator and the mesh effects (BaseMeshEffect, Shadow, Outline).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    /// <summary>
    /// VertexHelper holds a mesh as parallel per-vertex lists plus a triangle index list.
    /// GetUIVertexStream expands the indices into a flat vertex stream, and
    /// AddUIVertexTriangleStream appends such a stream back with its indices in order. This lets
    /// Shadow read the stream, duplicate and offset its vertices, and write the result back through
    /// BaseMeshEffect.
    /// </summary>
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
    }

    public struct UICharInfo { public float charWidth; }
    public struct UILineInfo { public int startCharIdx; public int height; public float topY; }

    public struct TextGenerationSettings
    {
public Color color; public int fontSize; public float lineSpacing; public float scaleFactor;
public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow; public Vector2 pivot;     }

    /// <summary>
    /// Sizes come from string length and fontSize with fixed factors, not from font glyphs as in
    /// Unity. For example, GetPreferredWidth("Hello") at fontSize 20 gives 5 × 20 × 0.6 = 60.
    /// </summary>
    public sealed class TextGenerator
    {
        readonly UI.Text m_Owner;
        string m_Last = "";
        public TextGenerator() { }
        string Current => m_Owner != null ? m_Owner.text ?? "" : m_Last;
        public int characterCount => Current.Length + 1;
        public int vertexCount => Current.Length * 4;
        public int fontSizeUsedForBestFit => m_Owner != null ? m_Owner.fontSize : 14;
        public IList<UICharInfo> characters { get { var l = new List<UICharInfo>(); for (int i = 0; i < characterCount; i++) l.Add(new UICharInfo { charWidth = fontSizeUsedForBestFit * 0.6f }); return l; } }
        public IList<UILineInfo> lines { get { var l = new List<UILineInfo>(); int idx = 0; foreach (var s in Current.Split('\n')) { l.Add(new UILineInfo { startCharIdx = idx, height = fontSizeUsedForBestFit }); idx += s.Length + 1; } return l; } }
        public IList<UIVertex> verts => new List<UIVertex>(new UIVertex[vertexCount]);
        public float GetPreferredWidth(string str, TextGenerationSettings settings) { float w = 0; foreach (var l in (str ?? "").Split('\n')) w = Mathf.Max(w, l.Length * settings.fontSize * 0.6f); return w; }
        public float GetPreferredHeight(string str, TextGenerationSettings settings) => (str ?? "").Split('\n').Length * settings.fontSize * Mathf.Max(settings.lineSpacing, 1f) * 1.15f;
    }
}

namespace UnityEngine.UI
{
    public class VertexHelper : IDisposable
    {
        readonly List<Vector3> m_Positions = new List<Vector3>();
        readonly List<Color32> m_Colors = new List<Color32>();
        readonly List<Vector2> m_Uv0S = new List<Vector2>();
        readonly List<Vector2> m_Uv1S = new List<Vector2>();
        readonly List<Vector3> m_Normals = new List<Vector3>();
        readonly List<Vector4> m_Tangents = new List<Vector4>();
        readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }
        public VertexHelper(Mesh m)
        {
            m_Positions.AddRange(m.vertices); m_Colors.AddRange(m.colors32); m_Uv0S.AddRange(m.uv); m_Uv1S.AddRange(m.uv2);
            m_Normals.AddRange(m.normals); m_Tangents.AddRange(m.tangents); m_Indices.AddRange(m.triangles);
        }

        public int currentVertCount => m_Positions.Count;

        public void Clear() { m_Positions.Clear(); m_Colors.Clear(); m_Uv0S.Clear(); m_Uv1S.Clear(); m_Normals.Clear(); m_Tangents.Clear(); m_Indices.Clear(); }
        public void Dispose() => Clear();

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex.position = m_Positions[i]; vertex.color = m_Colors[i]; vertex.uv0 = m_Uv0S[i]; vertex.uv1 = m_Uv1S[i];
            vertex.normal = m_Normals[i]; vertex.tangent = m_Tangents[i];
        }
        /// <summary>
        /// Unity throws ArgumentException here for 65000 or more vertices, while this stub writes
        /// any count.
        /// </summary>
        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            mesh.vertices = m_Positions.ToArray(); mesh.colors32 = m_Colors.ToArray(); mesh.uv = m_Uv0S.ToArray(); mesh.uv2 = m_Uv1S.ToArray();
            mesh.normals = m_Normals.ToArray(); mesh.tangents = m_Tangents.ToArray(); mesh.triangles = m_Indices.ToArray();
        }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)
        {
            m_Positions.Add(position); m_Colors.Add(color); m_Uv0S.Add(uv0); m_Uv1S.Add(uv1); m_Normals.Add(normal); m_Tangents.Add(tangent);
        }
        public void AddVert(UIVertex v) => AddVert(v.position, v.color, v.uv0, v.uv1, v.normal, v.tangent);
        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            int start = currentVertCount;
            foreach (var v in verts) AddVert(v);
            for (int i = 0; i < verts.Count; i++) m_Indices.Add(start + i);
        }
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (int i in m_Indices)
            {
                var v = new UIVertex();
                PopulateUIVertex(ref v, i);
                stream.Add(v);
            }
        }
    }

    [ExecuteInEditMode]
    public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        [NonSerialized] Graphic m_Graphic;
        protected Graphic graphic => m_Graphic != null ? m_Graphic : (m_Graphic = GetComponent<Graphic>());
        protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetVerticesDirty(); }
        protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDidApplyAnimationProperties(); }
        public virtual void ModifyMesh(Mesh mesh)
        {
            using (var vh = new VertexHelper(mesh)) { ModifyMesh(vh); vh.FillMesh(mesh); }
        }
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Shadow : BaseMeshEffect
    {
        [SerializeField] Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField] bool m_UseGraphicAlpha = true;
        /// <summary>
        /// Unlike Unity, setting effectColor or effectDistance here does not call SetVerticesDirty
        /// on the graphic.
        /// </summary>
        public Color effectColor { get => m_EffectColor; set => m_EffectColor = value; }
        public Vector2 effectDistance { get => m_EffectDistance; set => m_EffectDistance = value; }

        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            for (int i = start; i < end; i++)
            {
                var v = verts[i];
                verts.Add(v);
                var p = v.position; p.x += x; p.y += y; v.position = p;
                var c = color;
                if (m_UseGraphicAlpha) c.a = (byte)(c.a * verts[i].color.a / 255);
                v.color = c;
                verts[i] = v;
            }
        }
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var output = new List<UIVertex>();
            vh.GetUIVertexStream(output);
            ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
}
