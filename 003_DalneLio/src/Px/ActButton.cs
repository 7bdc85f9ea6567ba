/*
 * Shows one act entry as a pooled list button: a head image, one star sprite per star flag and a
 * lock overlay. Clicks go to the owning list's callback together with this button's id and
 * OnReject, which the receiver can call to play the Selected animation backwards.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActButton ")]
    public class ActButton : MonoBehaviour
    {
        public Button Button;
        public RectTransform Lock;
        public Image HeadImage;
        public Image[] StarsImage;
        public Sprite StarGreySprite;
        public Sprite StarHighlightSprite;
        public Sprite QestActSprite;
        public EasyAnimationBase Selected;

        private int _id;
        private UnityAction<int, UnityAction> _onClick;
        private bool _lock;

        public void Awake()
        {
            // Falls back to the Button on this object when none is set in the Inspector.
            Button = Button ?? GetComponent<Button>();
            Button.onClick.AddListener(OnClick);
        }

        public void Init(int curSelectedId, ActButtonList.ButtonData data, UnityAction<int, UnityAction> callOnClick)
        {
            _id = data.Id;
            HeadImage.sprite = data.Sprite;
            // Loops over the star flags, not the images, so StarsImage needs at least as many
            // entries as the data has flags.
            for (var i = 0; i < data.StarStatrs.Length ; i++)
            {
                StarsImage[i].sprite = data.StarStatrs[i] ? StarHighlightSprite : StarGreySprite;
            }
            _lock = !data.Unlock;
            Lock.gameObject.SetActive(_lock);
            _onClick = callOnClick;
            // A button whose id matches the current selection clicks itself during Init, so the
            // list's callback may fire before Init returns; a locked one stays silent.
            if (curSelectedId == _id)
            {
                OnClick();
            }
        }

        public void OnClick()
        {
            // Locked buttons neither animate nor notify the list.
            if (_lock) return;
            Selected.Play();
            _onClick(_id, OnReject);
        }

        void OnReject()
        {
            Selected.Play(false);
        }

    }
}
