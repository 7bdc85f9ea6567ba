/*
 * Wraps ForceClickStoryModule for a story level. The module is built with Done as its callback and
 * Run starts it. The module's call to Done ends the event with Next and then Clear, without
 * logging.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClickStory ")]
    public class ViewEventForceClickStory : ViewEventSystem.ViewEvent
    {
        private ForceClickStoryModule _forceClickStoryModule;

        public ViewEventForceClickStory(int levelId, string infoText, Vector2 infoOffset)
        {
            this._forceClickStoryModule = new ForceClickStoryModule(levelId, infoText, infoOffset, Done);
        }

        public override void Run()
        {
            this._forceClickStoryModule.Run();
        }

        private void Done()
        {
            base.Next();
            base.Clear();
        }
    }
}
