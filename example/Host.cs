// Example host: does the game's part, ticking one battle with each named key pressed.
#:project ../src
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.InputSystem;
using TaleWorlds.MountAndBlade;

var mission = new Mission { Mode = MissionMode.Battle };
new InventoryInBattle.SubModule().OnMissionBehaviorInitialize(mission);
foreach (var name in args)
{
    InventoryManager.Opened = null;
    Input.Pressed = Enum.TryParse(name, out InputKey key) ? key : null;
    foreach (var logic in mission.MissionLogics)
        logic.OnMissionTick(0);
    Console.WriteLine($"{name}: inventory {(InventoryManager.Opened == null ? "not opened" : "opened")}");
}
