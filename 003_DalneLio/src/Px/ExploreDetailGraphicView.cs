using System;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// The side view under the explore board: the scrolling ground of the scene style and the team
    /// walking on it. Each discovery on the board plays its reaction here and calls back when done.
    /// </summary>
    public class ExploreDetailGraphicView : MonoBehaviour
    {
        private const int MoveDistance = 300;
        private const float MoveDuration = 0.6f;
        private const float TransportScaleTime = 0.5f;

        [SerializeField]
        private ExploreDetailGroundView Ground;
        [SerializeField]
        private ExploreDetailTeamView Team;

        /// <summary>Ground only, as the backdrop of a battle started from exploring.</summary>
        public void Init(int sceneStyle)
        {
            Ground.Init(sceneStyle);
        }

        public void Init(CharacterModel[] heroModels, int sceneStyle, ExploreUIView uiView)
        {
            Ground.Init(sceneStyle);
            Team.InitTeam(heroModels, uiView);
            Team.MoveToInitPos(0);
        }

        public void Move(Action onMoveFinish)
        {
            Team.Run();
            Ground.Run(ExploreDetailGroundView.RunDirection.Font, MoveDistance, MoveDuration, () =>
            {
                Team.Idle();
                onMoveFinish();
            });
        }

        public void PlayChestAni()
        {
            Team.Idle();
        }

        public void PlayKeyAni()
        {
            Team.Idle();
        }

        public void PlayBarrierAni()
        {
            Team.BeHit();
        }

        public IEnumerator PlayEnemyAni(int damage, int heroModleId, int slot, bool isTeamDead, Action onShowFinish)
        {
            Team.Attack(1f);
            yield return new WaitForSeconds(MoveDuration);
            Team.BeHit();
            yield return StartCoroutine(Team.ShowDamage(0, damage, () => EndHurt(isTeamDead, onShowFinish)));
        }

        public void PlayTrapAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            Hurt(damage, isTeamDead, onShowFinish);
        }

        public void PlayBombAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            Hurt(damage, isTeamDead, onShowFinish);
        }

        public void PlayStabAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            Hurt(damage, isTeamDead, onShowFinish);
        }

        /// <summary>A rest heals: the damage is zero or negative and shows in green.</summary>
        public void PlayRestAni(int damage, Action onShowFinish)
        {
            StartCoroutine(Team.ShowDamage(0, damage, onShowFinish));
        }

        /// <summary>The team freezes for a moment, takes the damage, then thaws.</summary>
        public IEnumerator PlayIceAni(int damage, bool isTeamDead, Action onShowFinish)
        {
            Team.BeHit();
            Team.SetTimeScale(0);
            yield return new WaitForSeconds(TransportScaleTime);
            yield return StartCoroutine(Team.ShowDamage(0, damage, () =>
            {
                Team.SetTimeScale(1f);
                EndHurt(isTeamDead, onShowFinish);
            }));
        }

        public void PlaySpringAni(Action onShowFinish)
        {
            Team.FlyOut(onShowFinish);
        }

        /// <summary>The team fades into the transport and comes out at the new place.</summary>
        public void PlayTransportAni(Action onShowFinish)
        {
            Team.EnterTransport(TransportScaleTime, Once(() =>
            {
                StartCoroutine(Team.OutTransport(0, onShowFinish));
            }));
        }

        /// <summary>The team fades into the gateway and leaves the board.</summary>
        public void PlayGatewayAni(Action onShowFinish)
        {
            Singleton<SoundManager>.Instance.Play("Sound/explore/transport");
            Team.EnterTransport(TransportScaleTime, Once(onShowFinish));
        }

        private void Hurt(int damage, bool isTeamDead, Action onShowFinish)
        {
            Team.BeHit();
            StartCoroutine(Team.ShowDamage(0, damage, () => EndHurt(isTeamDead, onShowFinish)));
        }

        private void EndHurt(bool isTeamDead, Action onShowFinish)
        {
            if (isTeamDead)
            {
                Team.Dead();
            }
            onShowFinish();
        }

        /// <summary>Lets the callback run at most once, whatever the team calls back.</summary>
        private static Action Once(Action action)
        {
            bool called = false;
            return () =>
            {
                if (called)
                {
                    return;
                }
                called = true;
                action();
            };
        }
    }
}
