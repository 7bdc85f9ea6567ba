/*
 * Holds the room's training slot views in an array assigned in the inspector.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class TrainingRoomView : MonoBehaviour
    {
        public TrainingRoomSlotView[] RoomSlots;
    }

}
