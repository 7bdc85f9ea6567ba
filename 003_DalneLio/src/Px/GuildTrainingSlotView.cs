/*
 * Shows one guild training slot: its number, plus a lock, an add marker or the training sub-view,
 * chosen from the position's lock state and status. It also fades the slot's scarecrow. Init hands
 * the model, index and scarecrow to the training sub-view.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class GuildTrainingSlotView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _training;
        [SerializeField]
        private GameObject _add;
        [SerializeField]
        private GameObject _lock;
        [SerializeField]
        private Text _level;
        [SerializeField]
        private SkeletonAnimation aniScarecrow;
        TrainingRoomSlotTrainingView _trainingView;
        public void Init(GuildTrainPostionData locationModel, int index)
        {
            // The slot label is one-based: index 0 shows 1.
            _level.text = (index + 1).ToString();
            _lock.SetActive(locationModel.IsLocked);
            _trainingView = _training.GetComponent<TrainingRoomSlotTrainingView>();
            if (locationModel.IsLocked)
            {
                _training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Idle && !locationModel.IsLocked)
            {
                _add.SetActive(true);
                _training.SetActive(false);
            }
            // This check runs after the lock check, so a Training or Done status turns the
            // training view on and hides the add marker regardless of IsLocked.
            if (locationModel.PostionStatus == TrainPostionStatus.Training ||locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _training.SetActive(true);
                _trainingView.Init(locationModel, index, aniScarecrow);
                _add.SetActive(false);
            }
        }
        public void FadeIn(float time)
        {
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            aniScarecrow.SkeletonAnimationFade(time, false, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
        }
        public void FadeOut(float time)
        {
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            aniScarecrow.SkeletonAnimationFade(time, true, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
            // The training sub-view fades out together with the scarecrow, over the same time.
            _trainingView.FadeOut(time);
        }
    }
}
