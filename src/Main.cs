/*
 * Loads the config, then patches CharacterObject.GetPower with a Harmony prefix that replaces the
 * game's power value with a formula built from tier or hero level, mounting and the config factor.
 */
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem;
using HarmonyLib;

namespace BetterAutoCalc{
    public class Main: MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            Config.Init();
            base.OnSubModuleLoad();
            Harmony harmony = new Harmony("Modder.BetterAutoCalc.Trump2020!");
            harmony.PatchAll();
        }
    }
    
    [HarmonyPatch(typeof(CharacterObject), "GetPower")]
    internal class PowerCalc{
        static public bool Prefix(CharacterObject __instance, ref float __result){
            // With factor 0.4, tier 6 gives (6-3)/3*0.4 = 0.4, a 40% boost, and tier 0 gives -0.4.
            float tierDifference = (__instance.Tier - 3) / 3f * Config.factor;
            int levelOrTier = __instance.IsHero ? __instance.HeroObject.Level / 5 : __instance.Tier;
            // An unmounted tier 3 non-hero gets (2+3)*(10+3)*0.02 = 1.3.
            __result = (2 + levelOrTier) * (10 + levelOrTier) * 0.02f * (__instance.IsMounted ? 1.3f : 1f) * (1f + tierDifference);
            // Returning false skips the game's own GetPower.
            return false;
        }
    }
}
