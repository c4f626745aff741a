/*
 * Mission logic that opens the main hero's inventory in the middle of a battle and then reapplies
 * the hero's battle equipment to the player's agent. On each tick in battle mode, it checks the
 * key from SubModule.Config and opens the inventory only while Agent.Main exists. After the screen
 * is opened, RefreshEquipment assigns BattleEquipment back to the hero through reflection and
 * pushes the same equipment to Agent.Main.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using TaleWorlds.InputSystem;

namespace InventoryInBattle
{
    internal class InventoryInBattle : MissionLogic
    {
        public bool isPressed = false;
        public InventoryInBattle() { }
        public override void OnMissionTick(float dt)
        {
            if (!IsInBattle())
                return;
            if (Input.IsKeyPressed(SubModule.Config.InventoryButton) && Agent.Main != null)
            {
                ShowInventory();
            }
        }
        private void ShowInventory()
        {
            // Collects the campaign characters whose HeroObject is the main hero. Only the first
            // match is used, and an empty list opens nothing.
            List<CharacterObject> mainHeroList = Campaign.Current.Characters.Where(x => x.HeroObject == Hero.MainHero).ToList();
            if (mainHeroList.Count > 0)
            {
                InventoryManager.OpenScreenAsInventoryOf(Hero.MainHero.PartyBelongedTo, mainHeroList[0]);
                // Runs right after OpenScreenAsInventoryOf returns.
                RefreshEquipment();
            }
        }
        private void RefreshEquipment()
        {
            var main = Hero.MainHero;
            var agent = Agent.Main;

            // This object is assigned back unchanged, so the setter receives the hero's current
            // value.
            var equipment = Hero.MainHero.BattleEquipment;

            // The lookup includes non-public members, and the result is not checked, so
            // the property must exist on Hero or SetValue fails.
            var property = GetInstanceProperty(main, "BattleEquipment");
            property.SetValue(main, equipment);

            // Agent.Main is read again here, so a missing agent skips only the visual refresh.
            if (agent != null)
            {
                agent.UpdateSpawnEquipmentAndRefreshVisuals(equipment);
            }
        }
        public bool IsInBattle()
        {
            return Mission.Mode == MissionMode.Battle;
        }
        private static PropertyInfo GetInstanceProperty<T>(T instance, string propertyName)
        {
            var flags =
                BindingFlags.Instance |
                BindingFlags.Static |
                BindingFlags.Public |
                BindingFlags.NonPublic
                ;
            // typeof(T) is the compile-time type, Hero here, not the instance's runtime type. A
            // null result comes back when no match exists.
            return typeof(T).GetProperty(propertyName, flags);
        }
    }
}
