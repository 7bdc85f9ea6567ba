/*
 * Owns the icons it spawned for a reward window: Init first returns the previous icons to the pool
 * through Clear, then spawns one ItemIcon per item under ListRoot, or under its own transform when
 * ListRoot is unset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    using Item;

    /// <summary>The row of item icons in a reward window; a new Init replaces the icons shown.</summary>
    [AddComponentMenu("DalneLio/Px/ RewardItemList ")]
    public class RewardItemList : MonoBehaviour
    {
        public Transform ListRoot;

        private readonly List<Transform> _icons = new List<Transform>();

        public void Init(ItemModel[] items)
        {
            Clear();
            if (items == null)
                return;
            Transform root = ListRoot != null ? ListRoot : transform;
            for (int i = 0; i < items.Length; i++)
                _icons.Add(ItemIcon.CreateIcon(items[i], root).transform);
        }

        public void Clear()
        {
            for (int i = 0; i < _icons.Count; i++)
            {
                // Skips entries Unity reports as destroyed, then empties the list so a second
                // Clear does nothing.
                if (_icons[i] != null)
                    ItemIcon.Despawn(_icons[i]);
            }
            _icons.Clear();
        }
    }
}
