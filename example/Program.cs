#:project ../src/BetterAutoCalc.csproj
#:property PublishAot=false
using System.Reflection;
using BetterAutoCalc;
using TaleWorlds.CampaignSystem;

// Loads the module as the game does, then prints the power of each troop TIER[,HERO_LEVEL][,mounted].
typeof(Main).GetMethod("OnSubModuleLoad", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Main(), null);
foreach(string arg in args){
    string[] parts = arg.Split(',');
    CharacterObject troop = new CharacterObject{Tier = int.Parse(parts[0]), IsMounted = arg.EndsWith(",mounted")};
    if(parts.Length > 1 && parts[1] != "mounted"){
        troop.HeroObject = new Hero{Level = int.Parse(parts[1])};
    }
    Console.WriteLine(arg + ": " + troop.GetPower());
}
