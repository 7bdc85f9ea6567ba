/*
 * Shows one recharge offer: a price, an amount and an optional first-purchase bonus tag. The
 * values live in an ItemData struct, and each setter updates its label. Labels are found by child
 * path the first time they are needed. Init caches those children, rebinds the button and applies
 * the data. A click then reports the offer's Id to the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ RechargeItem ")]
public class RechargeItem : MonoBehaviour 
{
	public struct ItemData
	{
		public int 			Id;
		public int 			NumValue;
		public int 			RmbValue;
		public int 			TagValue;
		public bool 		IsTagPanel;
	}

	private ItemData			_data;
	public ItemData				Data
	{
		get { return _data; }
		set 
		{ 
			_data = value;
			// The ?? lookups find children only when Init has not already cached them.
			_numText 	= _numText ?? transform.Find (NumTextPath).GetComponent<Text>();
			_rmbText 	= _rmbText ?? transform.Find (RmbTextPath).GetComponent<Text>();
			_tagText 	= _tagText ?? transform.Find (TagTextPath).GetComponent<Text>();
			_tagPanel 	= _tagPanel ?? transform.Find (TagImagePath).gameObject;
			// Reads the value just stored in _data, so the tag panel follows the new data.
			_tagPanel.SetActive (IsTagPanel);

			_rmbText.text = "¥" + RmbValue;
			// Example: a TagValue of 60 puts 60 into the bonus text, and the other labels get ¥
			// and × prefixes.
			_tagText.text = string.Format ("首次送{0}钻", TagValue);
			_numText.text = "×" + NumValue;
		}
	}

	public int					Id
	{
		get { return _data.Id; }
		set { _data.Id = value; }
	}

	public int					NumValue
	{
		get { return _data.NumValue; }
		set 
		{ 
			_data.NumValue = value;
			_numText = _numText ?? transform.Find (NumTextPath).GetComponent<Text>();
			_numText.text = "×" + NumValue;
		}
	}

	public int					RmbValue
	{
		get { return _data.RmbValue; }
		set 
		{ 
			_data.RmbValue = value;
			_rmbText = _rmbText ?? transform.Find (RmbTextPath).GetComponent<Text>();
			_rmbText.text = "¥" + RmbValue;
		}
	}

	public int					TagValue
	{
		get { return _data.TagValue; }
		set 
		{ 
			_data.TagValue = value;
			_tagText = _tagText ?? transform.Find (TagTextPath).GetComponent<Text>();
			_tagText.text = string.Format ("首次送{0}钻", TagValue);
		}
	}

	public bool					IsTagPanel
	{
		get { return _data.IsTagPanel; }
		set 
		{ 
			// The panel is only touched when the flag changes. The stored flag is updated either
			// way.
			if (_data.IsTagPanel != value)
			{
				_tagPanel = _tagPanel ?? transform.Find (TagImagePath).gameObject;
				_tagPanel.SetActive (value);
			}
			_data.IsTagPanel = value;
		}
	}

	private const string		NumTextPath = "NumText";
	private const string		RmbTextPath = "RmbText";
	private const string		TagImagePath = "TagImage";
	private const string		TagTextPath = "TagImage/TagText";

	public Text					_numText;
	public Text					_rmbText;
	public Text					_tagText;
	/// <summary>
	/// OnButtonDown is set by Init. While it is null, clicks are ignored.
	/// </summary>
	public GameObject			_tagPanel;	public UnityAction<int> 		OnButtonDown;

	public void Init(UnityAction<int> callback, ItemData data)
	{
		OnButtonDown = callback;
		_numText = transform.Find (NumTextPath).GetComponent<Text>();
		_rmbText = transform.Find (RmbTextPath).GetComponent<Text>();
		_tagText = transform.Find (TagTextPath).GetComponent<Text>();
		_tagPanel = transform.Find (TagImagePath).gameObject;

		// Clearing listeners first means calling Init again does not stack click handlers.
		this.GetComponent<Button>().onClick.RemoveAllListeners();
		this.GetComponent<Button>().onClick.AddListener(OnClick);
		// The setter runs after the children are cached, so every label gets updated.
		this.Data = data;
	}

	public void OnClick()
	{
		if (null != OnButtonDown)
		{
			OnButtonDown (Id);
		}
	}
}
}
