/*
 * Starts a store purchase for a matching pay template and keeps it until EndPay broadcasts the
 * result through the global pay event and clears it.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class PayModel : SingletonModelBase<PayModel>
    {
        public void Init()
        {
            this.InitTemplate();
        }

        public void InitTemplate()
        {
            this.ChargeTemplates = SingletonBase<TemplateCenter>.Instance.PayTemplateList;
        }

        public PayTemplate[] ChargeTemplates;
        private bool _isChargeing = false;
        private PayTemplate _chargeingTemplate = null;
        public void StartPay(int id, int type)
        {
            // The scan does not stop at a match, so the last template matching both id and type is
            // used.
            for (int i = 0; i < this.ChargeTemplates.Length; i++)
            {
                PayTemplate template = this.ChargeTemplates[i];
                if (template.Id == id && template.Type == type)
                {
                    this._isChargeing = true;
                    this._chargeingTemplate = template;
                }
            }

            if (!this._isChargeing)
            {
                Debug.LogError("Not Found PayTemplate with id:type" + id + ":" + type);
                return;
            }

            // The purchase goes to Google Play under the SKU built from id and type.
            DJGooglePlayManager.Purchase(DJGooglePlayManager.ConverToGoogleProductSKU(id, type));
        }

        public void EndPay(bool isSuccess)
        {
            Debug.Log("==>> in end pay isSuccess = " + isSuccess);
            Debug.Log(string.Format("==>> cur type = {0},, cur id = {1},, cur sku = {2}", _chargeingTemplate.Type
                                , _chargeingTemplate.Id, DJGooglePlayManager.ConverToGoogleProductSKU(_chargeingTemplate)));
            SingletonBase<GlobalMessage>.Instance.PayEvent.Invoke(isSuccess, this._chargeingTemplate);
            this._isChargeing = false;
            this._chargeingTemplate = null;
        }

        public string GetUniqueOrderId(string time, string payId)
        {
            // Player id, pay id and time joined with underscores, ending with an underscore.
            string orderId = SingletonBase<PlayerModel>.Instance.GetUniquePlayerId() + "_" + payId + "_" + time + "_";
            return orderId;
        }
    }
}
