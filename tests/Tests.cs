using InventoryInBattle;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.InputSystem;
using TaleWorlds.MountAndBlade;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData(MissionMode.Battle, true)]
    [InlineData(MissionMode.Deployment, false)]
    public void KeyOpensInventoryOnlyInBattle(MissionMode mode, bool opens)
    {
        var mission = new Mission { Mode = mode };
        new SubModule().OnMissionBehaviorInitialize(mission);
        // Opened and Agent.Main are static and carry over between theory cases, so each case
        // resets them before ticking.
        InventoryManager.Opened = null;
        Agent.Main = new Agent();
        Input.Pressed = InputKey.I;
        foreach (var logic in mission.MissionLogics)
            logic.OnMissionTick(0);
        Assert.Equal(opens, InventoryManager.Opened?.HeroObject == Hero.MainHero);
        Assert.Equal(opens, Agent.Main.SpawnEquipment == Hero.MainHero.BattleEquipment);
    }
}
