/*
 * Keeps the player's mail list as a singleton model. Init copies the server's list and orders it
 * with unread mail first and read mail last, newest first within each group. OnMailRecive puts new
 * mail at the front and raises the NewMail event with the unread count. MarkMailReaded turns down
 * any id that is already read. Otherwise it sends a read request, and on success it swaps each
 * matched mail for a read copy, moves those copies to the end, grants their attachments and
 * returns them as rewards. _mails stays null until Init runs, so Init must come before every other
 * member that reads the list.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class MailModel : SingletonModelBase<MailModel>
    {
        private List<Mail> _mails;

        public MailModel()
        {
        }

        /// <summary>
        /// 所有邮箱
        /// </summary>
        /// <value>The mails.</value>
        public List<Mail> Mails { get { return _mails; } }

        /// <summary>
        /// Linear search that returns the first mail with a matching Id, or null if none matches.
        /// </summary>
        public Mail GetMailById(int id)
        {
            for(int i=0;i<_mails.Count;i++)
            {
                if (_mails[i].Id == id)
                {
                    return _mails[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces any earlier list instead of merging into it. The new list holds the same Mail
        /// references, but later changes to mailsData's list do not reach _mails.
        /// </summary>
        public void Init(IList<Mail> mailsData)
        {
            _mails = new List<Mail>();
            _mails.AddRange(mailsData);
            SortMails();
        }

        /// <summary>
        /// New mail goes to the front without a re-sort. The event gets only the new batch plus the
        /// unread count taken after the insert.
        /// </summary>
        public void OnMailRecive(IList<Mail> mails)
        {
            _mails.InsertRange(0, mails);
            SingletonBase<GlobalMessage>.Instance.NewMail.Invoke(mails,GetNoMarkedMailNum());
        }

        /// <summary>
        /// Counts every mail whose ReadMarked is false. This is the badge number passed with
        /// NewMail.
        /// </summary>
        public int GetNoMarkedMailNum()
        {
            int count=0;
            for(int i=0;i<_mails.Count;i++)
            {
                if(!_mails[i].ReadMarked)count++;
            }
            return count;
        }

        /// <summary>
        /// Splits the list into unread and read mail and sorts each group by Compare. It then
        /// rebuilds _mails as all unread mail followed by all read mail.
        /// </summary>
        private void SortMails()
        {
            List<Mail> markList=new List<Mail>();
            List<Mail> resultList=new List<Mail>();
            for (int i = 0; i < _mails.Count; i++)
            {
                if(_mails[i].ReadMarked)markList.Add(_mails[i]);
                else resultList.Add( _mails[i]);
            }
            markList.Sort(Compare);
            resultList.Sort(Compare);
            _mails.Clear();
            _mails.AddRange(resultList);
            _mails.AddRange(markList);
        }

        private static int Compare(Mail v1, Mail v2)
        {
            // Compares v2 to v1 to give descending time order: a mail with Time 200 sorts before
            // one with Time 100.
            return v2.Time.CompareTo(v1.Time);
        }

        /// <summary>
        /// One already-read id is enough to fail the whole call with the message, and no request is
        /// sent. Ids that match no mail are not rejected here.
        /// </summary>
        public void MarkMailReaded(int[] ids, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            for(int i=0;i<_mails.Count;i++)
            {
                for (int j = 0; j < ids.Length; j++)
                {
                    if (_mails[i].Id == ids[j]&&_mails[i].ReadMarked)
                    {
                        callBack(false, null, "您已领取过该附件");
                        return;
                    }
                }
            }
            OnMarkMailRequest(ids,callBack);            
        }

        private void OnMarkMailRequest(int[] ids, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            ReadMailReq.Builder request = ReadMailReq.CreateBuilder();
            Debug.ModelLog("Send MailMark Request");
            request.AddRangeId(ids);            
            ModelNetService.RequestData<ReadMailReq, ReadMailRes>(Cmds.READ_MAIL, ReadMailReq.Msg, request.Build(), ReadMailRes.Msg,
                MarkMailMessage =>
                {
                    Debug.ModelLog("Revice MailMark Response");
                    OnMarkMailResponse(ids, MarkMailMessage, callBack);
                }
            );
        }

        private void OnMarkMailResponse(int[] ids, Message MarkMailMessage, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            // On a failed response only a log line is written, and callBack is not invoked.
            if (NetModel.CheckResponse(MarkMailMessage, true))
            {
                List<Mail> markedMails= new List<Mail>();
                for(int i=0;i<_mails.Count;i++)
                {
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (_mails[i].Id == ids[j])
                        {
                            // Mail messages are built through builders, so marking one read means
                            // storing a new copy in the slot.
                            _mails[i] = CreateMailForMarked(_mails[i]);
                            markedMails.Add(_mails[i]);
                            _mails.Remove(_mails[i]);
                            // Removing the current element shifts the next one into slot i, so i--
                            // keeps it from being skipped. The break stops after the first
                            // matching id.
                            i--;
                            break;
                        }
                    }
                }
                // Read copies go at the end, which keeps the unread-before-read order that
                // SortMails set up.
                _mails.AddRange(markedMails);
                List<ItemModel> rewards=new List<ItemModel> ();
                for(int j=0;j<markedMails.Count;j++)
                {
                    // Each read mail's attachments are handed to the player with the GM reward
                    // source. Each attachment is also cast to ItemModel for the callback's reward
                    // list.
                    SingletonBase<PlayerModel>.Instance.ArticleHandler(markedMails[j].AttachmentList, RewardSourceEnum.GM, true);
                    for(int i=0;i<markedMails[j].AttachmentList.Count;i++)
                    {
                        rewards.Add((ItemModel)markedMails[j].AttachmentList[i]);
                    }
                }
                callBack(true,rewards, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error MarkMail ");
            }
        }

        private Mail CreateMailForMarked(Mail orginMail)
        {
            // Copies id, title, attachments, body, head, sender and time from the original. Only
            // ReadMarked is set to true.
            Mail.Builder builder = Mail.CreateBuilder();

            builder.SetId(orginMail.Id);
            builder.SetTitle(orginMail.Title);
            builder.AddRangeAttachment(orginMail.AttachmentList);
            builder.SetBody(orginMail.Body);
            builder.SetHead(orginMail.Head);
            builder.SetSender(orginMail.Sender);
            builder.SetTime(orginMail.Time);
            builder.SetReadMarked(true);
            return builder.Build();
        }
    }
}
