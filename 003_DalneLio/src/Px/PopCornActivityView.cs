/*
 * Shows a timed free-reward activity: a claim button enabled only when the model for TypeId
 * reports GetAble, a countdown until the next claim, and a banner picture. RefreshDataByTypeId
 * sets TypeId, wires the button and runs InitView, which reads the model from the activity model's
 * fixed-time dictionary. A click calls the model's GetPopcorn; the reply shows a tip and redraws
 * the view, and a finished countdown also reruns InitView.
 */
using System.Collections;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PopCornActivityView : BaseActivityView
    {
        [SerializeField] private Button _luxuryGetButton;
        [SerializeField] private Text _cutdownText;
        [SerializeField] private Image _pic;
        private Texture _loadedTexture;
        private ActivityFixedTimeRewardModel _model;
        private IEnumerator countdownTime;

        public void InitView()
        {
            _model = SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[TypeId];

            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            if (_model.GetAbleStatus == GetStatus.GetAble)
            {
                // A null material restores the button's default look; the not-claimable state gets
                // the gray material and a disabled button instead.
                _luxuryGetButton.GetComponent<Image>().material = null;
                _luxuryGetButton.enabled = true;
            }
            else
            {
                _luxuryGetButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                _luxuryGetButton.enabled = false;
            }
            // With CountDown at 0 or below, the label hides and no coroutine starts; with
            // CountDown 30, the label shows and a countdown from 30 runs.
            _cutdownText.gameObject.SetActive(_model.CountDown > 0);
            if (_model.CountDown > 0)
            {
                CountDownTime();
            }
            var url = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(url, OnPicLoadSuccess));
        }

        private void CountDownTime()
        {
            // Only one countdown coroutine runs at a time; the old one is stopped before a new one
            // replaces it.
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            // On completion InitView runs again, re-reading the claim state and possibly starting
            // the next countdown.
            countdownTime = TimeUtility.Countdown(_model.CountDown, null, string.Empty, () => { InitView(); }, (times) =>
            {
                _cutdownText.text = string.Format(TxtConst.ActivityPopcornCutdown, times.SetGreenColor());
            });
            StartCoroutine(countdownTime);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_loadedTexture != null)
            {
                GameObject.Destroy(_loadedTexture);
            }
        }

        private void OnBtLuxuryGet()
        {
            _model.GetPopcorn(OnGetLuxuryAward);
        }

        private void OnGetLuxuryAward(ResponseInfo info, int num)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {
                ActivityView.NetRefreshDots(InitView);
                TipsUtility.WarningTips(string.Format(TxtConst.ActivityPopcornGetRewardTips, num), null);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg, null);
            }
            // InitView runs here on success and failure alike, besides the dot refresh callback on
            // success.
            InitView();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            this.TypeId = typeId;
            // The listener is removed before it is added, so one click sends one claim request.
            _luxuryGetButton.onClick.RemoveListener(OnBtLuxuryGet);
            _luxuryGetButton.onClick.AddListener(OnBtLuxuryGet);
            InitView();
        }
    }
}
