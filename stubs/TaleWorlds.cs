// Stands in for the game's TaleWorlds assemblies, with only the members that src/ uses.
namespace TaleWorlds.MountAndBlade{
    public class MBSubModuleBase{
        protected virtual void OnSubModuleLoad(){}
    }
}

namespace TaleWorlds.CampaignSystem{
    public class Hero{
        public int Level;
    }

    public class CharacterObject{
        public int Tier;
        public bool IsMounted;
        public Hero HeroObject;
        public bool IsHero => HeroObject != null;
        // Gives the tier, so a run shows whether the patch replaced it.
        public float GetPower(){
            return Tier;
        }
    }
}
