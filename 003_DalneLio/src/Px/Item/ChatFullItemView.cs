/*
 * Shows one chat message as a row. Init stores the message and channel, then sets the text, the
 * channel tag, the VIP badge, the avatar and the action button, and starts coroutines that fix
 * positions and sizes. The static origin sizes are shared by every row. The first row whose Start
 * runs after a frame captures them, and the sizing coroutines wait on OriginSizesCaptured before
 * reading them. FitIsFullLine stores the line count in _contentLineCount, and
 * ResetPreferHeightByContent turns that count into the row height.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Home;
using DalneLio.Px.Guild;

namespace DalneLio.Px.Item
{
	public class ChatFullItemView : MonoBehaviour, IInitializable<ChatDetailBaseData, TKChannel>
	{
		[SerializeField]
		private Text contentText;
		[SerializeField]
		private HorizontalOrVerticalLayoutGroup layoutGroup;
		[SerializeField]
		private Image profileImage;
		[SerializeField]
		private Text channelText;
		[SerializeField]
		private Text characterNameText;
		[SerializeField]
		private Text VIPlevelText;
		[SerializeField]
		private RectTransform VIconRT;
		[SerializeField]
		private LayoutElement layoutElement;
		[SerializeField]
		private Button actButton;

		private Text _actButtonText;

		[Header("脚本有两项定位尺寸也应适当改变")]
		[Header("注意：如果修改内容的rect")]
		static readonly Vector2 ContentTextNormalAnchorMax = new Vector2(0.82f, 1);
		static readonly Vector2 ContentTextFullAnchorMax = new Vector2(0.985f, 1);
		/// <summary>
		/// Stays 1 until FitIsFullLine measures the text, so a height computed before then adds no
		/// extra lines.
		/// </summary>
		private int _contentLineCount = 1;
		private RectTransform _msgContentContainerRT;
		private ContentSizeFitter _msgContentSizeFitter;
		private Button _profileButton;
		/// <summary>
		/// These statics are shared by all rows, and zero means not yet captured. InitOriginalSizes
		/// fills each one only while it is still zero.
		/// </summary>
		static float OriginMessageTextHeight;
		static float OriginMessageTextWidth = 0;
		static float OriginMessageTextWidthNoButton = 0;
		static float DeltaWidth = 0;
		static float DeltaHeight = 0;
		static bool OriginSizesCaptured = false;
		public static float OriginPreferredHeight { get; private set; }

		public ChatDetailBaseData Data { get; set; }
		public TKChannel Channel { get; set; }
		private RectTransform MsgContentContainerRT
		{
			get
			{
				// The container is the content text's parent. It is looked up once and cached.
				return _msgContentContainerRT ?? (_msgContentContainerRT = contentText.transform.parent as RectTransform);
			}
		}
		private ContentSizeFitter MsgContentSizeFitter
		{
			get
			{
				return _msgContentSizeFitter ?? (_msgContentSizeFitter = MsgContentContainerRT.GetComponent<ContentSizeFitter>());
			}
		}

		void Awake()
		{
			if (actButton != null)
			{
				_actButtonText = actButton.GetComponentInChildren<Text>();
			}
			// InitHeadButton relies on this Button found on the profile image.
			_profileButton = profileImage.GetComponent<Button>();
		}

        IEnumerator Start()
        {
            // Waits until the end of the frame so that layout has produced real rect sizes before
            // they are read.
            yield return new WaitForEndOfFrame();
            InitOriginalSizes();
        }

		public void Init(TKChannel chan, ChatDetailBaseData msg)
		{
			Data = msg;
			Channel = chan;

			SetIsSurppotRichText();
			DisplayContent();
			InitActButton();
			InitHeadButton();
			ResetMessageBoxWidth();

			StartCoroutine(ResetVIPTextPosition());
			StartCoroutine(ResetPreferHeightByContent());
		}

		void InitOriginalSizes()
		{
			// The first row to get here sets the shared values, and later rows keep them. A value
			// measured as zero stays zero and is read again by the next row.
			if (OriginMessageTextHeight == 0)
			{
				OriginMessageTextHeight = contentText.rectTransform.rect.height;
			}
			if (OriginMessageTextWidth == 0)
			{
				OriginMessageTextWidth = contentText.rectTransform.rect.width;
			}
			if (OriginMessageTextWidthNoButton == 0)
			{
				// The no-button width adds the action button's width, because system rows can use
				// that space.
				OriginMessageTextWidthNoButton = OriginMessageTextWidth + actButton.rectTransform().rect.width;
			}
			if (DeltaHeight == 0)
			{
				DeltaHeight = layoutGroup.padding.top + layoutGroup.padding.bottom;
			}
			if (DeltaWidth == 0)
			{
				DeltaWidth = layoutGroup.padding.left + layoutGroup.padding.right;
			}
			if (OriginPreferredHeight == 0)
			{
				OriginPreferredHeight = layoutElement.preferredHeight;
			}
			OriginSizesCaptured = true;
		}

		#region Display Config

		void SetIsSurppotRichText()
		{
			// A channel that is not listed keeps the rich-text setting the row already had.
			switch (Channel)
			{
				case TKChannel.SYSTEM:
				case TKChannel.GUILD:
					contentText.supportRichText = true;
					break;
				case TKChannel.WORLD:
					contentText.supportRichText = false;
					break;
				case TKChannel.TROOP:
					contentText.supportRichText = Data.Type == ChatMsgType.RedPacket || Data.Type == ChatMsgType.Troop;
					break;
			}
		}

		void DisplayContent()
		{
			contentText.text = string.Format("{0}", Data.Text);

			string colorStr;
			var channelStr = ChatManager.GetChannelString(Channel, out colorStr);
			// The channel name is wrapped in a color tag, which the channel Text must render as
			// rich text.
			channelText.text = string.Format("<color={1}>【{0}】</color>", channelStr, colorStr);

			characterNameText.text = Data.Name;

			// A RoleId of -1 hides the VIP icon and level, the same as system messages.
			if (Channel == TKChannel.SYSTEM || Data.RoleId == -1)
			{
				VIconRT.gameObject.SetActive(false);
				VIPlevelText.gameObject.SetActive(false);
			}
			else
			{
				VIPlevelText.gameObject.SetActive(true);
				VIconRT.gameObject.SetActive(true);
				VIPlevelText.text = string.Format("{0}", Data.Vip);
			}

			LoadPlayerProfileImage();
		}

		void InitActButton()
		{
			if (actButton == null)
			{
				return;
			}
			switch (Channel)
			{
				case TKChannel.SYSTEM:
				case TKChannel.WORLD:
					actButton.gameObject.SetActive(false);
					break;
				case TKChannel.TROOP:
				case TKChannel.GUILD:
					// ChatManager decides whether the button shows. The click action is wired only
					// when the button is active.
					var isChannelVisible = ChatManager.ShouldDisplayButton(Data);
					var go = actButton.gameObject;
					go.SetActive(isChannelVisible);
					if (go.activeSelf)
						SetActButtonAction();
					break;
			}
		}

		void LoadPlayerProfileImage()
		{
			// Reads the channel from Data, not from Channel. System messages load a fixed sprite
			// name, and others load by Head. If no sprite is found, the previous sprite stays.
			var str = (Data.TKChannel == TKChannel.SYSTEM ? "system_NORENAME" : Data.Head.ToString());
			var profilePath = string.Format("{0}{1}", Const.PlayerHeadSprite, str);
			var headSprite = Resources.Load<Sprite>(profilePath);
			if (headSprite != null)
			{
				profileImage.sprite = headSprite;
			}
		}

		#endregion

		#region Button Config

		void InitHeadButton()
		{
			// Clears listeners from earlier messages and adds none.
			_profileButton.onClick.RemoveAllListeners();
		}

		void SetActButtonAction()
		{
			// Removing listeners first keeps a reused row from stacking handlers. Any type other
			// than Troop gets the red-packet action.
			actButton.onClick.RemoveAllListeners();
			if (Data.Type == ChatMsgType.Troop)
			{
				actButton.onClick.AddListener(OnClickJoinTroopRoom);
				_actButtonText.text = TxtConst.ChatJoinTroopButtonStr;
			}
			else
			{
				actButton.onClick.AddListener(OnClickGoToRedPacket);
				_actButtonText.text = TxtConst.ChatGoToRedPacketButtonStr;
			}
		}

		void OnClickJoinTroopRoom()
		{
			var msg = Data as ChatDetailTroopData;
			if (msg == null)
			{
				Debug.LogError("Cast Base To Troop Failed");
				return;
			}
			// Joining is refused with a warning until the player reaches the battle room's unlock
			// level.
			int limitLevel = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.CloneBattleRoom);
			if (SingletonBase<PlayerModel>.Instance.Level < limitLevel)
			{
				TipsUtility.WarningTips(ErrorConst.PlayerLevelNeedHint(limitLevel));
				return;
			}

			var models = SingletonBase<TroopModel>.Instance;
			var troopId = msg.TroopId;
			var troopKey = msg.TroopKey;
			var bossId = msg.BossId;
			models.JoinTroop(troopId, troopKey, bossId, _cbJoinTheRoom);
		}

		/// <summary>
		/// On success it closes the full chat window and opens the battle room from the
		/// SwitchWindow callback. Known failure statuses map to fixed tips, and any other status
		/// shows the server message.
		/// </summary>
		static void _cbJoinTheRoom(ResponseInfo ri)
		{
			if (ri.Status == RequestStatus.SUCCESS)
			{
				ChatView.Instance.ChatFullWindow.SwitchWindow(false, () =>
				{
					Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);

				}, TKChannel.WORLD);
			}
			else
			{
				string tips;

				switch (ri.Status)
				{
					case RequestStatus.IN_TROOP:
						tips = TxtConst.ChatAlreadyInRoomStr;
						break;
					case RequestStatus.TROOP_FULL:
						tips = TxtConst.ChatMemberFullUpStr;
						break;
					default:
						tips = ri.Msg;
						break;
				}

				TipsUtility.WarningTips(tips);
			}
		}

		void OnClickGoToRedPacket()
		{
			var data = Data as ChatDetailRedPacketData;
			if (data == null)
			{
				Debug.LogError("Convert data to ChatDetailRedPacketData FAILED!");
				return;
			}

			// A system red packet opens the GuildGift tab, and any other packet opens GrabGift.
			var redPacketType = data.IsSystemRedPacket ? GuildGiftRootTabType.GuildGift : GuildGiftRootTabType.GrabGift;
			ChatView.Instance.ChatFullWindow.SwitchWindow(false, () =>
			{
				Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildGift, new GuildGiftRootViewOpenParam(redPacketType));
			}, TKChannel.WORLD);
		}
		#endregion

		#region Layout Config

		IEnumerator ResetVIPTextPosition()
		{
			// Waits a frame so the channel and name rects have widths that match the new text.
			yield return new WaitForEndOfFrame();
			var channel = channelText.rectTransform;
			var name = characterNameText.rectTransform;
			var vip = VIPlevelText.rectTransform;
			var isMyMessage = ChatManager.IsMyMessage(Data, true);
			if (!isMyMessage)
			{
				// For others' messages the icon sits right after the channel and name plus 10, and
				// the level sits 5 past the icon. Example: channel 60 and name 80 put the icon at
				// x 150, and an icon width of 20 puts the level at x 175.
				var offset = channel.rect.width + name.rect.width + 10;
				VIconRT.anchoredPosition = new Vector2(offset * 1, VIconRT.anchoredPosition.y);
				vip.anchoredPosition = new Vector2(VIconRT.anchoredPosition.x + VIconRT.rect.width + 5, vip.anchoredPosition.y);
			}
			else
			{
				// For the player's own messages only the level moves, to the mirrored negative
				// offset with a 20 gap.
				var offset = channel.rect.width + name.rect.width + 20;
				vip.anchoredPosition = new Vector2(offset * -1, vip.anchoredPosition.y);
			}
		}

		void ResetMessageBoxWidth()
		{
			FitIsHasButton();
			StartCoroutine(FitIsFullLine());
		}

		void FitIsHasButton()
		{
			// The player's own messages keep their existing anchors.
			var isMyMessage = ChatManager.IsMyMessage(Data, true);
			if (isMyMessage)
			{
				return;
			}
			Vector2 anchorMax;
			if (Channel == TKChannel.SYSTEM)
				anchorMax = ContentTextFullAnchorMax;
			else
				anchorMax = ContentTextNormalAnchorMax;

			MsgContentContainerRT.anchorMax = anchorMax;
		}

		IEnumerator FitIsFullLine()
		{
			// The container shrinks to its minimum width, so after a frame the text width reflects
			// the content it has to show.
			MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.MinSize;
			yield return new WaitForEndOfFrame();
			while (!OriginSizesCaptured)
				yield return null;
			var width = (Channel == TKChannel.SYSTEM ? OriginMessageTextWidthNoButton : OriginMessageTextWidth);
			// Line count is the content width with padding removed, divided by one full line's
			// inner width, rounded up. Example: content 610, padding 20, full width 320 give
			// ceil(590 / 300) = 2 lines. The count waits until Start has captured the widths.
			_contentLineCount = Mathf.CeilToInt((contentText.rectTransform.rect.width - DeltaWidth) / (width - DeltaWidth));
			// One line keeps the shrink-to-fit container. Several lines turn fitting off and set
			// the width delta to zero, so the container spans its anchors.
			if (_contentLineCount <= 1)
			{
				MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.MinSize;
			}
			else
			{
				MsgContentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
				MsgContentContainerRT.sizeDelta = new Vector2(0, MsgContentContainerRT.sizeDelta.y);
			}
		}

		IEnumerator ResetPreferHeightByContent()
		{
			yield return new WaitForEndOfFrame();
			while (!OriginSizesCaptured)
				yield return null;
			// Each extra line adds the text height minus half the vertical padding. Example: a
			// base height of 80, a text height of 40, padding of 20 and 3 lines give 80 + 30 × 2 =
			// 140.
			var ph = OriginPreferredHeight + (OriginMessageTextHeight - (DeltaHeight / 2)) * (_contentLineCount - 1);
			// The height never drops below the original, even when the line count is zero or less.
			layoutElement.preferredHeight = ph > OriginPreferredHeight ? ph : OriginPreferredHeight;
			// Setting minHeight to match keeps the layout from shrinking the row below the
			// computed height.
			layoutElement.minHeight = layoutElement.preferredHeight;
		}

		#endregion

	}
}
