/*
 * DisplayDetail fills the texts, rebuilds the attachment icons for one mail and remembers that
 * mail. The get button sends the mail's id to MailModel. On success the mail is re-read from the
 * model, the reward window opens and the mail list is refreshed through MailView.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Home
{
    /// <summary>
    /// The opened mail: title, sender, time, body and attachments. The get button takes the
    /// attachments of this one mail through MailModel, and stays off once they are taken.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/Home/ MailDetailView ")]
    public class MailDetailView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _senderText;
        [SerializeField]
        private Text _timeText;
        [SerializeField]
        private Text _bodyText;
        [SerializeField]
        private Transform _attachmentRoot;
        [SerializeField]
        private Button _getButton;

        private Mail _mail;

        public void DisplayDetail(Mail mail)
        {
            _mail = mail;
            _titleText.text = mail.Title;
            _senderText.text = mail.Sender;
            _timeText.text = TimeCenter.GetDateTimeWithUtcMilliSecond(mail.Time).ToString("yyyy-MM-dd HH:mm");
            _bodyText.text = mail.Body;
            // Icons of the mail shown before are despawned first, so attachments don't pile up
            // across mails.
            for (int i = _attachmentRoot.childCount - 1; i >= 0; i--)
            {
                ItemIcon.Despawn(_attachmentRoot.GetChild(i));
            }
            for (int i = 0; i < mail.AttachmentCount; i++)
            {
                ItemIcon.CreateIcon((ItemModel)mail.GetAttachment(i), _attachmentRoot, true);
            }
            // Only a mail with attachments that isn't yet marked read can be claimed; any other
            // mail leaves the button off.
            _getButton.interactable = mail.AttachmentCount > 0 && !mail.ReadMarked;
            // Cleared before adding because DisplayDetail runs for every mail opened, and
            // OnClickGet would otherwise be added again each time.
            _getButton.onClick.RemoveAllListeners();
            _getButton.onClick.AddListener(OnClickGet);
        }

        private void OnClickGet()
        {
            // Disabled before the request so repeated taps don't send it again. On failure it
            // stays disabled until a mail is displayed again.
            _getButton.interactable = false;
            MailModel.Instance.MarkMailReaded(new[] { _mail.Id }, OnGetResult);
        }

        private void OnGetResult(bool isSuccess, List<ItemModel> rewards, string msg)
        {
            if (!isSuccess)
            {
                TipsUtility.WarningTips(msg);
                return;
            }
            // The stored mail is replaced with the model's copy after the claim.
            _mail = MailModel.Instance.GetMailById(_mail.Id);
            GeneralView.OpenRewardWindow(TxtConst.GetSuccessStr, rewards.ToArray());
            MailView.Instance.RefreshWindow();
        }
    }
}
