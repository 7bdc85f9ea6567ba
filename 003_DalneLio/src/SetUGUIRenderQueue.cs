/*
 * Gives UGUI graphics on this object a material with a chosen render queue, in edit mode as well
 * as play mode. It does the same for direct children that have no copy of this component.
 * Materials are shared through a static list keyed by render queue and kind (0 for non-Text
 * graphics, 1 for Text), so every component asking for the same pair reuses one instance. When
 * none exists yet, the graphic's current material is cloned, given the queue, and registered.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

[ExecuteInEditMode]
public class SetUGUIRenderQueue : MonoBehaviour
{

    public class UGUIMaterialLayer
    {
        public int RenderQueue;
        public int type;// text为 1,image为0
        public Material RenderMaterial;
        public UGUIMaterialLayer(int type, int RenderQueue, Material RenderMaterial)
        {
            this.type = type;
            this.RenderQueue = RenderQueue;
            this.RenderMaterial = RenderMaterial;
        }
    }
    /// <summary>
    /// Shared by all instances. The first entry added for a queue-and-type pair is the one every
    /// later lookup returns.
    /// </summary>
    public static List<UGUIMaterialLayer> ListUGUIMaterialLayer = new List<UGUIMaterialLayer>();
    private Material m_TextureMaterial;
    private Material m_TextMaterial;
    public int renderQueue = 3010;
    public bool setChildren = true;

    void OnEnable()
    {
        ExcuteSetRenderQueue();
    }

    /// <summary>
    /// Unity calls Reset when the component is reset in the editor. Passing true makes the cached
    /// materials be looked up again, picking up a changed renderQueue.
    /// </summary>
    public void Reset()
    {
        ExcuteSetRenderQueue(true);
    }

    private Material GetMaterialByRenderQueue(int value, int type)
    {
        for (int i = 0; i < ListUGUIMaterialLayer.Count; i++)
        {
            if (ListUGUIMaterialLayer[i].RenderQueue == value && ListUGUIMaterialLayer[i].type == type)
            {
                return ListUGUIMaterialLayer[i].RenderMaterial;
            }
        }
        return null;
    }

    private void ExcuteSetRenderQueue(bool isRset = false)
    {
        SetRenderQueue(gameObject.GetComponents<Graphic>(), isRset);
        if (setChildren)
        {
            SetRenderQueue(GetChildGraphicsWithOutSetUGUIRenderQueue(), isRset);
        }
    }

    private Graphic[] GetChildGraphicsWithOutSetUGUIRenderQueue()
    {
        List<Graphic> listChildGraphic = new List<Graphic>();
        for (int i = 0; i < transform.childCount; i++)
        {
            // Only immediate children are checked, and children carrying their own
            // SetUGUIRenderQueue are left to that component.
            if ((transform.GetChild(i)).GetComponent<SetUGUIRenderQueue>() == null && (transform.GetChild(i)).GetComponent<Graphic>() != null)
            {
                listChildGraphic.Add(transform.GetChild(i).GetComponent<Graphic>());
            }
        }
        return listChildGraphic.ToArray();
    }

    private void SetRenderQueue(Graphic[] graphics, bool isReset)
    {
        for (int i = 0; i < graphics.Length; i++)
        {
            int type = graphics[i].GetComponent<Text>() == null ? 0 : 1;
            Material tempMat = null;
            if (type == 0)
            {
                // After a clone is registered this cache stays null, so the next graphic of the
                // same type finds the new material in the list and shares it.
                if (m_TextureMaterial == null || isReset)
                {
                    m_TextureMaterial = GetMaterialByRenderQueue(renderQueue, type);
                }
                tempMat = m_TextureMaterial;
            }
            else
            {
                if (m_TextMaterial == null || isReset)
                {
                    m_TextMaterial = GetMaterialByRenderQueue(renderQueue, type);
                }
                tempMat = m_TextMaterial;
            }

            if(tempMat != null)
            {
                graphics[i].material = tempMat;
            }else
            {
                graphics[i].material = (Material)Instantiate(graphics[i].material);
                graphics[i].material.renderQueue = renderQueue;
                graphics[i].material.name = "RenderQueue:" + renderQueue + ",type:" + type;
                UGUIMaterialLayer temp = new UGUIMaterialLayer(type, renderQueue, graphics[i].material);
                ListUGUIMaterialLayer.Add(temp);
            }
        }
    }
}
