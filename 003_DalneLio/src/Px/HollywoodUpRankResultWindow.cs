/*
 * Shows the popup that follows a quality rise. It displays the old and new rank names in their
 * template colours, greys the golden men above the new quality, adds an effect to the new
 * quality's golden man, and lists the rewards of every quality gained. A coroutine creates the
 * reward icons one per physics step, and the close button destroys the popup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px.Item;
using System.Collections;


namespace DalneLio.Px
{
    public class HollywoodUpRankResultWindow : MonoBehaviour
    {
        [SerializeField]
        private Text _oldRankText;
        [SerializeField]
        private Text _newRankText;
        public GameObject[] _goldenManObjs;
        public GameObject _newGoldenManFxPrefab;
        public Transform _rewardParent;
        [SerializeField]
        private Button closeButton;

        private object _data;

        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        public void InitView(int oldQuality, int newQuality)
        {
            Color newColor = new Color();
            List<HollywoodQualityTemplate> qualitys = SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates;
            ColorUtility.TryParseHtmlString(qualitys[oldQuality].Color, out newColor);
            _oldRankText.color = newColor;
            _oldRankText.text = qualitys[oldQuality].Name;
            ColorUtility.TryParseHtmlString(qualitys[newQuality].Color, out newColor);
            _newRankText.color = newColor;
            _newRankText.text = qualitys[newQuality].Name;
            for (int i = 0; i < _goldenManObjs.Length; i++)
            {
                // Golden men up to and including the new quality keep their colour.
                if (i <= newQuality) continue;
                _goldenManObjs[i].SetChildUIToGrayColor();
            }

            // newQuality must be a valid index into _goldenManObjs.
            _goldenManObjs[newQuality].AddChild(_newGoldenManFxPrefab);

            StartCoroutine(ShowReward(oldQuality, newQuality));

        }

        /// <summary>
        /// 展示奖励
        /// </summary>
        private IEnumerator ShowReward(int oldQuality, int newQuality)
        {
            List<ItemModel> rewards = new List<ItemModel>();
            // Counts down from the new quality to one above the old: going from 1 to 3 gathers the
            // rewards of 3, then 2, and equal qualities give none.
            for (int i = newQuality; i > oldQuality; i--)
            {
                List<ItemModel> temp = SingletonBase<HollywoodModel>.Instance.QueryHollywoodQualityUpReward(i);
                for (int j = 0; j < temp.Count; j++)
                {
                    rewards.Add(temp[j]);
                }
            }

            for (int i = 0; i < rewards.Count; i++)
            {

                ItemIcon.CreateIcon(rewards[i], _rewardParent);
                // Waiting one fixed update between icons makes them appear one by one.
                yield return new WaitForFixedUpdate();
            }
        }

        /// <summary>
        /// 继续阶数奖励关闭按钮被点击
        /// </summary>
        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            Destroy(gameObject);
        }
    }
}
