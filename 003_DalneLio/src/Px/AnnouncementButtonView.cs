/*
 * A list button that stores an integer id and a callback through Init, shows or hides its
 * highlight image when SetSelect is called, and passes that id back to the callback when clicked.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class AnnouncementButtonView : MonoBehaviour
    {
        [SerializeField]
        private Text _title;
        [SerializeField]
        private Image _selectImage;

        private int _id;
        private Action<int> _onSelect;

        private void Start()
        {
            // The listener is attached once in Start and reads the fields at click time, so the id
            // and callback used are the ones from the latest Init.
            GetComponent<Button>().onClick.AddListener(OnSelect);
        }

        public void Init(int id, string title, Action<int> onSelect)
        {
            _id = id;
            _title.text = title;

            _onSelect = onSelect;
        }

        public void SetSelect(bool isSelect)
        {
            _selectImage.gameObject.SetActive(isSelect);
        }

        private void OnSelect()
        {
            _onSelect(_id);
        }
    }
}
