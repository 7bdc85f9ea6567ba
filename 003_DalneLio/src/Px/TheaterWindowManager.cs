using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// Holds the theater's parts so its windows can reach the seats: an info board turns the seat
	/// colliders off while it is open and back on when it closes.
	/// </summary>
	public class TheaterWindowManager : MonoBehaviour
	{
		private static TheaterWindowManager _instance;

		public TheaterView SeatsView;

		public static TheaterWindowManager GetInstance()
		{
			return _instance;
		}

		void Awake()
		{
			_instance = this;
		}
	}
}
