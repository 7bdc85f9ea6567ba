using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Turns a horizontal ScrollRect into pages one viewport wide: a drag that ends snaps to the
    /// nearest page.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ EasyPageSlip ")]
    [RequireComponent(typeof(ScrollRect))]
    public class EasyPageSlip : MonoBehaviour, IEndDragHandler
    {
        public float SlipDuration = 0.3f;

        ScrollRect _scrollRect;
        int _pageCount = 1;

        public int CurrentPage { get; private set; }

        /// <summary>Counts the pages of the content and shows the given one at once.</summary>
        public void Init(int page)
        {
            _scrollRect = GetComponent<ScrollRect>();
            float pageWidth = ((RectTransform)transform).rect.width;
            _pageCount = pageWidth > 0 ? Mathf.Max(1, Mathf.RoundToInt(_scrollRect.content.rect.width / pageWidth)) : 1;
            CurrentPage = Mathf.Clamp(page, 0, _pageCount - 1);
            _scrollRect.horizontalNormalizedPosition = PagePosition(CurrentPage);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (_scrollRect == null)
            {
                return;
            }
            CurrentPage = Mathf.Clamp(Mathf.RoundToInt(_scrollRect.horizontalNormalizedPosition * (_pageCount - 1)), 0, _pageCount - 1);
            _scrollRect.StopMovement();
            DOTween.To(() => _scrollRect.horizontalNormalizedPosition, x => _scrollRect.horizontalNormalizedPosition = x,
                PagePosition(CurrentPage), SlipDuration);
        }

        float PagePosition(int page)
        {
            return _pageCount > 1 ? (float)page / (_pageCount - 1) : 0f;
        }
    }
}
