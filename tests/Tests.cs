/*
 * Tests write config.txt beside the module's assembly, then either load the module as the game
 * does or call Config.Init, and check the resulting troop power or factor. The file must be
 * written before the load, since loading reads it.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using TaleWorlds.CampaignSystem;
using Xunit;

namespace BetterAutoCalc{
    public class Tests{
        static void WriteConfig(string text){
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(typeof(Config).Assembly.Location), "config.txt"), text);
        }

        [Fact]
        public void LoadedModuleGivesPowerByFormula(){
            // A German culture uses a comma as decimal separator, so the expected results show
            // that "0.5" is still read as one half.
            CultureInfo.CurrentCulture = new("de");
            WriteConfig("factor 0.5");
            // The game's part: it creates the module and calls OnSubModuleLoad.
            typeof(Main).GetMethod("OnSubModuleLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Main(), null);
            // Tier 6 mounted: (2 + 6) * (10 + 6) * 0.02 * 1.3 * (1 + 0.5).
            Assert.Equal(4.992f, new CharacterObject{Tier = 6, IsMounted = true}.GetPower(), 4);
            // A level-24 hero of tier 6 counts as 4: 6 * 14 * 0.02 * (1 + 0.5).
            Assert.Equal(2.52f, new CharacterObject{Tier = 6, HeroObject = new Hero{Level = 24}}.GetPower(), 4);
        }

        [Fact]
        public void UnreadableOrEmptyFactorGivesDefault(){
            foreach(string text in new[]{"factor x", ""}){
                // Setting 1 first makes each case prove Init wrote the 0.4 default rather than
                // leaving an earlier value.
                Config.factor = 1f;
                WriteConfig(text);
                Config.Init();
                Assert.Equal(0.4f, Config.factor);
            }
        }
    }
}
