using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class ActButtonList
    {
        /// <summary>
        /// A button was tapped: the button selected before is told to let go, and the act id is
        /// handed on.
        /// </summary>
        void ClickAct(int id, UnityAction onReject)
        {
            if (_onReject != null && _onReject != onReject)
            {
                _onReject();
            }
            _onReject = onReject;
            if (_onSelectedAct != null)
            {
                _onSelectedAct(id);
            }
        }
    }
}
