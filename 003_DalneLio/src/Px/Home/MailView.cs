/*
 * Drives the mail window. Opening it takes the mail list from MailModel, refreshes the recycling
 * list controller, the mail counter and the one-key claim button, then plays the open animation;
 * closing resets the scroll and plays the close animation. ShowDetail fills a detail panel over
 * the list and wires the shared close button back to the list view. The one-key claim sends the
 * ids of mails that have attachments and are not read-marked through MailModel.MarkMailReaded,
 * then opens a reward window and refreshes the whole window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers.Collections;
using UnityEngine.Events;

namespace DalneLio.Px.Home {
	[AddComponentMenu("DalneLio/Px/ MailView ")]
	public class MailView : NodeView {

		private const float ItemHeight = 205f;
		private const float ItemSpacing = 10f;

		private static MailView _instance;
		/// <summary>
		/// Looked up once with FindObjectOfType and cached. OnDestroy clears the cache so the next
		/// access finds the view in a newly loaded scene. If none exists, it logs an error and
		/// returns null.
		/// </summary>
		public static MailView Instance {
			get {
				if (_instance != null) {
					return _instance;
				}
				_instance = FindObjectOfType (typeof(MailView)) as MailView;
				if (_instance == null) {
					Debug.LogError ("An _instance of " + typeof(MailView) + " is needed in the scene, but there is none.");
				}
				return _instance;
			}
		}
		public List<Mail> Mails {
			get;
			private set;
		}
		[SerializeField]
		private RectTransform _front;
		[SerializeField]
		private RectTransform _window;
		[SerializeField]
		private CanvasGroup _backGround;
		[SerializeField]
		private Button BtClose;
		[SerializeField]
		private Text _mailCountText;
		[SerializeField]
		private Button _oneKeyGetButton;
		[SerializeField]
		private RectTransform _mailItemContainerRT;
		[SerializeField]
		private ItemControllerLimited _mailItemContentController;
		[SerializeField]
		private InfiniteScroll _mailScrollController;
		[SerializeField]
		private GameObject _mailItemPref;
		[SerializeField]
		private GameObject _bgMaskGO;
		[SerializeField]
		private GameObject _detailGO;
		[SerializeField]
		private MailDetailView _mailDetail;
		[SerializeField]
		private Button _closeButton;

		private float _nextItemPos;
		private GameObject _rewardWindow;

		/// <summary>
		/// Null until RefreshWindow first runs, which OnOpen does through OpenWindow. GetAllReward
		/// reads its Length, so the claim button only works after the window has opened.
		/// </summary>
		private Int32[] _arrayOfHaveNOTRewardedMailId;  //! 当前可以领取的积压邮件Id

		private void Awake() {
			gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
		}

		private void Start () {
			_oneKeyGetButton.onClick.AddListener (GetAllReward);
		}

		public void OnDestroy () {
			_oneKeyGetButton.onClick.RemoveAllListeners ();
			_instance = null;
		}

		public void OnBtClose () {
			// Disabled here to block repeat clicks; OnOpen turns it back on only once the open
			// animation has finished.
			BtClose.interactable = false;
			SoundManager.Instance.Play (SoundManager.SoundType.ButtonOut);
			GeneralView.Instance.CloseCurrentNodeView (null);
		}

		public override void OnOpen (UnityEngine.Events.UnityAction callback, INodeViewParam param = null) {
			OpenWindow ();
			_mailItemContainerRT.parent.gameObject.GetComponent<ScrollRect> ().enabled = true;
			AnimationUtility.AnimaBGfdFGrise (_window.gameObject, _backGround, Vector3.zero, () => {
				callback ();
				BtClose.interactable = true;
			});
		}

		public override void OnClose (UnityEngine.Events.UnityAction callback) {
			// Scrolls the list back to the top and stops scrolling so the next open starts from
			// the first mail; OnOpen re-enables the ScrollRect.
			_mailItemContainerRT.anchoredPosition = Vector2.zero;
			_mailItemContainerRT.parent.gameObject.GetComponent<ScrollRect> ().enabled = false;
			AnimationUtility.AnimaBGfdFGdecraece (_window.gameObject, _backGround, () => {
				BtClose.interactable = false;
				callback ();
			});
		}

		public void RefreshWindow () {
			// The claimable ids are gathered first because the button state below depends on them.
			// An empty mail list gives an empty array and a disabled button.
			_arrayOfHaveNOTRewardedMailId = GetHaveNOTRewardedMailIds ();
			_oneKeyGetButton.interactable = _arrayOfHaveNOTRewardedMailId.Length > 0;
			_mailItemContentController.RefreshData (Mails);
			RefreshMailNumContent ();
		}

		public void ShowDetail(Mail mail) {
			_mailDetail.DisplayDetail (mail);
			_bgMaskGO.SetActive (true);
			_detailGO.SetActive (true);
			// Clearing first keeps repeated ShowDetail calls from stacking CloseDetail handlers on
			// the shared close button; ShowMainWindow clears it again.
			_closeButton.onClick.RemoveAllListeners ();
			_closeButton.onClick.AddListener (CloseDetail);
		}

		[Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
		private IEnumerator CoRefreshList () {
			_nextItemPos = 0;
			yield return CoRefreshItem ();
			// The height drops the spacing after the last item: three mails give 3 × 215 = 645,
			// minus 10 = 635.
			var containerSize = new Vector2 (_mailItemContainerRT.sizeDelta.x, _nextItemPos - ItemSpacing);
			_mailItemContainerRT.sizeDelta = containerSize;
		}

		[Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
		private IEnumerator CoRefreshItem () {
			for (int i = 0; i < Mails.Count; i++) {
				AddAnItem (Mails [i], _nextItemPos);
				_nextItemPos += ItemHeight;
				_nextItemPos += ItemSpacing;
				// Yields after each item so creation spreads over frames, one mail per frame.
				yield return null;
			}
		}

		[Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
		private void AddAnItem(Mail mail, float pos){
			
			var obj = Instantiate<GameObject> (_mailItemPref) as GameObject;
			obj.transform.SetParent (_mailItemContainerRT, false);
			var mailItem = obj.GetComponent<Item.MailItemView> ();
			mailItem.InitItem (mail, new Vector2 (0, pos * -1));
		}

		private void OpenWindow() {
			Mails = MailModel.Instance.Mails;
			RefreshWindow ();
			ShowMainWindow ();

		}

		public void TestAdd(){
			Mails.Add (GetTestMail (1, false));
			Debug.LogError ("add success" + Mails.Count);
		}

		public void TestDele(){
			Mails.RemoveAt (0);
			Debug.LogError ("dele success" + Mails.Count);
		}

		public void TestSet(){
			Mails = new List<Mail> ();
			for (int i = 0; i < 53; i++) {
				Mails.Add (GetTestMail (i, false));
			}
		}

		private void RefreshMailNumContent() {
			int count = Mails.Count;
			// The display caps at 50, so TestSet's 53 mails show as 50/50.
			count = Mathf.Min (50, count);
			_mailCountText.text = string.Format ("{0}/{1}", count, 50);
		}

		private void CloseDetail () {
			ShowMainWindow ();
		}

		private void ShowMainWindow() {
			_bgMaskGO.SetActive (false);
			_detailGO.SetActive (false);
			_closeButton.onClick.RemoveAllListeners ();
		}

		private void GetAllReward(){
			// A click that finds the cached array empty only recomputes it, and disables the
			// button if it is still empty; any ids found this way are sent on the next click.
			if (_arrayOfHaveNOTRewardedMailId.Length <= 0) {
				_arrayOfHaveNOTRewardedMailId = GetHaveNOTRewardedMailIds ();
				if (_arrayOfHaveNOTRewardedMailId.Length <= 0) {
					_oneKeyGetButton.interactable = false;
				}
			} else {
				// 准备向服务器索取*已经被标记为已经读的*所有奖励。
				MailModel.Instance.MarkMailReaded(_arrayOfHaveNOTRewardedMailId, (isSuccess, rewards, msg) => {
					// On success the reward window opens with the returned rewards and the window
					// is rebuilt, which re-reads the claimable ids. On failure the returned
					// message is shown as a warning.
					if(isSuccess) {
						_rewardWindow = GeneralView.OpenRewardWindow(TxtConst.GetSuccessStr, rewards.ToArray(), OnRewardWindowClose).gameObject;
						OnGetRewardSuccess();
					} else {
						TipsUtility.WarningTips(msg, null);
					}
				});
			}
		}

		private Int32[] GetHaveNOTRewardedMailIds() {
			var arrayOfHaveNOTRewardedMailId = new List<Int32>();
			for (int i = 0; i < Mails.Count; i++) {
				Mail mail = Mails [i];
				// A mail counts as claimable only if it has at least one attachment and is not
				// read-marked.
				if (mail.AttachmentCount > 0 && !mail.ReadMarked){
					arrayOfHaveNOTRewardedMailId.Add (mail.Id);
				}
			}
			return arrayOfHaveNOTRewardedMailId.ToArray ();
		}

		private void OnGetRewardSuccess() {
			MailView.Instance.RefreshWindow ();
		}

		private void OnRewardWindowClose() {
		}

		private Mail GetTestMail(Int32 id, Boolean marked = false){
			// Random.Range with ints excludes the upper bound, so testType is 0 or 1 and testCount
			// is 0 to 3 attachments.
			int testType = UnityEngine.Random.Range (0, 2);
			int testCount = UnityEngine.Random.Range (0, 4);
			Mail.Builder mailBD = Mail.CreateBuilder();
			mailBD.SetId(777);
			string suffix = testType != 1 ? "钻钻" : "金金";
			mailBD.SetTitle("测试标题" + id + suffix);
			// Type 1 gives an unread mail with gold attachments of 54 each, and type 0 a
			// read-marked mail with diamonds of 13, so only gold test mails count as claimable.
			// The id argument goes only into the title.
			mailBD.SetReadMarked(testType != 1);
			var lstAtc = new List<Article>();
			for (int i = 0; i < testCount; i++) {
				Article.Builder abd = Article.CreateBuilder();
				if (testType == 1) {
					lstAtc.Add(CreateArticle(Articles.GOLD, 54, 10));
				} else {
					lstAtc.Add(CreateArticle(Articles.DIAMOND, 13, 10));
				}
			}
			mailBD.AddRangeAttachment(lstAtc);
			mailBD.SetBody("邮件主体。。。");
			mailBD.SetHead(2);
			mailBD.SetSender("测试发件人");
			mailBD.SetTime(54651312L);
			return mailBD.Build();
		}

		public Article CreateArticle(Articles type, Int32 value, int id){
			Article.Builder builder = Article.CreateBuilder ();
			builder.SetType (type);
			// Each branch attaches the payload extension that matches the type. Hero article,
			// material, hero shard and any unlisted type get only the type set. The id argument is
			// used only for ITEM, where it is cast to Items.
			switch (type) {
			case Articles.GOLD:
				Gold.Builder golBu = Gold.CreateBuilder ();
				golBu.SetGold_ (value);
				builder.SetExtension (Gold.Atc, golBu.Build ());
				break;
			case Articles.DIAMOND:
				Diamond.Builder diaBu = Diamond.CreateBuilder ();
				diaBu.SetDiamond_ (value);
				builder.SetExtension (Diamond.Atc, diaBu.Build ());
				break;
			case Articles.POPCORN:
				Popcorn.Builder popBu = Popcorn.CreateBuilder ();
				popBu.SetPopcorn_ (value);
				builder.SetExtension (Popcorn.Atc, popBu.Build ());
				break;
			case Articles.HERO_ARTICLE:
				break;
			case Articles.MATERIAL:
				break;
			case Articles.HERO_SHARD:
				break;
			case Articles.ITEM:
				ItemArticle.Builder itemBd = ItemArticle.CreateBuilder ();
				com.zenvovex.px.protocol.protobuf.Item.Builder _itemBd = com.zenvovex.px.protocol.protobuf.Item.CreateBuilder ();
				//id 根据item id来确定
				_itemBd.SetId ((Items)id);
				_itemBd.SetCount (value);
				itemBd.SetItem (_itemBd.Build ());
				builder.SetExtension (ItemArticle.Atc, itemBd.Build ());
				break;
			}
			return builder.Build ();
		}
	}
}
