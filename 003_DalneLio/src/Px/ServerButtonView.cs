/*
 * Shows one game server's name on a button and keeps its data, so a click handler can read it back
 * through GetData.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ServerButtonView : MonoBehaviour
    {
        [SerializeField] private Text _name;
        public Button button;
        private GameServerData _serverData;

        public void SetData(GameServerData serverData)
        {
            _serverData = serverData;
            _name.text = serverData.name;
        }

        public GameServerData GetData()
        {
            return _serverData;
        }
    }
}
