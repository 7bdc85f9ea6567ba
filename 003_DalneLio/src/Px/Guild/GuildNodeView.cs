/*
 * Hosts the guild screen as a node view and shows one of two children: the guild home when the
 * player has a guild, otherwise the guild root. The chosen child is stored in foregroundObj, which
 * the open and close animations move. It is recomputed in Awake, on enable, on open and in
 * ChangePlayerGuildState, since HasGuild is read fresh each time. Closing animates out, hides both
 * children and resets the foreground position before calling back.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/**
 * 公会节点（分为公会Root和公会首页）
 */

namespace DalneLio.Px.Guild
{
    [RequireComponent(typeof(CanvasGroup))]
    public class GuildNodeView : NodeView
    {
        [SerializeField]
        private Canvas _canvas;

        [SerializeField]
        private CanvasGroup backgroundObj;
        [SerializeField]
        private GameObject _GuildRoot;
        [SerializeField]
        private GameObject _GuildHome;
        [SerializeField]
        private Button closeButton;

        private GameObject foregroundObj;

        private void Awake()
        {
            _canvas.worldCamera = Camera.main;
            foregroundObj = SingletonBase<GuildModel>.Instance.HasGuild ? _GuildHome : _GuildRoot;
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        void OnEnable()
        {
            ChangePlayerGuildState();
        }

        private void SetChildDeActive()
        {
            _GuildHome.SetActive(false);
            _GuildRoot.SetActive(false);
        }

        /// <summary>
        /// Activates the child that matches HasGuild, calls its InitView with this node, and
        /// deactivates the other child.
        /// </summary>
        public void ChangePlayerGuildState()
        {
            foregroundObj = SingletonBase<GuildModel>.Instance.HasGuild ? _GuildHome : _GuildRoot;
            //有公会
            if (SingletonBase<GuildModel>.Instance.HasGuild)
            {
                _GuildHome.SetActive(true);
                _GuildHome.GetComponent<GuildHomeView>().InitView(this);
                _GuildRoot.SetActive(false);
            }
            else
            {
                _GuildHome.SetActive(false);
                _GuildRoot.SetActive(true);
                _GuildRoot.GetComponent<GuildRootView>().InitView(this);
            }
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            foregroundObj = SingletonBase<GuildModel>.Instance.HasGuild ? _GuildHome : _GuildRoot;
            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            // The position reset after the animation means the next open starts from zero.
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj, backgroundObj, () =>
            {
                SetChildDeActive();
                foregroundObj.transform.localPosition = Vector3.zero;
                callback();
            });
        }

        private void CloseButtonClick()
        {
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }
}
