/*
 * Singleton holding the normal and hard chapter objects.
 */
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px
{
    public class StoryChapterView : Singleton<StoryChapterView>
    {
		public GameObject Normal;
        public GameObject Hard;

    }
}
