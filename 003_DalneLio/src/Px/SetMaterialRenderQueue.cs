using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Draws a renderer (a Spine skeleton, a sprite) in a given render queue and sorting layer, so
    /// it can sit between UI canvases. IsShared writes the queue into the shared materials instead
    /// of per-renderer copies.
    /// </summary>
    public class SetMaterialRenderQueue : MonoBehaviour
    {
        [SerializeField]
        private int renderQueueValue = 3000;
        [SerializeField]
        private string renderSortingLayerName;
        public bool IsShared;

        public int RenderQueueValue
        {
            get { return renderQueueValue; }
            set
            {
                renderQueueValue = value;
                Apply();
            }
        }

        public string RenderSortingLayerName
        {
            get { return renderSortingLayerName; }
            set
            {
                renderSortingLayerName = value;
                Apply();
            }
        }

        void OnEnable()
        {
            Apply();
        }

        /// <summary>Applies the values again one frame later, after the renderer rebuilt its materials.</summary>
        public IEnumerator Reset()
        {
            yield return null;
            Apply();
        }

        private void Apply()
        {
            Renderer rend = GetComponent<Renderer>();
            if (rend == null)
                return;
            if (!string.IsNullOrEmpty(renderSortingLayerName))
                rend.sortingLayerName = renderSortingLayerName;
            Material[] materials = IsShared ? rend.sharedMaterials : rend.materials;
            if (materials == null)
                return;
            for (int i = 0; i < materials.Length; i++)
            {
                if (materials[i] != null)
                    materials[i].renderQueue = renderQueueValue;
            }
        }
    }
}
