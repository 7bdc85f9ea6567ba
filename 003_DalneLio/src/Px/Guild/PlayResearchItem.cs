/*
 * Forwards a click on this play research entry to the research root view, which opens the play
 * research window for its playResearchType.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild {
	public class PlayResearchItem : MonoBehaviour {
	    public GuildPlayResearchType playResearchType;
        public Button MyButton;
        public Image IconImage;
        public Text NameText;

		void Awake () 
        {
            MyButton.onClick.AddListener(() =>
            {
                GuildResearchRootView.Instance.EnterPlayResearchWindow(playResearchType);
            });
		}
	}
}
