/*
 * Exposes the theater's seat objects as an array assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class TheaterScreenView : MonoBehaviour
	{
		public GameObject[] Seats; 
	}
}
