/*
 * Moves the camera and battle roles into a zoomed knockout framing and back. KnockOutStart shifts
 * and tilts the camera to a side chosen by offensive, scales each role by 1.4 and moves it to a
 * knockout slot, enables the blur, lifts the roles to the top UI layer, and calls back after the
 * 0.2 s tween time. KnockOutBack divides scales by 1.4, returns roles to their stored origins and
 * ramps the blur out before restoring layers. Because scale is restored by division, each start
 * needs exactly one back on the same roles, or sizes drift.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.Events;
using DalneLio;
namespace DalneLio.Px
{
    public class KnockOutHandle : MonoBehaviour
    {
        private static DOSetter<float> arp;

        public void KnockOutStart(bool offensive , List<GameObject> ourRoles , List<GameObject> otherRoles , UnityAction CallBack = null)
        {
            // Switches the health bars to their knockout display; KnockOutBack switches them back
            // with NormalHpFx.
            Singleton<CombatView>.Instance.uiViewComponent.KnockOutHpFx();
            float time = 0.2f;
            // The offensive flag mirrors the camera: a downward shift with positive roll for one
            // side, and the opposite for the other.
            if(offensive)
            {
                Camera.main.transform.DOLocalMove(new Vector3(0f , -0.05f , 0.1f) , time);
                Camera.main.transform.DOLocalRotate(new Vector3(-0.00000007503871f , -3.975693E-16f , 6.800001f) , time);
            }
            else
            {
                Camera.main.transform.DOLocalMove(new Vector3(0f , 0.05f , 0.1f) , time);
                Camera.main.transform.DOLocalRotate(new Vector3(0.00000007503871f , 3.975693E-16f , -6.800001f) , time);
            }


            // Our roles take slots by list index, so ourBossKOposition must hold at least as many
            // entries as ourRoles.
            for(int i = 0; i < ourRoles.Count; i++)
            {
                ourRoles[i].transform.DOScale(ourRoles[i].transform.localScale * 1.4f , time);
                ourRoles[i].transform.DOLocalMove(Singleton<CombatView>.Instance.biShaPositionComponent.ourBossKOposition[i].localPosition , time);
            }


            // A single enemy is placed at its boss position.
            if(otherRoles.Count == 1)
            {
                otherRoles[0].transform.DOScale(otherRoles[0].transform.localScale * 1.4f , time);
                var bossPosition = Singleton<CombatView>.Instance.biShaPositionComponent.GetBossPosition(otherRoles[0]);
                otherRoles[0].transform.DOLocalMove(bossPosition , time);
            }
            else
            {
                // Several enemies take indexed slots from otherBossKOposition, which must be at
                // least as long as otherRoles.
                for(int i = 0; i < otherRoles.Count; i++)
                {
                    Vector3 boundsSize = otherRoles[i].GetComponent<MeshRenderer>().bounds.size;
                    otherRoles[i].transform.DOScale(otherRoles[i].transform.localScale * 1.4f , time);
                    otherRoles[i].transform.DOLocalMove(Singleton<CombatView>.Instance.biShaPositionComponent.otherBossKOposition[i].localPosition , time);
                }
            }
            Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().enabled = true;

            // Layer changes happen at once while the move tweens are still running, so roles
            // render above the UI for the whole zoom.
            for(int i = 0; i < ourRoles.Count; i++)
            {
                CharacterUI2Main(ourRoles[i]);

            }
            for(int i = 0; i < otherRoles.Count; i++)
            {
                CharacterUI2Main(otherRoles[i]);
            }
            //动画调用回掉
            if(CallBack != null)
                DOVirtual.DelayedCall(time , () =>
                {
                    CallBack();
                }).SetAutoKill();

        }

        /// <summary>
        /// Sets the enemy's render queue to one below our lowest queue when offensive, or one above
        /// our highest otherwise.
        /// </summary>
        private void RolesLayerHandle(bool offensive , List<GameObject> ourRoles , GameObject otherRoles)
        {
            if(offensive)
            {
                otherRoles.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = RolesLayerMax(ourRoles , false) - 1;
            }
            else
            {
                otherRoles.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = RolesLayerMax(ourRoles , true) + 1;
            }
        }


        /// <summary>
        /// Returns the largest queue when isMax is true and the smallest otherwise, starting from
        /// the first role, so the list must not be empty. Example: 3107, 3103, 3109 give 3109 or
        /// 3103.
        /// </summary>
        private int RolesLayerMax(List<GameObject> ourRoles , bool isMax)
        {
            int maxLayer = ourRoles[0].GetComponent<SetMaterialRenderQueue>().RenderQueueValue;

            for(int i = 1; i < ourRoles.Count; i++)
            {
                int orderLayer = ourRoles[i].GetComponent<SetMaterialRenderQueue>().RenderQueueValue;
                if(isMax)
                {
                    if(orderLayer > maxLayer)
                    {
                        maxLayer = orderLayer;
                    }
                }
                else
                {
                    if(orderLayer < maxLayer)
                    {
                        maxLayer = orderLayer;
                    }
                }
            }
            return maxLayer;

        }


        public void KnockOutBack(List<GameObject> ourRoles , List<GameObject> otherRoles , UnityAction CallBack = null)
        {
            //播放动画
            //镜头后退+trans
            float time = 0.2f;

            Camera.main.transform.DOLocalMove(new Vector3(0f , 0f , 0f) , time);
            Camera.main.transform.DOLocalRotate(Vector3.zero , time);

            for(int i = 0; i < ourRoles.Count; i++)
            {
                ourRoles[i].transform.DOScale(ourRoles[i].transform.localScale / 1.4f , time);
                Vector3 rolescharPostion = ourRoles[i].GetComponent<RoleController>().OriginPosition;
                ourRoles[i].transform.DOLocalMove(rolescharPostion , time);
            }
            for(int i = 0; i < otherRoles.Count; i++)
            {
                otherRoles[i].transform.DOScale(otherRoles[i].transform.localScale / 1.4f , time);
                Vector3 rolescharPostion = otherRoles[i].GetComponent<RoleController>().OriginPosition;
                otherRoles[i].transform.DOLocalMove(rolescharPostion , time);
            }
            // Ramps the blur spread from 0.6 to 0, with iterations at five times the spread (3
            // down to 0), so the blur fades out before it is disabled.
            DOTween.To((x) =>
            {
                Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().blurSpread = x;
                Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().iterations = (int)(x * 5);
            } , 0.6f , 0f , time).SetEase(Ease.InCirc).OnComplete(delegate
            {
                // Restores the blur defaults after the ramp, so the next KnockOutStart, which only
                // enables the component, starts at spread 0.6 with 3 iterations.
                Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().blurSpread = 0.6f;
                Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().iterations = 3;
                Camera.main.GetComponent<UnityStandardAssets.ImageEffects.Blur>().enabled = false;
                for(int i = 0; i < ourRoles.Count; i++)
                {
                    CharacterMain2UI(ourRoles[i] , i);
                }
                for(int i = 0; i < otherRoles.Count; i++)
                {
                    CharacterMain2UI(otherRoles[i] , i);
                }
                Singleton<CombatView>.Instance.uiViewComponent.NormalHpFx();
                //动画调用回掉
                if(CallBack != null)
                    DOVirtual.DelayedCall(time , () =>
                    {
                        CallBack();
                    }).SetAutoKill();
            });
        }

        /// <summary>
        /// Returns a role to the UI layer and the mainUI sorting layer, and sends any
        /// ScoreFlash(Clone) child to the top UI layer. The render queue comes from
        /// charDefaultRenderQueue by index i, so i must stay below that array's length.
        /// </summary>
        private void CharacterMain2UI(GameObject CharObj , int i)
        {
            CharObj.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.UILayersIndex);

            // 如果角色上有冒字，这个冒字的Layer设为TopUI
            Transform fontObj = CharObj.transform.FindChild("ScoreFlash(Clone)");
            if(fontObj)
            {
                fontObj.gameObject.layer = SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex;
            }
            //在UI状态下都用mainUI的SortingLayer
            CharObj.GetComponent<Renderer>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            CharObj.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue[i];
        }

        /// <summary>
        /// Moves the role and its children to the top UI layer but onto the Default sorting layer,
        /// the reverse of CharacterMain2UI; render queues are left unchanged.
        /// </summary>
        private void CharacterUI2Main(GameObject CharObj)
        {
            CharObj.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex);

            // 由于角色身上的UI和特效UI都要到最上层，Layer似乎只能是TopUI，SortingLayer必须分开
            CharObj.GetComponent<Renderer>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.DefaultSLName;
        }

    }


}
