/*
 * A UI mesh effect that tints each vertex by its height, blending from bottomColor at the lowest
 * vertex to topColor at the highest.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 渐变颜色
    /// </summary>
    [AddComponentMenu("UI/Effects/Gradient")]
    public class UguiGradualColor : BaseMeshEffect
    {
        [SerializeField]
        Color32 topColor = Color.white; // default to white

        [SerializeField]
        Color32 bottomColor = Color.black; // default to black

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive())
                return;

            List<UIVertex> vertexList = new List<UIVertex>();
            vh.GetUIVertexStream(vertexList);

            int count = vertexList.Count;
            // The whole vertex stream is passed as one range, so the gradient spans the element's
            // full height.
            ApplyGradient(vertexList,0, count);

            vh.Clear();
            vh.AddUIVertexTriangleStream(vertexList);
        }

        void ApplyGradient(List<UIVertex> vertexList,int start, int end)
        {
            if (end <= start)
                return;

            // The first pass finds the vertical extent, seeded from the first vertex of the list.
            float bottomY = vertexList[0].position.y;
            float topY = vertexList[0].position.y;

            for (int i = start; i < end; ++i)
            {
                float y = vertexList[i].position.y;
                if (y > topY)
                {
                    topY = y;
                }
                else if (y < bottomY)
                {
                    bottomY = y;
                }
            }

            float uiElementHeight = topY - bottomY;

            for (int i = start; i < end; ++i)
            {
                UIVertex uiVertex = vertexList[i];
                // The blend factor is the vertex's height within that extent. With a bottom of -10
                // and a top of 30, a vertex at y 10 gets 0.5, an even mix of the two colors.
                uiVertex.color = Color32.Lerp(bottomColor, topColor, (uiVertex.position.y - bottomY) / uiElementHeight);
                vertexList[i] = uiVertex;
            }
        }
    }
}
