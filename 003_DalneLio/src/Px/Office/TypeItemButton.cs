/*
 * Makes a selectable button for one character type. InitTypeItemButton sets the type, label and
 * icon and hooks the click. A click plays a sound and broadcasts the type through the static
 * SelectItemEvent. Every instance listens to that event from Awake, so each one toggles its own
 * highlight, and the matching button also notifies SelectTeamRootView.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
	public class TypeItemButton : MonoBehaviour 
	{
		[SerializeField]
		private Image HighLight;

		[SerializeField]
		private Image Icon;

		public Text Name;

		public int characterType= 0;

		private void Awake()
    	{
			SelectItemEvent.AddListener (OnSelectItem);
		}

		/// <summary>
		/// Static, so every button shares one event: a click on any button reaches all instances,
		/// and each decides for itself whether it is the selected one.
		/// </summary>
		public static MessageEvent<int>  SelectItemEvent = new MessageEvent<int>();

		/// <summary>
		/// 初始化按钮Item
		/// </summary>
		/// <param name="characterT">Character type.</param>
		/// <param name="typeSprite">Type sprite.</param>
		/// <param name="typeName">Type name.</param>
		public void InitTypeItemButton(int characterT, Sprite typeSprite, string typeName)
		{
			GetComponent<Button> ().onClick.AddListener (OnClick);
			characterType = characterT;
			Name.text = typeName;
			Icon.sprite = typeSprite;
		}

		private void Destroy()
		{
			GetComponent<Button> ().onClick.RemoveListener (OnClick);
		}

		void OnClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			SelectItemEvent.Invoke (characterType);
		}

		void OnSelectItem(int ID)
		{
			if (HighLight == null)
			{
				return;
			}
			if (ID == characterType)
			{
				SelectTeamRootView.Instance.OnSelectTypeClassButtonClick (this);
				HighLight.gameObject.SetActive (true);
			}
			else
			{
				HighLight.gameObject.SetActive (false);
			}
		}
	}
}
