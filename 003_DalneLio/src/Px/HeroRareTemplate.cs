/*
 * Loads the rarity table into a dictionary keyed by HeroRare, with a localized name, starting
 * stars and a stat factor.
 */
using System.Collections.Generic;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>A rarity: its name, the stars a hero of it starts with and its stat factor.</summary>
    public class HeroRareTemplate
    {
        public HeroRare Rare;
        public string RareName;
        public int Star;
        public double Factor;

        public static void InitHeroRareTemplateDic(out Dictionary<HeroRare, HeroRareTemplate> dic, ConfigFile configFile)
        {
            dic = new Dictionary<HeroRare, HeroRareTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                HeroRareTemplate t = new HeroRareTemplate();
                // The stored int is cast to HeroRare as it is.
                t.Rare = (HeroRare)configFile.GetValue<int>(i, "rare");
                t.RareName = configFile.GetLocalizedString(i, "name");
                t.Star = configFile.GetValue<int>(i, "star");
                t.Factor = configFile.GetValue<double>(i, "factor");
                // Add throws if two rows share a rarity.
                dic.Add(t.Rare, t);
            }
        }
    }
}
