/*
 * Loads the hero sound table into a dictionary that maps each event string to its row, which holds
 * the event and its sound string.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class HeroSoundTemplate
    {
        private const string JsonKeyEvent = "event";
        private const string JsonKeySound = "sound";

        public string Event;
        public string Sound;

        public HeroSoundTemplate()
        {

        }

        public static void InitHeroSoundTemplateList(out Dictionary<string, HeroSoundTemplate> HeroSoundTemplateDic, ConfigFile configFile)
        {
            HeroSoundTemplateDic = new Dictionary<string, HeroSoundTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroSoundTemplate temp = new HeroSoundTemplate();
                temp.Event = configFile.GetValue<string>(i, JsonKeyEvent);
                temp.Sound = configFile.GetValue<string>(i, JsonKeySound);
                // Event is the key, so two rows with the same event make Dictionary.Add throw and
                // stop the load.
                HeroSoundTemplateDic.Add(temp.Event, temp);
            }
        }
    }
}
