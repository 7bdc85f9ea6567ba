/*
 * Shows one training slot in one of three states chosen from the slot's status: lock, add or
 * training. It passes the index, and for training the shared scarecrow animation, to the child
 * view for that state. SummryTrain and FadeOut forward to the training child, whose reference is
 * fetched in Init, so Init must run before either of them.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TrainingRoomSlotView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _training;
        [SerializeField]
        private GameObject _add;
        [SerializeField]
        private GameObject _lock;
        [SerializeField]
        private Text _unlockInfo;
        [SerializeField]
        private SkeletonAnimation aniScarecrow;
        private TrainingRoomSlotTrainingView _trainingView;

        public void Init(GuildTrainPostionData locationModel, int index)
        {
            _unlockInfo.text = locationModel.UnlockInfo;
            // Logged through LogError, so this line appears as an error in the console on every
            // Init.
            Debug.LogError(index + " " + locationModel.UnlockInfo + " " + locationModel.PostionStatus);
            // A locked slot shows only the lock overlay. Idle and CanUnlock show the add view, and
            // Training shows the training view. Any other status leaves the add and training
            // objects as they were.
            _lock.SetActive(locationModel.PostionStatus == TrainPostionStatus.Locked);
            _trainingView = _training.GetComponent<TrainingRoomSlotTrainingView>();
            if (locationModel.PostionStatus == TrainPostionStatus.Locked)
            {
                _add.SetActive(false);
                _training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Idle || locationModel.PostionStatus == TrainPostionStatus.CanUnlock)
            {
                _add.SetActive(true);
                // CanUnlock passes false, so the add view offers a purchase. Idle passes true, so
                // the add view offers a hero pick.
                _add.GetComponent<TrainingRoomSlotAddView>().Init(locationModel.PostionStatus != TrainPostionStatus.CanUnlock, index);
                _training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                _training.SetActive(true);
                _trainingView.Init(locationModel, index, aniScarecrow);
                _add.SetActive(false);
            }
        }

        public void SummryTrain(ExpLevelIncrement increment)
        {
            _trainingView.Summry(increment);
        }

        public void FadeIn(float time)
        {
            // The sorting order is 1 during the fade and returns to 0 when it completes, the same
            // as in the training view.
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(aniScarecrow, time, false, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        public void FadeOut(float time)
        {       
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(aniScarecrow, time, true, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
            // FadeOut also fades the hero through the training view. FadeIn fades only the
            // scarecrow, because the training view fades its hero in after loading.
            _trainingView.FadeOut(time);
        }


    }
}
