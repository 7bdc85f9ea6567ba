/*
 * Builds and animates one face-down card for a phone booth draw result. InitItem fills the card
 * from a DrawResult and hides it. Heroes get a star row and a spawned character model. Other item
 * types get an icon and an amount text. RotateAnima is called later to reveal the card: it turns
 * the card to face the camera, swaps the back for the front, springs it to its final angle, and
 * then hands the same DrawResult back to the caller's callback. The DrawResult is kept in
 * _drawResult between these two calls, so InitItem must run first.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px.PhoneBoothView
{
	public class PhoneBoothDrawCardItemView : MonoBehaviour
	{
		
		public Text _nameText;
		
		public GameObject _bgObj;
		
		public GameObject _fgObj;
		
		public GameObject _rotationObj;
		
		[SerializeField]
		private GameObject drawCardSpFX;
		
		[SerializeField]
		private GameObject drawCardNormalFX;
		
		public ItemIcon _itemIcon;
		
		public Text _shardNumText;
		
		public Image _typeImage;
		
		public Image nameTitleImage;
		
		public GameObject[] _stars;
		
		public GameObject _convertedShaderTipObj;
		
		public GameObject ShardNode;
		
		public GameObject RoleNode;
		
		public Text _convertedShaderNumObj;
		public Transform _rolePosTrans;
		public int _roleOrderSortings;
		
		private DrawResult _drawResult;
		private GameObject _characterObj;
		
		
		
		
		
		
		
		
        /// <summary>
        /// Resets the card for a new result and fills in its contents. The caller picks the name
        /// title sprite: one for heroes, another for everything else. Each non-hero branch returns
        /// early, so the role setup runs only for heroes. Any type that no branch handles is only
        /// logged.
        /// </summary>
        public void InitItem(DrawResult drawResult, Sprite nameTitleSprite )
        {
            //先隐藏
            this.gameObject.SetActive(false);
			
            //设置卡片的内容
            ItemModel item = drawResult.Item;
            _drawResult = drawResult;
            nameTitleImage.sprite = nameTitleSprite;
            // Only one of the two content nodes is active: the role node for heroes, the shard
            // node for every other type.
            ShardNode.SetActive(item.Type != ItemType.Hero);
            RoleNode.SetActive(item.Type == ItemType.Hero);
            // The back is shown and the front hidden, so the card starts face down. RotateAnima
            // swaps these halfway through the flip.
            _bgObj.SetActive(true);
            _fgObj.SetActive(false);

            _nameText.text = item.Name;
            if (item.Type == ItemType.Gold)
            {
                _itemIcon.Init(item);
                _shardNumText.text = item.Amount.ToString();
                return;
            }
            // Misc, HollyWood and a zero type share the gold-card amount format, while plain gold
            // shows the bare amount.
            if (item.Type == ItemType.Misc || item.Type == ItemType.HollyWood || item.Type == 0)
            {
                _itemIcon.Init(item);
                _shardNumText.text = string.Format(TxtConst.PhoneBoothGoldCardShowNum, item.Amount);
                return;
            }
            if (item.Type == ItemType.Shard)
            {
                _itemIcon.Init(item);
                _shardNumText.text = string.Format(TxtConst.PhoneBoothItemShardNum, drawResult.Item.Amount);
                return;
            }
            //处理角色
            if (item.Type == ItemType.Hero)
            {
                ShowRole();
                return;
            }
            Debug.LogError("未处理的 类型" + item.Type);
        }

        /// <summary>
        /// Fills the hero side of the card: type icon, stars, an optional converted-to-shard tip,
        /// and then the character model through InitRole.
        /// </summary>
        private void ShowRole()
        {
            HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
            _typeImage.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + hero.HeroTemplate.TypeTemplate.Icon);
            int starCount;
            // A hero that was converted to shards takes its star count from the hero's default
            // data. Otherwise the count comes from the drawn HeroItemModel's own Star value.
            if (_drawResult.IsConvertShard)
            {
                HeroData heroData = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id).GetDefaultHeroData();
                starCount = heroData.StarCount;
            }
            else
            {
                //返回的item 肯定是heroItem
                HeroItemModel heroItem = _drawResult.Item as HeroItemModel;
                starCount = heroItem.Star;
            }

            // Shows the first starCount stars and hides the rest. For example, with five star
            // objects and a starCount of 3, indices 0 to 2 are active and 3 to 4 are hidden.
            for (int i = 0; i < _stars.Length; i++)
            {
                //初始化星的数目
                _stars[i].SetActive(i < starCount);
            }
            //转成碎片
            _convertedShaderTipObj.SetActive(_drawResult.IsConvertShard);
            // The tip text shows how many shards the duplicate hero is worth, read from its
            // template's ShardBreak.
            if (_drawResult.IsConvertShard)
            {
                var heroTempItem = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
                _convertedShaderNumObj.text = string.Format(TxtConst.PhoneBoothItemConvertShard, heroTempItem.HeroTemplate.ShardBreak);
            }
            InitRole();
        }

        //初始化角色啊
        private void InitRole()
        {
            HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(_drawResult.Item.Id);
            GameObject characterPrehab = Resources.Load<GameObject>(Const.CharacterPrefab + hero.HeroTemplate.Prefab);
            if (characterPrehab)
            {
                // Cards are reused by the result view across draws, so any model left from an
                // earlier result is destroyed before a new one is spawned. Without this, models
                // would stack on the card.
                if (_characterObj)
                {
                    Destroy(_characterObj);
                }
                _characterObj = Instantiate(characterPrehab);
                // The model is placed as a sibling of the marker transform and copies its local
                // position. Its scale is the marker's scale multiplied by the hero template's
                // Scale.
                _characterObj.transform.SetParent(_rolePosTrans.parent, false);
                _characterObj.transform.localPosition = _rolePosTrans.localPosition;
                _characterObj.transform.localScale = _rolePosTrans.localScale*hero.HeroTemplate.Scale;
				_characterObj.GetComponent<Renderer>().sortingOrder = (_roleOrderSortings);
            }
        }

		/// <summary>
		/// Reveals the card in two tweens of length time each. The first turns it toward the main
		/// camera. On completion the back is hidden and the front shown, and the second tween
		/// springs it to a y angle of 180 with an elastic ease. Only after the second tween
		/// completes is animaEndCallBack invoked with this card's result.
		/// </summary>
		public void RotateAnima(float time, UnityAction<DrawResult> animaEndCallBack)
		{
			this.gameObject.SetActive(true);
			Vector3 bindPosition = Camera.main.transform.position - this.transform.position;
			Quaternion rotation = Quaternion.LookRotation(bindPosition);
			// Heroes get the normal FX and every other type gets the special FX. The FX object is
			// attached as a child at zero offset and unit scale.
			GameObject fxObj = Utils.AddChild(gameObject, _drawResult.Item.Type == ItemType.Hero? drawCardNormalFX : drawCardSpFX);
			fxObj.transform.localPosition = Vector3.zero;
			fxObj.transform.localScale = Vector3.one;
            // The FX is removed one second after it starts, whatever the tween time is.
            DOVirtual.DelayedCall(1.0f, () => Destroy(fxObj));
            // The front is pre-turned 180 degrees on y, so its facing differs from the back by
            // half a turn when it is switched on mid-flip.
            this._fgObj.transform.localEulerAngles = new Vector3(0.0f, 180.0f, 0.0f);
            // The first target keeps the card's current x and z angles and uses the camera-facing
            // yaw minus 90 on y.
            this._rotationObj.transform.DORotate(new Vector3(this.transform.eulerAngles.x, rotation.eulerAngles.y - 90f, this.transform.eulerAngles.z), time).OnComplete(delegate ()
            {
                this._bgObj.SetActive(false);
                this._fgObj.SetActive(true);
                float angle = 180.0f;
                this._rotationObj.transform.DORotate(new Vector3(this.transform.eulerAngles.x, angle, this.transform.eulerAngles.z), time).SetEase(Ease.OutElastic).OnComplete(() => {
                    animaEndCallBack.SafeInvoke(_drawResult);
                });
            });
		}
	}
}
