/*
 * Activates one skill icon for each entry in ids, matched by position only. The id values are not
 * read, and icons past ids.Count keep whatever state they had.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;



namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BossSkillPanel ")]
    public class BossSkillPanel:MonoBehaviour
    {
        [SerializeField]
        private Image[] skillIcons;

        public void InitSkillPanel(System.Collections.Generic.IList<int> ids)
        {

            for (int i = 0; i < ids.Count; i++)
            {
                
                    skillIcons[i].gameObject.SetActive(true);
              
            }
          
        }

    }
}
