using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Plays a role's sounds in battle: the sound the hero sound table gives for each Spine event
    /// of its animations, and the hit sound made by an attacker's attack type on this role's body
    /// type. Start hooks the current animation state again after the skeleton was reset.
    /// </summary>
    public class RoleEventSoundHandle : MonoBehaviour
    {
        private CombatView _combatView;
        private CharacterModel _model;
        private AudioSource _audioSource;
        private Spine.AnimationState _hookedState;

        public void Init(CombatView combatView, CharacterModel model)
        {
            _combatView = combatView;
            _model = model;
            _audioSource = gameObject.AddComponent<AudioSource>();
            _audioSource.playOnAwake = false;
        }

        public void Start()
        {
            var skeleton = GetComponent<SkeletonAnimation>();
            if (skeleton == null || skeleton.state == null || skeleton.state == _hookedState)
            {
                return;
            }
            if (_hookedState != null)
            {
                _hookedState.Event -= OnSpineEvent;
            }
            _hookedState = skeleton.state;
            _hookedState.Event += OnSpineEvent;
        }

        private void OnSpineEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            HeroSoundTemplate sound;
            if (!SingletonBase<HeroManagerModel>.Instance.HeroSoundTemplateDic.TryGetValue(e.Data.name, out sound))
            {
                return;
            }
            Play(Resources.Load<AudioClip>(Const.combatAudioPath + sound.Sound));
        }

        /// <summary>The sound of attacker's attack type striking this role's body type.</summary>
        public void HitSoundHandle(CharacterModel attacker)
        {
            Play(Resources.Load<AudioClip>(Const.combatHitAudioPath + attacker.CharacterTemplate.AttackType + "_" + _model.CharacterTemplate.BodyType));
        }

        private void Play(AudioClip clip)
        {
            if (clip == null || _audioSource == null)
            {
                return;
            }
            Singleton<MusicMnager>.Instance.PlaySound(_audioSource, clip);
        }
    }
}
