// Stand-in for Unity UI Extensions' HorizontalScrollSnap (UnityEngine.UI.Extensions): lays the
// content's children out as pages one view wide, shows one page at a time and moves with its
// Next / Prev buttons.
namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(ScrollRect))]
    public class HorizontalScrollSnap : MonoBehaviour
    {
        public GameObject NextButton;
        public GameObject PrevButton;
        public int StartingScreen = 1;

        ScrollRect scrollRect;
        int screens;
        int currentScreen;
        float pageWidth;

        public void Start()
        {
            UpdateScrollUI();
            currentScreen = Mathf.Clamp(StartingScreen - 1, 0, Mathf.Max(0, screens - 1));
            GoTo(currentScreen);
            if (NextButton) NextButton.GetComponent<Button>().onClick.AddListener(NextScreen);
            if (PrevButton) PrevButton.GetComponent<Button>().onClick.AddListener(PreviousScreen);
        }

        // Lays the pages out again (after pages were added or removed) and goes back to the first.
        public void UpdateScrollUI()
        {
            scrollRect = GetComponent<ScrollRect>();
            if (scrollRect == null || scrollRect.content == null) return;
            var content = scrollRect.content;
            pageWidth = ((RectTransform)transform).rect.width;
            screens = content.childCount;
            for (int i = 0; i < screens; i++)
            {
                var page = content.GetChild(i) as RectTransform;
                if (page != null) page.anchoredPosition = new Vector2(i * pageWidth, 0);
            }
            content.offsetMax = new Vector2(Mathf.Max(0, screens - 1) * pageWidth, content.offsetMax.y);
            GoTo(0);
        }

        void NextScreen()
        {
            if (currentScreen < screens - 1) GoTo(currentScreen + 1);
        }

        void PreviousScreen()
        {
            if (currentScreen > 0) GoTo(currentScreen - 1);
        }

        void GoTo(int screen)
        {
            currentScreen = screen;
            if (scrollRect == null || scrollRect.content == null) return;
            scrollRect.StopMovement();
            var content = scrollRect.content;
            content.anchoredPosition = new Vector2(-screen * pageWidth, content.anchoredPosition.y);
            if (NextButton) NextButton.SetActive(screen < screens - 1);
            if (PrevButton) PrevButton.SetActive(screen > 0);
        }
    }
}
