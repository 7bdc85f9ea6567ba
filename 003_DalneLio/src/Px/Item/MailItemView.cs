using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// One row of the mail list: title, sender, age and an attachment mark; a tap opens the mail
    /// in MailView's detail panel.
    /// </summary>
    public class MailItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _senderText;
        [SerializeField]
        private Text _timeText;
        [SerializeField]
        private GameObject _attachmentMark;
        [SerializeField]
        private Button _button;

        private Mail _mail;

        public void InitItem(Mail mail, Vector2 pos)
        {
            _mail = mail;
            ((RectTransform)transform).anchoredPosition = pos;
            _titleText.text = mail.Title;
            _senderText.text = mail.Sender;
            long age = TimeCenter.GetNowTimeWithSeconds() - mail.Time / 1000;
            _timeText.text = TimeUtility.TimeToDate(age < 0 ? 0 : age);
            _attachmentMark.SetActive(mail.AttachmentCount > 0 && !mail.ReadMarked);
            _button.onClick.RemoveAllListeners();
            _button.onClick.AddListener(() => MailView.Instance.ShowDetail(_mail));
        }
    }
}
