/*
 * Shows a list of announcements with a detail pane. Init rebuilds one AnnouncementButtonView per
 * template under ButtonsAddRoot, gives each its index as id, and selects the first. Selecting an
 * id highlights only that button and fills title, time and text. If the template names an image, a
 * coroutine loads it and OnPicLoadSuccess pushes the text down by the image height and enlarges
 * the text area. Start caches the text position and area size, and each selection restores them
 * before any image offset is applied. The last loaded texture is kept so it can be destroyed when
 * replaced or when this view is destroyed.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class AnnouncementView : MonoBehaviour
    {
        [SerializeField]
        private Text _title;
        [SerializeField]
        private Text _time;
        [SerializeField]
        private Text _text;
        [SerializeField]
        private GameObject ButtonsAddRoot;
        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private GameObject AnnouncementBtPrefab;
        [SerializeField]
        private RectTransform _textArea;
        [SerializeField]
        private Image _showImage;

        private List<AnnouncementButtonView> _announcementButtons;
        private Dictionary<int, AnnouncementTemplate> _announcementTemplates;

        private Vector2 _textPos;
        private Vector2 _textAreaSize;
        /// <summary>
        /// Owned by this view: destroyed when the next image arrives and in OnDestroy.
        /// </summary>
        private Texture _loadedTexture;

        void Start()
        {
            BtClose.onClick.AddListener(OnClose);
            _textPos = _text.rectTransform.localPosition;
            _textAreaSize = _textArea.sizeDelta;
        }

        public void Init(Dictionary<int, AnnouncementTemplate> announcementTemplates)
        {
            _announcementButtons = new List<AnnouncementButtonView>();
            // The dictionary is read by keys 0 to Count-1 here and in OnSelect, so its keys must
            // be exactly those consecutive indices or a KeyNotFoundException is thrown.
            _announcementTemplates = announcementTemplates;

            // Destroy is deferred to the end of the frame, so childCount stays the same while this
            // loop runs and every old button is removed.
            for (var i = 0; i < ButtonsAddRoot.transform.childCount; i++)
            {
                Destroy(ButtonsAddRoot.transform.GetChild(i).gameObject);
            }

            var rect = ButtonsAddRoot.GetComponent<RectTransform>();

            for (var i = 0; i < announcementTemplates.Count; i++)
            {
                var bt = Utils.AddChild(ButtonsAddRoot, AnnouncementBtPrefab).GetComponent<AnnouncementButtonView>();
                bt.Init(i, announcementTemplates[i].TypeName, OnSelect);
                _announcementButtons.Add(bt);
                // The height is set on every pass, so the last pass wins: (Count-1)*160+200. For
                // example, 3 templates give 2*160+200 = 520.
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, i * 160 + 200);
            }

            // Requires a template with key 0; an empty dictionary makes this lookup throw.
            OnSelect(0);
        }

        private void OnClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            gameObject.SetActive(false);
        }

        private void OnSelect(int id)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            for (int i = 0; i < _announcementButtons.Count; i++)
            {
                // Only the button whose index equals id shows its highlight; all others are
                // hidden.
                _announcementButtons[i].SetSelect(i == id);
            }

            ShowAnnouncement(_announcementTemplates[id]);
        }
			
		private void ShowAnnouncement(AnnouncementTemplate announcementTemplate)
        {
            _title.text = announcementTemplate.Title;
            _time.text = announcementTemplate.Time;
            _text.text = announcementTemplate.Text;

            // Undoes any offset left by a previous image, so layout does not accumulate across
            // selections.
            _text.rectTransform.localPosition = _textPos;
            _textArea.sizeDelta = _textAreaSize;

            if (announcementTemplate.Image.IsNOTNullOrEmpty())
            {
                // The texture arrives later through OnPicLoadSuccess. Until then the image of the
                // previous announcement, if any, stays visible.
                StartCoroutine(NetHttpUtil.GetLocalTexture(announcementTemplate.Image, OnPicLoadSuccess));
            }
            else
            {
                _showImage.enabled = false;
            }
        }
			
		private void OnPicLoadSuccess(Texture texture)
        {
            // The previous texture is destroyed before it is replaced so that repeated selections
            // do not keep every loaded texture in memory.
            if (_loadedTexture != null)
            {
                Destroy(_loadedTexture);
            }
            _loadedTexture = texture;
				
			// The texture is cast to Texture2D. The sprite covers the whole texture and has its
			// pivot at the bottom-left corner.
			_showImage.sprite = Sprite.Create(texture as Texture2D, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _showImage.enabled = true;
            _showImage.SetNativeSize();

            // With a 300-pixel-high image, the text moves to 380 below its cached y (image height
            // plus an 80 gap). The two-argument Vector3 sets z to 0.
            _text.rectTransform.localPosition = new Vector3(_textPos.x, _textPos.y - texture.height - 80);
            // The area grows by the image height, the text's own height and 300 more, so the
            // scroll content can hold both image and text.
            _textArea.sizeDelta = new Vector2(_textAreaSize.x, _textAreaSize.y + texture.height + _text.rectTransform.sizeDelta.y + 300);
        }

        void OnDestroy()
        {
				if (_loadedTexture != null) Destroy(_loadedTexture);
        }
    }
}
