using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// The team picked in the theater, shown as heads in the side bar. It holds at most one hero a
	/// slot; a hero tapped when the bar is full is not added.
	/// </summary>
	public class TheaterSideBarView : MonoBehaviour
	{
		private static TheaterSideBarView _instance;

		public Transform[] Slots;

		private readonly List<HeroModel> _heroes = new List<HeroModel>();
		private readonly List<TheaterHeroView> _heroViews = new List<TheaterHeroView>();
		private readonly List<RoleHeadItemView> _heads = new List<RoleHeadItemView>();

		public static TheaterSideBarView GetInstance()
		{
			return _instance;
		}

		void Awake()
		{
			_instance = this;
		}

		public bool ContainsHero(int heroId)
		{
			return _heroes.Exists(hero => hero.Id == heroId);
		}

		public void AddHero(HeroModel heroModel, TheaterHeroView heroView)
		{
			if (ContainsHero(heroModel.Id))
			{
				return;
			}
			if (_heroes.Count >= Slots.Length)
			{
				heroView.ImageSelect.gameObject.SetActive(false);
				return;
			}
			_heroes.Add(heroModel);
			_heroViews.Add(heroView);
			_heads.Add(RoleHeadItemView.CreateIcon(heroModel, Slots[_heroes.Count - 1]));
		}

		public void RemoveHero(HeroModel heroModel, TheaterHeroView heroView)
		{
			int index = _heroes.FindIndex(hero => hero.Id == heroModel.Id);
			if (index < 0)
			{
				return;
			}
			_heroes.RemoveAt(index);
			_heroViews.RemoveAt(index);
			RoleHeadItemView.Despawn(_heads[index].transform);
			_heads.RemoveAt(index);
			heroView.ImageSelect.gameObject.SetActive(false);
			// Later heads move up one slot so the team stays packed from the first slot.
			for (int i = index; i < _heads.Count; i++)
			{
				_heads[i].transform.SetParent(Slots[i], false);
			}
		}
	}
}
