/*
 * Carries the arguments for opening a story view: either a story id with an optional act id, or
 * only a difficulty flag.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class StoryViewOpenParam : INodeViewParam
    {
        public  int StoryId;
        public int? ActId;
        public bool? IsHard;

        public StoryViewOpenParam(int storyId,int? actId)
        {
            StoryId = storyId;
            ActId = actId;
        }
        public StoryViewOpenParam( bool isHard )
        {
            IsHard = isHard;
        }
    }
}
