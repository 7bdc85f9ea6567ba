/*
 * MonoBehaviour on each battle character that holds its side, home position and scale, and shows
 * its floating damage numbers. InitRole must run first, because it stores the sorting layer, order
 * and height that ResetOrderInLayer and the knockout branch of Play read. DisplayToBlood starts a
 * coroutine that creates a score prefab under the character and passes it to ScoreAnimation, whose
 * finish callback destroys it. ReSetting and ResetOrderInLayer restore position, idle animation
 * and render order after combat moves.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using DG.Tweening;

namespace DalneLio.Px
{
    public class RoleController : MonoBehaviour
    {
        [HideInInspector] public BuffAbout childCanvasBuff;
        [HideInInspector] public GameObject bloodNode;
        private IEnumerator coroutine;
        [HideInInspector] private string sortingLayer;
        [HideInInspector] private int orderInLayer;
        private float heigh;

        public Vector3 CloseCombatPosition
        {
            // Camp values 1 and -1 give the x direction: an origin of (100,0,0) becomes (300,0,0)
            // on the Left and (-100,0,0) on the Right. Assigning this property or
            // FarRangeCombatPosition sets OriginPosition to the value itself, without taking the
            // offset off.
            get { return OriginPosition + new Vector3(200, 0, 0) * (int) MyCamp; }
            set { OriginPosition = value; }
        }

        public Vector3 FarRangeCombatPosition
        {
            get { return OriginPosition + new Vector3(450, 0, 0) * (int) MyCamp; }
            set { OriginPosition = value; }
        }

        public Vector3 KnockOutCombatPosition
        {
            // Measured from the current local position rather than OriginPosition, so it follows
            // wherever the role stands now.
            get { return transform.localPosition + new Vector3(460, 0, 0) * (int) MyCamp; }
        }

        public Vector3 OriginPosition { get; set; }
        public Vector3 OriginScale { get; set; }
        public Camp MyCamp { get; set; }

        public int ID { get; set; }

        public void InitRole(int ID, string sortingLayer, int orderInLayer, float h, Vector3 OriginPosition,
            Vector3 OriginScale, Camp MyCamp)
        {
            this.ID = ID;
            this.sortingLayer = sortingLayer;
            this.orderInLayer = orderInLayer;
            this.OriginPosition = OriginPosition;
            this.OriginScale = OriginScale;
            this.MyCamp = MyCamp;
            heigh = h;
            // ResetOrderInLayer has to come after sortingLayer and orderInLayer are stored, since
            // it reads both.
            transform.localPosition = OriginPosition;
            transform.localScale = OriginScale;
            ResetOrderInLayer();
        }

        public enum Camp
        {
            Left = 1,
            Right = -1,
        }

        //在我的BloodNode上 生成个预制体
        public void DisplayToBlood(float damageValue, bool offensive, bool isKnockOut, bool isCri = false)
        {
            // Only the latest coroutine is kept in the field. Play's finish callback stops
            // whichever coroutine the field holds when the text animation ends.
            coroutine = Display(damageValue, offensive, isKnockOut, isCri);
            StartCoroutine(coroutine);
        }

        IEnumerator Display(float damageValue, bool offensive, bool isKnockOut, bool isCri = false)
        {
            if (isCri)
            {
                Play(Resources.Load<GameObject>(Const.CriScoreFlashPrefab), offensive, damageValue, isKnockOut);
                yield return new WaitForSeconds(0.15f);
            }
            else
            {
                Play(Resources.Load<GameObject>(Const.ScoreFlashPrefab), offensive, damageValue, isKnockOut);
                yield return new WaitForSeconds(0.15f);
            }
        }

        void Play(GameObject scoreFlash, bool offensive, float damageValue, bool isKnockOut)
        {
            GameObject text = Instantiate(scoreFlash) as GameObject;
            text.transform.SetParent(transform, false);

            // The int overload of Random.Range leaves out its maximum, so x falls in -100..99 and
            // y in -25..24 local units.
            float x = UnityEngine.Random.Range(-100, 100);
            float y = UnityEngine.Random.Range(-25, 25);
            // The world position is set first to place the text on the blood node; the random
            // offset is then added in local space.
            text.transform.position = bloodNode.transform.position;
            text.transform.localPosition =
                new Vector3(text.transform.localPosition.x + x, text.transform.localPosition.y + y);
            text.transform.localScale = new Vector3(offensive ? 1 : -1, 1, 1);

            if (isKnockOut)
            {
                // Knockout numbers drop by half the scaled height: heigh 200 with localScale.y 0.5
                // moves the text down 50 local units.
                float h = heigh*gameObject.transform.localScale.y*0.5f;
                text.transform.localPosition = new Vector3(text.transform.localPosition.x,
                    text.transform.localPosition.y - h);
                text.gameObject.layer = SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex;
            }

            text.GetComponent<Canvas>().overrideSorting = true;
            text.GetComponent<Canvas>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            if (damageValue > 0)
            {
                text.GetComponent<UnityEngine.UI.Text>().color = Color.green;
            }
            text.GetComponent<UnityEngine.UI.Text>().text = (damageValue).ToString();
            // Dividing by the parent's y scale cancels the role's scale: a role at scale 10 gives
            // the text a scale of 0.1.
            text.transform.localScale = text.transform.localScale/text.transform.parent.localScale.y;
            text.GetComponent<ScoreAnimation>().Play(offensive, () =>
            {
                Destroy(text);
                StopCoroutine(coroutine);
            });
        }

        /// <summary>
        /// 还原原始值
        /// </summary>
        public void ReSetting()
        {
            // Tweens targeting this GameObject are stopped without completing, so they cannot move
            // it after the position is snapped back.
            DOTween.Kill(gameObject, false);
            transform.localPosition = OriginPosition;
            CoroutineUtil.StartMonoCoroutine(AnimationToIdle());
        }

        /// <summary>
        /// 设置进去之后还原orderlayer
        /// </summary>
        public void ResetOrderInLayer()
        {
            var matRenderQueueCom = GetComponent<SetMaterialRenderQueue>();
            if (matRenderQueueCom == null)
            {
                GetComponent<Renderer>().sortingOrder = Singleton<CombatView>.Instance.roleDefaultOrderInLayer;
                // Without a SetMaterialRenderQueue yet, the renderer takes the CombatView default
                // order, and a coroutine applies this role's queue and layer afterwards.
                CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(gameObject, orderInLayer, sortingLayer));
            }
            else
            {
                matRenderQueueCom.RenderQueueValue = orderInLayer;
                matRenderQueueCom.RenderSortingLayerName = sortingLayer;
            }
        }

        IEnumerator AnimationToIdle()
        {
            yield return null;
            SkeletonAnimation anima = GetComponent<SkeletonAnimation>();
            anima.state.SetAnimation(0, "combat_idle", true);
        }
    }
}
