/*
 * Shows a running hit counter and a running total-damage readout. UpdateHints adds to the count,
 * refreshes the template text and spawns a copy that flies from the start marker to the end marker
 * while shrinking; the previous copy is destroyed half a second later. UpdateTotalDamage adds
 * absolute damage and pulses the text. SetState(false) zeroes both totals and fades the group,
 * hiding both nodes and restoring alpha once the fade ends.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio;

namespace DalneLio.Px
{
    public class KnockOutEffects : MonoBehaviour
    {

        [SerializeField]
        private GameObject timesHintsNode;
        [SerializeField]
        private Text timesHintsText;
        [SerializeField]
        private Text timesHintsBGText;
        [SerializeField]
        private GameObject totalDamageNode;
        [SerializeField]
        private Text totalDamageText;

        [SerializeField]
        private CanvasGroup canvasGroup;
        [SerializeField]
        private Transform timesHintstartPos;
        [SerializeField]
        private Transform timesHintendPos;

        private int totalDamage;
        private int totalHints;
        private GameObject newTextObj;

        private void Awake()
        {
            // The template text starts hidden; only its instantiated copies are shown, while its
            // string is kept current for each copy to inherit.
            timesHintsText.text = 1.ToString();
            totalDamageText.text = 0.ToString();
            timesHintsText.gameObject.SetActive(false);
            timesHintsNode.SetActive(false);
            totalDamageNode.SetActive(false);
        }

        public void SetState(bool state)
        {
            if(state == false)
            {
                totalHints = 0;
                totalDamage = 0;
                canvasGroup.DOFade(0 , 0.3f).OnComplete(() =>
                {
                    canvasGroup.alpha = 1.0f;
                    timesHintsNode.SetActive(false);
                    totalDamageNode.SetActive(false);
                });

            }
            gameObject.SetActive(state);
        }

        public void UpdateHints(int hints)
        {
            totalHints += hints;
            timesHintsNode.SetActive(true);
            timesHintsText.text = totalHints.ToString();
            //延迟销毁之前生成的对象
            DestroyObj(newTextObj);
            newTextObj = GameObject.Instantiate(timesHintsText.gameObject) as GameObject;
            //动画
            Animation(newTextObj);
        }

        private void Animation(GameObject newText)
        {
            //必须设置父节点
            newText.transform.SetParent(timesHintsText.transform.parent , false);

            newText.transform.localPosition = this.timesHintstartPos.localPosition;
            newText.transform.localScale = new Vector3(1.05f , 1.05f);
            newText.SetActive(true);
            //播放动画
            newText.transform.DOLocalMove(timesHintendPos.localPosition , 0.5f);
            newText.transform.DOScale(new Vector3(0.7f , 0.7f) , 0.3f).SetDelay(0.2f);

        }

        private void DestroyObj(GameObject obj)
        {
            if(obj)
            {
                // The true argument makes the delay ignore Time.timeScale, so removal still
                // happens while the game is slowed or paused.
                DOVirtual.DelayedCall(0.5f , () =>
                {
                    DOTween.Kill(obj);
                    Destroy(obj);
                },true);
            }
        }

        public void PrepareTotalHints()
        {
            totalHints = 0;
        }


        public void UpdateTotalDamage(int damage)
        {
            totalDamage += Mathf.Abs(damage);
            totalDamageNode.SetActive(true);
            totalDamageText.text = totalDamage.ToString();

            // Killing the running pulse and resetting the scale first lets every hit restart the
            // pulse from 1 instead of compounding toward larger scales.
            DOTween.Kill(totalDamageText.transform);
            totalDamageText.transform.localScale = Vector3.one;
            totalDamageText.transform.DOScale(new Vector3(1.5f , 1.5f) , 0.5f).OnComplete(() =>
            {
                totalDamageText.transform.localScale = Vector3.one;
            });
        }

        public void PrepareTotalDamage()
        {
            totalDamage = 0;
        }

        public void DisableTotalDamage()
        {
            totalDamageNode.SetActive(false);
        }

    }
}
