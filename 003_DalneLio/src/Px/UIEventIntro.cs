/*
 * Shows an image loaded from a local path; on close it runs the stored callback and destroys
 * itself. The texture arrives later through SetTexture, so the image can be empty at first.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ UIEventIntro ")]
    public class UIEventIntro : MonoBehaviour
    {
        [SerializeField]
        private RawImage _imageInfo;
        Action _callback;

        public void Init(string imagePath, Action callback)
        {
            CoroutineUtil.StartMonoCoroutine(NetHttpUtil.GetLocalTexture(imagePath, SetTexture));
            _callback = callback;
        }

        private void SetTexture(Texture texture)
        {
            _imageInfo.texture = texture;
        }

        public void OnClose()
        {
            _callback.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
