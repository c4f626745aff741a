// Stand-in for the game's TaleWorlds assemblies: only the members this module calls.
using System.Collections.Generic;
using TaleWorlds.Core;

namespace TaleWorlds.InputSystem
{
    public enum InputKey { I = 23 }
    public static class Input
    {
        public static InputKey? Pressed;
        /// <summary>
        /// In this stub the result depends only on the static Pressed field the caller sets. The
        /// game's version reads actual keyboard input.
        /// </summary>
        public static bool IsKeyPressed(InputKey key) => key == Pressed;
    }
}

namespace TaleWorlds.Core
{
    public enum MissionMode { StartUp, Battle, Deployment }
    public class Equipment { }
}

namespace TaleWorlds.CampaignSystem
{
    public class Campaign
    {
        public static Campaign Current = new Campaign();
        public List<CharacterObject> Characters = new List<CharacterObject> { new CharacterObject { HeroObject = Hero.MainHero } };
    }
    public class CharacterObject { public Hero HeroObject; }
    public class MobileParty { }
    public class Hero
    {
        public static Hero MainHero = new Hero();
        public MobileParty PartyBelongedTo = new MobileParty();
        public Equipment BattleEquipment { get; set; } = new Equipment();
    }
    public static class InventoryManager
    {
        public static CharacterObject Opened;
        /// <summary>
        /// This stub only records the character and ignores the party, whereas the game's version
        /// opens the inventory screen.
        /// </summary>
        public static void OpenScreenAsInventoryOf(MobileParty party, CharacterObject character) => Opened = character;
    }
}

namespace TaleWorlds.MountAndBlade
{
    public class Agent
    {
        public static Agent Main = new Agent();
        public Equipment SpawnEquipment;
        public void UpdateSpawnEquipmentAndRefreshVisuals(Equipment equipment) => SpawnEquipment = equipment;
    }
    public class Mission
    {
        public MissionMode Mode;
        public List<MissionLogic> MissionLogics = new List<MissionLogic>();
        public void AddMissionBehavior(MissionLogic logic)
        {
            logic.Mission = this;
            MissionLogics.Add(logic);
        }
    }
    public class MissionLogic
    {
        public Mission Mission;
        public virtual void OnMissionTick(float dt) { }
    }
    public class MBSubModuleBase
    {
        public virtual void OnMissionBehaviorInitialize(Mission mission) { }
    }
}
