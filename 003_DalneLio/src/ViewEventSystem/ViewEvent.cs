namespace DalneLio.ViewEventSystem
{
    /// <summary>
    /// One step of a queue of view events. Run plays the step; when it is over the step calls
    /// Next, which starts the following step, then Clear, which takes this step off the queue.
    /// </summary>
    public abstract class ViewEvent
    {
        internal ViewEventManager Manager;

        public abstract void Run();

        protected void Next()
        {
            if (Manager != null)
            {
                Manager.RunNext();
            }
        }

        protected void Clear()
        {
            if (Manager != null)
            {
                Manager.Finish(this);
            }
        }
    }
}
