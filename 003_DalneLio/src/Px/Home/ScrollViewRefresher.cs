/*
 * Manages a chat message list inside a scroll view, taking items from PoolController and keeping
 * the content container's height in step with them by hand. Single messages are added at the end.
 * Groups are added either one per frame, each new item going to the top of the list, or in batches
 * of seven per frame followed by one full size recalculation. In the full-window chat, new items
 * are first parented to a temporary container and moved into the real one after the frame ends.
 * When the spawn count exceeds MaxItemCount, the oldest child is removed after a short delay.
 */
using DalneLio.Px.Item;
using System;
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home {

	public class ScrollViewRefresher : MonoBehaviour {

		/// <summary>
		/// Batch size for CoAddGroupItemInstantly; it pauses after items at index 7, 14, 21 and so
		/// on, so 20 messages take three frames of 8, 7 and 5 items.
		/// </summary>
		private const int LoadNumPerFrame = 7;
		private string _itemPrefabName = string.Empty;

		public Action InitAction;
		/// <summary>
		/// Limit checked only by the single-add path in CoRefreshContainer.
		/// </summary>
		public int MaxItemCount;

		[SerializeField] private RectTransform containerRT;
		[SerializeField] private RectTransform containerTempRt;
		[SerializeField] private ChatScrollController scrollbar;
		[SerializeField] private GameObject _maskBG;

		private HorizontalOrVerticalLayoutGroup _layoutGroup;
		private float _bottomFixedHeight;
		/// <summary>
		/// Increased by SpawnAnItem and reset only by CleanContainer.
		/// </summary>
		private int _currentItemCount;
		private float _nextItemPos;
		private bool _autoScroll;
		/// <summary>
		/// Null until the first IsFullWindow read, which records whether a ChatFullView shares this
		/// object.
		/// </summary>
		private bool? _isFullWindow;
		private int _msgCount;
		private float _firstMsgHeight;


		public int GetCurrentItemCount { get { return _currentItemCount; } }
		public RectTransform GetContainerTR { get { return containerRT; } }

		public bool IsFullWindow {
			get {
				if (_isFullWindow != null) {
					return (bool)_isFullWindow;
				}

				_isFullWindow = GetComponent<ChatFullView> () != null;
				return (bool)_isFullWindow;
			}
		}

		/// <summary>
		/// True from AddGroupItem until the last item of the group has been placed by the indexed
		/// CoRefreshContainer.
		/// </summary>
		public bool IsLoading { get; private set; }

		private void Awake () {
			SetItemPrefabName ();
			FixedContainerSizeIfPaddingTopWhenTheElementCannotAutoBeSmall ();
		}

		private IEnumerator Start () {
			// Waits one frame and then the frame's end before clearing, without the pool, and
			// invoking InitAction.
			yield return null;
			yield return new WaitForEndOfFrame ();
			CleanContainer (false);
			if (InitAction != null) InitAction ();
		}

		public void AddAnItem (TKChannel chan, ChatDetailBaseData msg, bool clearOld = false, bool autoScrollToNewest = true, int msgIndex = -1) {
			if (clearOld) {
				CleanContainer ();
			}
			SetIsNeedAutoScroll (autoScrollToNewest);
			Transform itemTemp = InitAnItem (chan, msg);

			// Placement and resizing happen only while the home node view is current and this
			// object is active; otherwise the item stays where SpawnAnItem parented it and the
			// container height is left unchanged.
			if (Singleton<GeneralView>.Instance.GetCurrentNodeView ().ViewEnum == NodeViewEnum.Home) {
				if (!gameObject.activeSelf)
					return;

				// -1 means a single append; any other index is a position inside a group load.
				if (msgIndex == -1) {
					StartCoroutine(CoRefreshContainer(itemTemp) );
				} else {
					StartCoroutine (CoRefreshContainer (itemTemp, msgIndex));
				}
			}
		}

		public void AddGroupItem (TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false, bool autoScrollToNewest = true) {
			// An empty group only clears the list and leaves IsLoading unchanged.
			if (groupOfMsg.Count <= 0) {
				CleanContainer ();
				return;
			}

			IsLoading = true;
			StartCoroutine (CoAddGroupItem (chan, groupOfMsg, clearOld, autoScrollToNewest));
		}

		private IEnumerator CoAddGroupItem (TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false, bool autoScrollToNewest = true) {
			if (clearOld) {
				CleanContainer ();
			}

			_msgCount = groupOfMsg.Count;
			for (int i = 0; i < _msgCount; i++) {
				// Only the last message may force auto-scroll; earlier ones scroll only if the
				// view already sits at its start.
				if (i != groupOfMsg.Count - 1) {
					AddAnItem (chan, groupOfMsg[i], false, false, i);
				} else {
					AddAnItem (chan, groupOfMsg[i], false, autoScrollToNewest, i);
				}
				yield return null;
			}
		}

		public void AddGroupItemInstantly (TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false) {
			if (clearOld) {
				CleanContainer ();
			}
			StartCoroutine (CoAddGroupItemInstantly (chan, groupOfMsg));
		}

		/// <summary>
		/// Height is top padding plus each child's preferred height plus the spacing between
		/// children; e.g. padding 10, items 100, 80 and 120, spacing 5 gives 10 + 300 + 10 = 320.
		/// Every child needs a LayoutElement.
		/// </summary>
		public void CalculateAndResetContentContainerSize () {
			if (_layoutGroup == null) {
				return;
			}
			float height = _bottomFixedHeight;
			for (int i = 0; i < containerRT.childCount; i++) {
				float itemHeight = containerRT.GetChild (i).GetComponent<LayoutElement> ().preferredHeight;
				height += itemHeight;
			}

			height += _layoutGroup.spacing * (containerRT.childCount - 1);
			ResetContainerRectSize (-1, height);
		}

		public void ScrollToStart () {
			scrollbar.ScrollToStart (0.3f);
		}

		private Transform InitAnItem (TKChannel chan, ChatDetailBaseData msg) {
			// The mini prefab name is fixed once set; otherwise each message picks the own-message
			// or other-message full prefab.
			if (!_itemPrefabName.Equals ("MsgItemMini")) {
				if (!ChatManager.IsMyMessage (msg, true)) {
					_itemPrefabName = "MsgItemFullOther";
				} else {
					_itemPrefabName = "MsgItemFullMe";
				}
			}

			Transform itemTemp = SpawnAnItem (_itemPrefabName);
			IInitializable<ChatDetailBaseData, TKChannel> content = itemTemp.GetComponent<IInitializable<ChatDetailBaseData, TKChannel>> ();
			content.Init (chan, msg);
			return itemTemp;
		}

		private IEnumerator CoAddGroupItemInstantly (TKChannel chan, IList<ChatDetailBaseData> groupOfMsg) {
			for (int i = 0; i < groupOfMsg.Count; i++) {
				InitAnItem (chan, groupOfMsg[i]);
				// Skips index 0, so the mask appears only when the first pause happens.
				if (i != 0 && i % LoadNumPerFrame == 0) {
					if (_maskBG != null && !_maskBG.activeSelf) {
						_maskBG.SetActive (true);
					}
					yield return null;
				}
			}
			// Waits for layout so preferred heights are current before the total is computed.
			yield return new WaitForEndOfFrame ();
			yield return null;

			CalculateAndResetContentContainerSize ();
			scrollbar.ScrollToStart (0);
			if (_maskBG != null && _maskBG.activeSelf) {
				_maskBG.SetActive (false);
			}
		}

		private void SetItemPrefabName () {
			if (GetComponent<ChatMiniView> () != null) {
				_itemPrefabName = "MsgItemMini";
				return;
			}
			if (GetComponent<ChatFullView> () != null) {
				_itemPrefabName = "MsgItemFullOther";
				return;
			}
		}

		public void CleanContainer (bool usePool = true) {
			if (usePool) {
				// Loops on child 0, so it ends only because each Despawn detaches that child from
				// containerRT.
				while (containerRT.childCount > 0) {
					PoolController.Despawn (containerRT.GetChild (0).gameObject, 0);
				}
			} else {
				containerRT.gameObject.RemoveAllChildren();
			}

			_nextItemPos = 0;
			_currentItemCount = 0;
			float height = _bottomFixedHeight;
			// An empty list is as tall as the top padding.
			ResetContainerRectSize (-1, height);
		}

		private void SetIsNeedAutoScroll (bool autoScroll) {
			if (autoScroll) {
				_autoScroll = true;
			} else {
				// Without a forced scroll, the list follows new messages only if the user is
				// already at the start.
				_autoScroll = scrollbar.IsAtStart ();
			}
		}

		private Transform SpawnAnItem (string prefabName) {
            Transform itemTemp = PoolController.Spawn(prefabName);
			if (IsFullWindow) {
				// In the full window an item waits in the temporary container until
				// CoRefreshContainer moves it.
				itemTemp.SetParent (containerTempRt, false);
			} else {
				itemTemp.SetParent (containerRT, false);
			}

            // The item takes the container's layer so it renders with the rest of the list.
            itemTemp.gameObject.layer = containerRT.gameObject.layer;

			_currentItemCount++;
			return itemTemp;
		}

		private IEnumerator CoRefreshContainer (Transform tr) {
			// Waits for the frame's end so the new item's layout has produced its height.
			yield return new WaitForEndOfFrame();
			RectTransform itemRT = tr as RectTransform;
			float itemHeight = GetHeight(itemRT);
			if (IsFullWindow) {
				itemRT.SetParent (containerRT, false);
				containerRT.anchoredPosition -= new Vector2 (containerRT.anchoredPosition.x, itemHeight + _layoutGroup.spacing);
			}
			// The container grows by the item plus one spacing; e.g. 320 + 90 + 5 = 415.
			float tartgetContainerHeight = itemHeight + GetHeight(containerRT) + _layoutGroup.spacing;
			ResetContainerRectSize (-1, tartgetContainerHeight);

			if (_autoScroll) {
				scrollbar.ScrollToStart (0.3f);
			}

			// The count is not reduced by DestroyOldestMessage, so once over the limit every later
			// append removes one oldest item.
			if (_currentItemCount > MaxItemCount) {
				StartCoroutine (DestroyOldestMessage ());
			}
		}

		private IEnumerator CoRefreshContainer(Transform tr, int index) {
			int i = index;
			// The first item of a group moves the container back to its origin and gives it a
			// provisional height of 7500 until the final recalculation.
			if (i == 0) {
				containerRT.anchoredPosition = new Vector2 (containerRT.anchoredPosition.x, 0f);
				ResetContainerRectSize(-1, 7500);
			}
			yield return new WaitForEndOfFrame();
			RectTransform itemRT = tr as RectTransform;
			float itemHeight = GetHeight(itemRT);

			itemRT.SetParent (containerRT, false);
			// Each item goes to the top, so the group's last message ends up as child 0.
			itemRT.SetAsFirstSibling ();

			// Depends on _msgCount set by CoAddGroupItem.
			if (i == _msgCount - 1) {
				CalculateAndResetContentContainerSize();
				IsLoading = false;
			}
		}

		private float GetHeight(RectTransform rt) {
			float targetHeight = TryGetLayoutElementPreferredHeight (rt);

			// A missing LayoutElement or a zero preferred height both fall back to the rect
			// height.
			if (targetHeight == 0f) {
				//use the actual size of the rect
				targetHeight = rt.rect.height;
			}
			return targetHeight;
		}

		private float TryGetLayoutElementPreferredHeight (RectTransform rt) {
			LayoutElement layoutElement = rt.GetComponent<LayoutElement> ();
			if (layoutElement == null) {
                return 0f;
			}

			float layoutElementHeight = layoutElement.preferredHeight;
			// In the full window no item counts as shorter than
			// ChatFullItemView.OriginPreferredHeight.
			if (IsFullWindow && layoutElementHeight < ChatFullItemView.OriginPreferredHeight) {
				layoutElementHeight = ChatFullItemView.OriginPreferredHeight;
			}
			return layoutElementHeight;
		}

		/// <summary>
		/// -1 keeps the current width or height.
		/// </summary>
		private void ResetContainerRectSize (float width = -1, float height = -1) {
			if (width == -1) {
				width = containerRT.sizeDelta.x;
			}
			if (height == -1) {
				height = containerRT.sizeDelta.y;
			}
			containerRT.sizeDelta = new Vector2 (width, height);
		}

		private IEnumerator DestroyOldestMessage () {
			yield return new WaitForSeconds (0.3f); //wait for scrolling to stop
			// Appended items go to the end, so child 0 is the oldest.
			RectTransform oldestMessageRT = containerRT.GetChild(0) as RectTransform;
			float tartgetContainerHeight = GetHeight(containerRT) - GetHeight(oldestMessageRT) - _layoutGroup.spacing;
			PoolController.Despawn (oldestMessageRT, 0);
			ResetContainerRectSize (-1, tartgetContainerHeight);
		}


		private void FixedContainerSizeIfPaddingTopWhenTheElementCannotAutoBeSmall () {
			_layoutGroup = containerRT.GetComponent<HorizontalOrVerticalLayoutGroup> ();
			// Needs a HorizontalOrVerticalLayoutGroup on the container; its top padding is the
			// base height for every size calculation.
			_bottomFixedHeight = _layoutGroup.padding.top;
		}
	}
}
