using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// The theater: the heroes sit in the seats of the screen and a tap moves one to the side bar
	/// team. A refused start gives the seats back.
	/// </summary>
	public class TheaterView : MonoBehaviour
	{
		public static TheaterView Instance;

		public TheaterScreenView ScreenView;
		public GameObject HeroPrefab;
		public int HeroRenderQueue = 3030;

		/// <summary>Heroes whose graphic has loaded; each hero view adds one.</summary>
		[HideInInspector]
		public int HeroGraphicLoadCount;

		/// <summary>Whether a sweep over the seats may scroll the view.</summary>
		[HideInInspector]
		public bool IsCanSweep = true;

		private readonly List<TheaterHeroView> _heroViews = new List<TheaterHeroView>();

		void Awake()
		{
			Instance = this;
		}

		void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}

		/// <summary>One hero a seat, in order; heroes beyond the seats are not shown.</summary>
		public void Init(IList<HeroModel> heroModels)
		{
			_heroViews.Clear();
			HeroGraphicLoadCount = 0;
			int count = Mathf.Min(heroModels.Count, ScreenView.Seats.Length);
			for (int i = 0; i < count; i++)
			{
				var heroView = Utils.AddChild(ScreenView.Seats[i], HeroPrefab).GetComponent<TheaterHeroView>();
				_heroViews.Add(heroView);
				StartCoroutine(heroView.Init(heroModels[i], HeroRenderQueue));
			}
		}

		public bool IsHeroGraphicsLoadFinish()
		{
			return HeroGraphicLoadCount >= _heroViews.Count;
		}

		public bool IsHeroInSelect(int heroId)
		{
			return TheaterSideBarView.GetInstance().ContainsHero(heroId);
		}

		public TheaterHeroView GetTheaterHeroById(int heroId)
		{
			return _heroViews.Find(view => view.HeroModelId() == heroId);
		}

		/// <summary>The seats take no taps until every hero graphic has loaded.</summary>
		public bool CheckIsLock()
		{
			return !IsHeroGraphicsLoadFinish();
		}

		/// <summary>A start the server refused gives the seats back to the player.</summary>
		public void OnStartFail()
		{
			SetHeroViewsCollider(true);
		}

		public void SetHeroViewsCollider(bool isEnable)
		{
			_heroViews.ForEach(view => view.SetCollider(isEnable));
		}
	}
}
