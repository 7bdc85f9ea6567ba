/*
 * A UI mesh effect that spreads a Text's characters sideways by shifting each glyph's vertices.
 * ModifyMesh reads the generated triangle stream and walks the text line by line, taking six
 * vertices per character. It moves glyph i of a line right by i steps, then left by a shift that
 * depends on the alignment, and writes the stream back. Changing spacing marks the graphic's
 * vertices dirty, so Unity rebuilds the mesh and calls ModifyMesh again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Letter spacing style.
/// Attach to a Text component to modify the spacing betwen the letters.
/// </summary>
[AddComponentMenu("UI/Effects/Letter Spacing")]
public class LetterSpacing : BaseMeshEffect
{
    [SerializeField] private float m_spacing = 0f;

    protected LetterSpacing()
    { }

    public float spacing
    {
        get { return m_spacing; }
        set
        {
            // An unchanged value returns early, so the mesh is not rebuilt for nothing.
            if (m_spacing == value)
                return;
            m_spacing = value;

            if (graphic != null)
                graphic.SetVerticesDirty();
        }
    }

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
            return;

        List<UIVertex> verts = new List<UIVertex>();
        vh.GetUIVertexStream(verts);

        Text text = GetComponent<Text>();
        if(text == null)
        {
            Debug.LogWarning("LetterSpacing: Missing Text component");
            return;
        }

        string[] lines = text.text.Split('\n');
        
        Vector3 pos;

        // Spacing is measured in hundredths of the font size. For example, spacing 10 at fontSize
        // 20 moves each successive letter 2 units further right.
        float letterOffset = spacing * (float)text.fontSize / 100f;
        float alignmentFactor = 0;
        int glyphIdx = 0;
        
        switch (text.alignment)
        {
            case TextAnchor.LowerLeft:
            case TextAnchor.MiddleLeft:
            case TextAnchor.UpperLeft:
                alignmentFactor = 0f;
                break;
            case TextAnchor.LowerCenter:
            case TextAnchor.MiddleCenter:
            case TextAnchor.UpperCenter:
                alignmentFactor = 0.5f;
                break;
            case TextAnchor.LowerRight:
            case TextAnchor.MiddleRight:
            case TextAnchor.UpperRight:
                alignmentFactor = 1f;
                break;
        }

        for (int line = 0; line < lines.Length; line++)
        {
            string lineText = lines[line];

            // Keeps alignment in place. With 5 letters and a step of 2, center alignment gives a
            // shift of 4 and offsets of -4, -2, 0, 2, 4. Right alignment gives a shift of 8, so
            // the last letter stays put and the earlier ones move left.
            float lineOffset = ((lineText.Length - 1) * letterOffset * alignmentFactor);
            
            for (int i = 0; i < lineText.Length; i++)
            {
                // Each character quad appears in the triangle stream as two triangles, which is
                // six vertices.
                int idx1 = glyphIdx * 6;
                int idx2 = glyphIdx * 6 + 1;
                int idx3 = glyphIdx * 6 + 2;
                int idx4 = glyphIdx * 6 + 3;
                int idx5 = glyphIdx * 6 + 4;
                int idx6 = glyphIdx * 6 + 5;

                // If the stream has fewer glyphs than the text has characters, the vertices
                // shifted so far are written back and the rest are left as generated.
                if (idx6 > verts.Count - 1)
                {
                    vh.Clear();
                    vh.AddUIVertexTriangleStream(verts);
                    return;
                }

                UIVertex v1 = verts[idx1];
                UIVertex v2 = verts[idx2];
                UIVertex v3 = verts[idx3];
                UIVertex v4 = verts[idx4];
                UIVertex v5 = verts[idx5];
                UIVertex v6 = verts[idx6];

                pos = Vector3.right * (letterOffset * i - lineOffset);
                v1.position += pos;
                v2.position += pos;
                v3.position += pos;
                v4.position += pos;
                v5.position += pos;
                v6.position += pos;

                verts[idx1] = v1;
                verts[idx2] = v2;
                verts[idx3] = v3;
                verts[idx4] = v4;
                verts[idx5] = v5;
                verts[idx6] = v6;
                
                ++glyphIdx;
            }
            // Skips the six-vertex slot of the newline character that Split removed from lineText.
            ++glyphIdx;
        }

        vh.Clear();
        vh.AddUIVertexTriangleStream(verts);
    }
}
